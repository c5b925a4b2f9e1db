/*
 * Display texts for the two ways a deadline is counted: calendar days and working days, in that
 * order.
 */
namespace Cydebex.Siscam.Dados.Descriptions
{
    using System.Collections.Generic;

    public class TipoPrazoContagemDescricao : DescricaoEnumerador<TipoPrazoContagem>
    {
        public TipoPrazoContagemDescricao(TipoPrazoContagem tipo, string descricao)
        {
            Tipo = tipo;
            Descricao = descricao;
        }
        /// <summary>
        /// The field is readonly only as a reference; the list's entries can still be added or
        /// removed.
        /// </summary>
        public static readonly List<TipoPrazoContagemDescricao> Lista = new List<TipoPrazoContagemDescricao>
        {
            new TipoPrazoContagemDescricao(TipoPrazoContagem.DiasCorridos,"Dias corridos"),
            new TipoPrazoContagemDescricao(TipoPrazoContagem.DiasUteis,"Dias úteis")
        };
    }
}
