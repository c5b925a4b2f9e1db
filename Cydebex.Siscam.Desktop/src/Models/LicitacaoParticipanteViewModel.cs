/*
 * Wraps one tender bidder record as an editable grid row, reading and writing straight through to
 * the wrapped model, so edits land in it without a separate save step. Money and score are exposed
 * as strings: the getters format them and the setters parse them back, treating zero or negative
 * input as no value.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class LicitacaoParticipanteViewModel
    {
        public LicitacaoParticipanteModel Dados;

        public LicitacaoParticipanteViewModel(LicitacaoParticipanteModel participante)
        {
            Dados = participante;
        }

        /// <summary>
        /// Looks up the display text for the author type of the bidder's author; a type missing
        /// from the list makes First throw.
        /// </summary>
        public string Tipo => Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.Autor.TipoAutor).Descricao;


        public string Autor => Dados.ParticipanteDescricao;

        public bool Participante
        {
            get => Dados.Participante;
            set => Dados.Participante = value;
        }

        public bool Convidado
        {
            get => Dados.Convidado;
            set => Dados.Convidado = value;
        }

        public bool Vencedor
        {
            get => Dados.Vencedor;
            set => Dados.Vencedor = value;
        }

        public string ValorTotal
        {
            // Formatted as currency in the current culture, or empty when there is no value.
            get => Dados.ValorTotal == null ? string.Empty : ((double)Dados.ValorTotal).ToString("C");
            set
            {
                // A null or blank string clears the value, and so do "0" and "-3"; the currency
                // text the getter shows parses back to the same value.
                var v = string.IsNullOrWhiteSpace(value) ? 0 : double.Parse(value, NumberStyles.Currency, CultureInfo.CurrentCulture);
                Dados.ValorTotal = v > 0 ? (double?) v : null;
            }
        }

        [DisplayName("Pontuação Total")]
        public string PontuacaoTotal
        {
            // Shown with default number formatting, not as currency.
            get => Dados.PontuacaoTotal == null ? string.Empty : Dados.PontuacaoTotal.ToString();
            set
            {
                var v = string.IsNullOrWhiteSpace(value) ? 0 : Convert.ToDouble(value);
                Dados.PontuacaoTotal = v > 0 ? (double?) v : null;
            }
        }

        [DisplayName("Observações")]
        public string Observacoes
        {
            get => Dados.Observacoes;
            set => Dados.Observacoes = value;
        }
    }
}
