/*
 * Finds the classification plans for a document. A plan linked directly to the document takes
 * priority. When there is none, the plans linked to the document's type and the given subtype are
 * used.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class PlanoClassificacaoService
    {
        private readonly IRepositorio<DocumentoPlanoClassificacaoModel> _documentoPlanoClassificacaoRepositorio;
        private readonly IRepositorio<TipoDocumentoPlanoClassificacaoModel> _tipoDocumentoPlanoClassificacaoRepositorio;

        public PlanoClassificacaoService(IRepositorio<DocumentoPlanoClassificacaoModel> documentoPlanoClassificacaoRepositorio, IRepositorio<TipoDocumentoPlanoClassificacaoModel> tipoDocumentoPlanoClassificacaoRepositorio)
        {
            _documentoPlanoClassificacaoRepositorio = documentoPlanoClassificacaoRepositorio;
            _tipoDocumentoPlanoClassificacaoRepositorio = tipoDocumentoPlanoClassificacaoRepositorio;
        }

        public IList<PlanoClassificacaoModel> CarregarPeloDocumentoOuTipoDocumentoSubTipo(DocumentoModel documento, SubTipoDocumentoModel subTipo)
        {
            // A plan linked to the document wins and is returned alone as a one-item list,
            // whatever plans the type/subtype has.
            var pcDocumento = _documentoPlanoClassificacaoRepositorio.CarregarPeloDocumento(documento);
            if (pcDocumento != null)
            {
                return new List<PlanoClassificacaoModel> {pcDocumento.PlanoClassificacao};
            }
            // Otherwise every type/subtype link is mapped to its plan. The list may be empty and
            // depends on documento.TipoDocumento.
            return _tipoDocumentoPlanoClassificacaoRepositorio.CarregarPeloTipoDocumentoSubTipo(documento.TipoDocumento,
                                                                                                subTipo).Select(
                                                                                                    s =>
                                                                                                    s.
                                                                                                        PlanoClassificacao)
                .ToList();
        }
    }
}
