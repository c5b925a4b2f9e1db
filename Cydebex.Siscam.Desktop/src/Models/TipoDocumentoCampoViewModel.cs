/*
 * Exposes a document-type field record as an editable grid row, with its variable and description
 * columns titled in Portuguese and each setter passing the value straight to the wrapped
 * TipoDocumentoCampoModel.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class TipoDocumentoCampoViewModel
    {
        public TipoDocumentoCampoModel Dados;

        public TipoDocumentoCampoViewModel(TipoDocumentoCampoModel tipoDocumentoCampo)
        {
            Dados = tipoDocumentoCampo;
        }

        [DisplayName("Variável")]
        public string Variavel
        {
            get { return Dados.Variavel; }
            set { Dados.Variavel = value; }
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            set { Dados.Descricao = value; }
        }
    }
}
