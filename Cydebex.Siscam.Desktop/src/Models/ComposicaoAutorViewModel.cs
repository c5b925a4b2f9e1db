/*
 * Edits one member's role and term within a composition. The role column works with ids, and the
 * setter maps the chosen id back to a TipoModel from the list given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class ComposicaoAutorViewModel
    {
        public ComposicaoAutorModel Dados;
        private readonly IEnumerable<TipoModel> _cargos;

        public ComposicaoAutorViewModel(ComposicaoAutorModel composicaoAutor, IEnumerable<TipoModel> cargos)
        {
            Dados = composicaoAutor;
            _cargos = cargos;
        }

        public string Autor
        {
            get { return Dados.AutorDescricao; }
        }

        public long Cargo
        {
            get { return Dados.Cargo.Id; }
            // First throws InvalidOperationException when the id is not in the cargos list, and
            // Cargo is left unchanged.
            set { Dados.Cargo = _cargos.First(f => f.Id == value); }
        }

        [DisplayName("Data Início")]
        public DateTime DataInicio
        {
            get { return Dados.DataInicio; }
            set { Dados.DataInicio = value; }
        }

        [DisplayName("Data Término")]
        public DateTime DataTermino
        {
            // An open term shows DateTime.MinValue. The setter always stores a value, so it never
            // sets DataTermino back to null.
            get { return (Dados.DataTermino == null) ? new DateTime() : (DateTime)Dados.DataTermino; }
            set { Dados.DataTermino = value; }
        }
    }
}
