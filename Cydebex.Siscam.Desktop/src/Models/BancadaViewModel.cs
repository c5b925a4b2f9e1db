/*
 * Presents a caucus, stored as a ComposicaoModel, with editable publish, active and name fields
 * and read-only creation and closing dates.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System;
    using System.ComponentModel;
    using Dados.Models;

    public class BancadaViewModel
    {
        public ComposicaoModel Dados;

        public BancadaViewModel(ComposicaoModel composicao)
        {
            Dados = composicao;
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
            // Renaming also sets Apelido to the same text.
            set { Dados.Nome = value; Dados.Apelido = value; }
        }

        [DisplayName("Data criação")]
        public DateTime DataCriacao
        {
            get { return Dados.DataCriacaoEleicao; }
        }

        [DisplayName("Data encerramento")]
        public DateTime DataEncerramento
        {
            // A caucus with no closing date shows DateTime.MinValue, since GetValueOrDefault turns
            // null into default(DateTime).
            get { return Dados.DataEncerramento.GetValueOrDefault(); }
        }
    }
}
