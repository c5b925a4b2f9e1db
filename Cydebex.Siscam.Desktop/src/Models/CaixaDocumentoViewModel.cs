/*
 * Links a document to the archive box it is filed in, showing both full descriptions. The user can
 * edit the filing date, which is stored in the model's Data field.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class CaixaDocumentoViewModel
    {
        public CaixaDocumentoModel Dados;

        public CaixaDocumentoViewModel(CaixaDocumentoModel caixaDocumento)
        {
            Dados = caixaDocumento;
        }

        public string Caixa
        {
            get { return Dados.Caixa.DescricaoCompleta; }
        }

        public string Documento
        {
            get { return Dados.Documento.DescricaoCompleta; }
        }

        [DisplayName("Data arquivamento")]
        public DateTime DataArquivamento
        {
            get { return Dados.Data; }
            set { Dados.Data = value; }
        }
    }

}
