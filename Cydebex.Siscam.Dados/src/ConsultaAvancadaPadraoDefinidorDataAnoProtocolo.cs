/*
 * Sends the years and dates that date patterns parse into the protocol range fields, which makes
 * Preencher join the protocol. Padrao is one shared, stateless instance.
 */
using System;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDefinidorDataAnoProtocolo : IConsultaAvancadaPadraoDefinidorDataAno
    {
        public static readonly ConsultaAvancadaPadraoDefinidorDataAnoProtocolo Padrao = new ConsultaAvancadaPadraoDefinidorDataAnoProtocolo();

        /// <summary>
        /// A positive protocol year makes TemProtocolo true, so the p alias is created before the
        /// year is compared.
        /// </summary>
        public void DefinirAnoInicial(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProtocoloAnoInicial = value;
        }

        public void DefinirDataInicial(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.ProtocoloDataInicial = value;
        }

        public void DefinirAnoFinal(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProtocoloAnoFinal = value;
        }

        public void DefinirDataFinal(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.ProtocoloDataFinal = value;
        }
    }
}
