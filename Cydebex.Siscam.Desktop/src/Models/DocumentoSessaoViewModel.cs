/*
 * Shows one session that considered the document, as a row of the document's own form. It is
 * the session-side reading of SessaoDocumentoViewModel: the same publish flag, composition and
 * phase, with Documento naming the session's document instead of the document itself.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class DocumentoSessaoViewModel : SessaoDocumentoViewModel
    {
        public DocumentoSessaoViewModel(SessaoDocumentoVinculoModel sessaoDocumento, IList<TipoModel> fases, IList<TipoComposicaoSessaoModel> composicoes)
            : base(sessaoDocumento, fases, composicoes)
        {
        }

        public new string Documento
        {
            get { return Dados.SessaoDocumento.DescricaoTotal; }
        }
    }
}
