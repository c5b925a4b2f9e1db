/*
 * Presents an internal body, stored as an AutorModel, as an editable grid row whose properties
 * read and write the wrapped author directly.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using Dados.Models;

    public class OrgaoInternoViewModel
    {
        public AutorModel Dados;

        public OrgaoInternoViewModel(AutorModel orgaoInterno)
        {
            Dados = orgaoInterno;
        }

        public bool Publicar
        {
            get { return Dados.Publicar; }
            set { Dados.Publicar = value; }
        }

        public bool Ativo
        {
            get { return Dados.Ativo; }
            set { Dados.Ativo = value; }
        }

        public string Nome
        {
            get { return Dados.Nome; }
            // Editing the name also overwrites Apelido, so both fields hold the same text
            // afterwards.
            set { Dados.Nome = value; Dados.Apelido = value; }
        }

        [DisplayName("Observações")]
        public string Observacoes
        {
            get { return Dados.Observacoes; }
            set { Dados.Observacoes = value; }
        }

    }
}
