/*
 * Shows one group's or user's permission on a document as a grid row, named after the group or
 * user it is given to.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class PermissaoDocumentoViewModel
    {
        public PermissaoDocumentoModel Dados;

        public PermissaoDocumentoViewModel(PermissaoDocumentoModel permissaoDocumento)
        {
            Dados = permissaoDocumento;
        }

        public string PermissaoDocumento
        {
            get { return Dados.Entidade.Descricao; }
        }
    }
}
