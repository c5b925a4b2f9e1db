/*
 * Shows one contract amendment as a grid row whose date, validity period, total value and summary
 * are edited straight on the wrapped model. The total value travels as text: it is formatted as
 * currency when read and parsed when written.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class ContratoAlteracaoViewModel
    {
        public ContratoAlteracaoModel Dados;

        public ContratoAlteracaoViewModel(ContratoAlteracaoModel alteracao)
        {
            Dados = alteracao;
        }

        public DateTime Data
        {
            get => Dados.DataAlteracao;
            set => Dados.DataAlteracao = value;
        }

        /// <summary>
        /// Empty when the amendment has no type.
        /// </summary>
        public string Tipo => Dados.TipoAlteracao == null ? string.Empty : Dados.TipoAlteracao.Descricao;

        [DisplayName("Vigência Inicial")]
        public DateTime VigenciaInicial
        {
            get => Dados.DataVigenciaInicial;
            set => Dados.DataVigenciaInicial = value;
        }

        [DisplayName("Vigência Final")]
        public DateTime VigenciaFinal
        {
            get => Dados.DataVigenciaFinal;
            set => Dados.DataVigenciaFinal = value;
        }

        [DisplayName("Valor Total")]
        public string ValorTotal
        {
            get => Dados.ValorTotal == null ? string.Empty : ((double)Dados.ValorTotal).ToString("C");
            set => Dados.ValorTotal = string.IsNullOrEmpty(value) ? (double?)null : double.Parse(value, NumberStyles.Currency, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Description of the document the amendment belongs to.
        /// </summary>
        public string Documento => Dados.Documento.Descricao;

        public string Resumo
        {
            get => Dados.Resumo;
            set => Dados.Resumo = value;
        }
    }
}
