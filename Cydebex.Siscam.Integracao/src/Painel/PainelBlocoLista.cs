/*
 * Assigns each agenda item the index of the block whose code equals the item's document-type code.
 * An excluded subtype, or a subtype missing from a non-empty include list, leaves Bloco unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Integracao.Transfers.Install;

namespace Cydebex.Siscam.Integracao.Painel
{
	public class PainelBlocoLista
	{
		private readonly List<PainelBloco> _blocos = new List<PainelBloco>();

		public void AdicionarBloco(PainelBloco painelBloco)
		{
			_blocos.Add(painelBloco);
		}

		public void DefinirIndice(MateriaTransfer materia)
		{
			// SingleOrDefault throws if two added blocks share the same code. An item with no
			// matching block is left untouched.
			var bloco = _blocos.SingleOrDefault(a => a.Sigla == materia.TipoDocumentoSigla);
			if (bloco == null)
			{
				return;
			}

			if (bloco.SubTipoExcluido(materia))
			{
				return;
			}

			if (bloco.SubTipoIncluido(materia))
			{
				return;
			}

			materia.Bloco = bloco.Indice;
		}
	}
}
