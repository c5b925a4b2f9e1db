/*
 * Presents a committee with editable publish, active, acronym and name fields and read-only
 * creation and closing dates, all mapped onto the wrapped ComissaoModel.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class ComissaoViewModel
    {
        public ComissaoModel Dados;

        public ComissaoViewModel(ComissaoModel comissao)
        {
            Dados = comissao;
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

        public string Sigla
        {
            // Sigla is stored in the model's Apelido field.
            get { return Dados.Apelido; }
            set { Dados.Apelido = value; }
        }

        public string Nome
        {
            get { return Dados.Nome; }
            set { Dados.Nome = value; }
        }

        [DisplayName("Data criação")]
        public DateTime DataCriacao
        {
            get { return Dados.DataCriacaoEleicao; }
        }

        [DisplayName("Data encerramento")]
        public DateTime? DataEncerramento
        {
            // Kept nullable, so a committee with no closing date shows an empty cell rather than a
            // minimum date.
            get { return Dados.DataEncerramento; }
        }
    }
}
