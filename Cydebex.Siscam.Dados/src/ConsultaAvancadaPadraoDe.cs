/*
 * Accepts clauses of the form "... de X" or "... de X a Y", where X and Y are date or year tokens,
 * and stores them as range ends through the injected definer.
 */
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoDe : ConsultaAvancadaPadraoData
    {
        private readonly IConsultaAvancadaPadraoDefinidorDataAno _definidorDataAno;

        public ConsultaAvancadaPadraoDe(IConsultaAvancadaPadraoDefinidorDataAno definidorDataAno)
        {
            _definidorDataAno = definidorDataAno;
        }

        public override int Casar(string padrao, ConsultaAvancada consultaAvancada, NHibernate.ISession session)
        {
            // The untouched clause is kept so the parsed start can be located in it for the return
            // value.
            var original = padrao;
            var m = Regex.Match(padrao, @"\sde\s(.+)$", RegexOptions.IgnoreCase);
            // Each pass keeps the text after the first remaining " de ", so "x de y de 2010"
            // reduces to "2010". A clause without " de " skips the loop and is parsed whole.
            while (padrao.Contains(" de "))
            {
                if (!m.Success) return -1;

                padrao = m.Groups[1].Value.Trim();
                if (!padrao.Contains(" de "))
                    break;

                m = Regex.Match(padrao, @"\sde\s(.+)$", RegexOptions.IgnoreCase);
            }

            // The greedy first group splits at the last " a ", so "2010 a 2012" gives start "2010"
            // and end "2012".
            var intervalo = Regex.Match(padrao, @"^(.+)\sa\s(.+)$", RegexOptions.IgnoreCase);
            if (intervalo.Success)
            {
                padrao = intervalo.Groups[1].Value;
                var dataAnoFinal = CasarData(intervalo.Groups[2].Value);
                if (dataAnoFinal.Ano.HasValue)
                {
                    _definidorDataAno.DefinirAnoFinal(consultaAvancada, dataAnoFinal.Ano.Value);
                }
                if (dataAnoFinal.Data.HasValue)
                {
                    _definidorDataAno.DefinirDataFinal(consultaAvancada, dataAnoFinal.Data.Value);
                }
            }

            var dataAnoInicial = CasarData(padrao);
            // Only an unparseable start rejects the clause; an end that does not parse was passed
            // over above without storing anything.
            if (!dataAnoInicial.TemValores())
                return -1;
            if (dataAnoInicial.Ano.HasValue)
            {
                _definidorDataAno.DefinirAnoInicial(consultaAvancada, dataAnoInicial.Ano.Value);
            }
            if (dataAnoInicial.Data.HasValue)
            {
                _definidorDataAno.DefinirDataInicial(consultaAvancada, dataAnoInicial.Data.Value);
            }

            // For "protocolos de 2010 a 2012", "2010" starts at 14, so the result is 10, where "
            // de " begins. A bare date with no " de " before it gives a negative value and counts
            // as not accepted.
            return original.IndexOf(padrao, System.StringComparison.CurrentCultureIgnoreCase) - 4;
        }
    }
}
