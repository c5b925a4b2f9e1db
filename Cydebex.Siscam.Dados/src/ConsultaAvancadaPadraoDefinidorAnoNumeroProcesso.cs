/*
 * Stores a parsed number and year in the process fields of a ConsultaAvancada; Padrao is one
 * shared, stateless instance.
 */
namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDefinidorAnoNumeroProcesso : IConsultaAvancadaPadraoDefinidorAnoNumero
    {
        public static readonly ConsultaAvancadaPadraoDefinidorAnoNumeroProcesso Padrao = new ConsultaAvancadaPadraoDefinidorAnoNumeroProcesso();

        public void DefinirNumero(ConsultaAvancada consultaAvancada, int numero)
        {
            consultaAvancada.ProcessoNumero = numero;
        }

        /// <summary>
        /// Only ProcessoAnoInicial is set, so Preencher requires an exact process year unless
        /// ProcessoAnoFinal is also set.
        /// </summary>
        public void DefinirAno(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProcessoAnoInicial = value;
        }
    }
}
