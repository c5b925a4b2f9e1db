/*
 * Shows one board as a grid row. Edits to publish, active, name and notes go into Dados, while the
 * election, inauguration and closing dates are read-only.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class MesaViewModel
    {
        public MesaModel Dados;
        public MesaViewModel(MesaModel mesa)
        {
            Dados = mesa;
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
            set { Dados.Nome = value; }
        }

        [System.ComponentModel.DisplayName("Data Eleição")]
        public DateTime DataEleicao
        {
            // The election column reads DataCriacaoEleicao.
            get { return (Dados.DataCriacaoEleicao); }
        }

        [System.ComponentModel.DisplayName("Data Posse")]
        public DateTime DataPosse
        {
            get { return (Dados.DataPosse); }
        }

        [System.ComponentModel.DisplayName("Data Encerramento")]
        public DateTime DataEncerramento
        {
            // A board with no closing date reads as DateTime.MinValue, so code comparing dates
            // must treat that value as having no closing date.
            get { return ((Dados.DataEncerramento.HasValue) ? (Dados.DataEncerramento.Value) : (DateTime.MinValue)); }
        }

        [System.ComponentModel.DisplayName("Observações")]
        public string Observacoes
        {
            get { return (Dados.Observacoes); }
            set { Dados.Observacoes = value; }
        }
    }
}
