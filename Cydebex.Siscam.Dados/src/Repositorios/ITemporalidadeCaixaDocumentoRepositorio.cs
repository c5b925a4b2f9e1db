/*
 * Extends the TemporalidadeCaixaDocumentoModel repository. It swaps a
 * TipoDocumentoPlanoClassificacaoModel reference from de to para, and lists records by a long
 * caixa key.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
	public interface ITemporalidadeCaixaDocumentoRepositorio : IRepositorio<TemporalidadeCaixaDocumentoModel> {
		void TrocarDocumentoPlanoClassificacaoDePara(TipoDocumentoPlanoClassificacaoModel de, TipoDocumentoPlanoClassificacaoModel para);

		IEnumerable<TemporalidadeCaixaDocumentoModel> Documentos(long caixa);
	}
}
