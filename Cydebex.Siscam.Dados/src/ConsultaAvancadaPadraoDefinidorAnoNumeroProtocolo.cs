/*
 * Stores a parsed number and year in the protocol fields of a ConsultaAvancada; Padrao is one
 * shared, stateless instance.
 */
namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDefinidorAnoNumeroProtocolo : IConsultaAvancadaPadraoDefinidorAnoNumero
    {
        public static readonly ConsultaAvancadaPadraoDefinidorAnoNumeroProtocolo Padrao = new ConsultaAvancadaPadraoDefinidorAnoNumeroProtocolo();

        public void DefinirNumero(ConsultaAvancada consultaAvancada, int numero)
        {
            consultaAvancada.ProtocoloNumero = numero;
        }

        /// <summary>
        /// Only ProtocoloAnoInicial is set, so Preencher requires an exact protocol year unless
        /// ProtocoloAnoFinal is also set.
        /// </summary>
        public void DefinirAno(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProtocoloAnoInicial = value;
        }
    }
}
