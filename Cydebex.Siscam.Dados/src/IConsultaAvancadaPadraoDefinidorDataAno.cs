/*
 * Internal contract that sets the start and end bounds of an advanced query. Each bound is given
 * either as a year number or as a full DateTime.
 */
namespace Cydebex.Siscam.Dados
{
    using System;

    internal interface IConsultaAvancadaPadraoDefinidorDataAno
    {
        void DefinirAnoInicial(ConsultaAvancada consultaAvancada, int value);
        void DefinirDataInicial(ConsultaAvancada consultaAvancada, DateTime value);
        void DefinirAnoFinal(ConsultaAvancada consultaAvancada, int value);
        void DefinirDataFinal(ConsultaAvancada consultaAvancada, DateTime value);
    }
}
