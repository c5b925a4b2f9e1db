/*
 * Sends parsed years into ProcessoAnoInicial and ProcessoAnoFinal and parsed dates into
 * DataInicial and DataFinal. Padrao is one shared, stateless instance.
 */
using System;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDefinidorDataAnoProcesso : IConsultaAvancadaPadraoDefinidorDataAno
    {
        public static readonly ConsultaAvancadaPadraoDefinidorDataAnoProcesso Padrao = new ConsultaAvancadaPadraoDefinidorDataAnoProcesso();

        public void DefinirAnoInicial(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProcessoAnoInicial = value;
        }

        /// <summary>
        /// Writes the same DataInicial property that the document definer writes, which Preencher
        /// compares with the Data column.
        /// </summary>
        public void DefinirDataInicial(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.DataInicial = value;
        }

        public void DefinirAnoFinal(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.ProcessoAnoFinal = value;
        }

        public void DefinirDataFinal(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.DataFinal = value;
        }
    }
}
