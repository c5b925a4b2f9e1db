/*
 * Wraps a correspondent for an editable grid. The publish and active flags, the name and two extra
 * text fields write straight through to the model, and the type column is read-only.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using Dados.Models;

    public class CorrespondenteViewModel
    {
        public CorrespondenteModel Dados;

        public CorrespondenteViewModel(CorrespondenteModel correspondente)
        {
            Dados = correspondente;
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

        public string Tipo
        {
            // A correspondent with no type shows an empty cell instead of failing on a null
            // TipoCorrespondente.
            get { return Dados.TipoCorrespondente == null ? string.Empty : Dados.TipoCorrespondente.Descricao; }
        }

        public string Nome
        {
            get { return Dados.Nome; }
            set { Dados.Nome = value; }
        }

        public string Adicional1
        {
            get { return Dados.Adicional1; }
            set { Dados.Adicional1 = value; }
        }

        public string Adicional2
        {
            get { return Dados.Adicional2; }
            set { Dados.Adicional2 = value; }
        }
    }
}
