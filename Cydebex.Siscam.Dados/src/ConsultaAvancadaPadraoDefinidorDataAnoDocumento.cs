/*
 * Sends the years and dates that date patterns parse into the document's own Ano and Data range
 * fields. Padrao is one shared, stateless instance passed to those patterns.
 */
using System;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDefinidorDataAnoDocumento : IConsultaAvancadaPadraoDefinidorDataAno
    {
        public static readonly ConsultaAvancadaPadraoDefinidorDataAnoDocumento Padrao = new ConsultaAvancadaPadraoDefinidorDataAnoDocumento();

        /// <summary>
        /// Preencher turns the year into a range only when DefinirAnoFinal has also stored a
        /// positive year.
        /// </summary>
        public void DefinirAnoInicial(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.AnoInicial = value;
        }

        public void DefinirDataInicial(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.DataInicial = value;
        }

        public void DefinirAnoFinal(ConsultaAvancada consultaAvancada, int value)
        {
            consultaAvancada.AnoFinal = value;
        }

        public void DefinirDataFinal(ConsultaAvancada consultaAvancada, DateTime value)
        {
            consultaAvancada.DataFinal = value;
        }
    }
}
