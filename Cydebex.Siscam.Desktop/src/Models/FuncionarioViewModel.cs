/*
 * Shows one staff member as a grid row. Edits to publish, active and name go into Dados, and the
 * internal body is shown by its name.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de servidores públicos.
    /// </summary>
    public class FuncionarioViewModel
    {
        public FuncionarioModel Dados;

        public FuncionarioViewModel(FuncionarioModel funcionario)
        {
            Dados = funcionario;
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        public bool Ativo
        {
            get { return (Dados.Ativo); }
            set { Dados.Ativo = value; }
        }

        public string Nome
        {
            get { return (Dados.Nome); }
            set
            {
                // Writing the name also overwrites the nickname with the same text, so any
                // separate nickname is replaced on every name edit.
                Dados.Nome = value; Dados.Apelido = value;
            }
        }

        [System.ComponentModel.DisplayName("Orgão Interno")]
        public string OrgaoInterno
        {
            get { return (Dados.OrgaoInterno.Nome); }
        }
    }
}
