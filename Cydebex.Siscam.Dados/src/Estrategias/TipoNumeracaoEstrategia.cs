/*
 * Holds the conditions that every document numbering scheme shares and picks which scheme to use.
 * Criar maps the model's TipoNumeracao to a subclass. Each subclass calls these virtual methods
 * and ANDs its own scope onto the result. The existence check and the next-number query get
 * identical shared conditions, which Especificacao builds fresh on each call.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public abstract class TipoNumeracaoEstrategia
	{
		public static TipoNumeracaoEstrategia Criar(TipoNumeracaoModel tipoNumeracao)
		{
			switch (tipoNumeracao.TipoNumeracao)
			{
				case TipoNumeracao.Global:
					return new TipoNumeracaoEstrategiaGlobal();
				case TipoNumeracao.Anual:
					return new TipoNumeracaoEstrategiaAnual();
				case TipoNumeracao.Sequencial:
					return new TipoNumeracaoEstrategiaSequencial();
				case TipoNumeracao.Semestral:
					return new TipoNumeracaoEstrategiaSemestral();
				case TipoNumeracao.PorLegislatura:
					return new TipoNumeracaoEstrategiaPorLegislatura();
				default:
					throw new System.NotImplementedException();
			}
		}

		public virtual ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento)
		{
			return Especificacao(documento);
		}

		public virtual ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento)
		{
			return Especificacao(documento);
		}

		private static ISpecification<DocumentoModel> Especificacao(DocumentoModel documento)
		{
			ISpecification<DocumentoModel> especificacaoSequencial = new Specification<DocumentoModel>();

			// When the type's TipoInterfereNumeracao flag is set, each subtype keeps its own
			// count.
			if (documento.TipoDocumento.Flags.TipoInterfereNumeracao) // Por SubTipo
			{
				especificacaoSequencial = especificacaoSequencial.And(new TipoNumeracaoSubTipoSequencialEspecificacao(documento.SubTipo));
			}

			// Only the first parent narrows the scope and any further parents are ignored. A
			// document without parents gets no parent condition.
			if (documento.Pais.Any()) // Por Documento Pai
			{
				especificacaoSequencial = especificacaoSequencial.And(new TipoNumeracaoDocumentoPaiEspecificacao(documento.Pais.First()));
			}

			return especificacaoSequencial;
		}
	}
}
