/*
 * Edits a contact whose treatment and position columns work with ids. Their setters look the id up
 * in the tratamentos and cargos lists passed to the constructor and store the matching TipoModel
 * on the contact.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.Linq;
    using Dados.Models;
    using System.Collections.Generic;

    public class ContatoViewModel
    {
        public ContatoModel Dados;
        public IEnumerable<TipoModel> _cargos;
        public IEnumerable<TipoModel> _tratamentos;
        /// <summary>
        /// The parameter order is tratamentos before cargos.
        /// </summary>
        public ContatoViewModel(ContatoModel contato, IEnumerable<TipoModel> tratamentos, IEnumerable<TipoModel> cargos)
        {
            Dados = contato;
            _cargos = cargos;
            _tratamentos = tratamentos;
        }

        public string Tipo
        {
            get { return Dados.Tipo.ToString(); }
        }

        public long Tratamento
        {
            get { return Dados.Tratamento.Id; }
            // First throws InvalidOperationException for an id missing from the list, and the
            // contact keeps its old value; Cargo below behaves the same way.
            set { Dados.Tratamento = _tratamentos.First(f => f.Id == value); }
        }

        public string Nome
        {
            get { return Dados.Nome; }
            set { Dados.Nome = value; }
        }

        public long Cargo
        {
            get { return Dados.Cargo.Id; }
            set { Dados.Cargo = _cargos.First(f => f.Id == value); }
        }

        public string Telefone
        {
            get { return Dados.Telefone; }
            set { Dados.Telefone = value; }
        }

        public string Email
        {
            get { return Dados.Email; }
            set { Dados.Email = value; }
        }
    }
}
