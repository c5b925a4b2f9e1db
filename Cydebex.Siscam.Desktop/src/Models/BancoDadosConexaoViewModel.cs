/*
 * Holds one database connection's description, database kind, server, database, user, password and
 * extra parameters as plain properties for grids and forms. DisplayName supplies the Portuguese
 * column headers.
 */
using System.ComponentModel;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Models
{
    public class BancoDadosConexaoViewModel
    {
        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        public TipoBancoDados Tipo { get; set; }

        public string Servidor { get; set; }
         
        public string Base { get; set; }

        [DisplayName("Usuário")]
        public string Usuario { get; set; }

        public string Senha { get; set; }

        [DisplayName("Parâmetros")]
        public string Parametros { get; set; }
    }
}
