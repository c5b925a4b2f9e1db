/*
 * Wraps a TemplateDocumentoModel for grid editing. Descricao and Assunto read and write the model
 * directly, and the document column shows TipoDocumento's description, so TipoDocumento must be
 * non-null.
 */
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TemplateDocumentoViewModel
    {
        public TemplateDocumentoModel Dados;
        public TemplateDocumentoViewModel(TemplateDocumentoModel tipoDocumento)
        {
            Dados = tipoDocumento;
        }

        /// <summary>
        /// Leaves Dados unset, and every property below dereferences it.
        /// </summary>
        private TemplateDocumentoViewModel() { }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            set { Dados.Descricao = value; }
        }

        [DisplayName("Documento")]
        public string TipoDocumento => Dados.TipoDocumento.Descricao;


        public string Assunto
        {
            get { return Dados.Assunto; }
            set { Dados.Assunto = value; }
        }
    }
}
