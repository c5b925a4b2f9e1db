/*
 * Accepts clauses containing " entre X e Y" and stores X as the initial and Y as the final year or
 * date through the injected definer.
 */
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoEntre : ConsultaAvancadaPadraoData
    {
        private readonly IConsultaAvancadaPadraoDefinidorDataAno _definidor;

        public ConsultaAvancadaPadraoEntre(IConsultaAvancadaPadraoDefinidorDataAno definidor)
        {
            _definidor = definidor;
        }

        public override int Casar(string padrao, ConsultaAvancada consultaAvancada, NHibernate.ISession session)
        {
            var m = Regex.Match(padrao, @"\sentre\s(.+)", RegexOptions.IgnoreCase);

            if (!m.Success) return -1;

            padrao = m.Groups[1].Value.Trim();

            // The greedy first group splits at the last " e ", so "entre 2010 e 2012" gives "2010"
            // and "2012". Without " e ", or with unparseable tokens, nothing is stored.
            var intervalo = Regex.Match(padrao, @"^(.+)\se\s(.+)$", RegexOptions.IgnoreCase);
            if (intervalo.Success)
            {
                var dataAno = CasarData(intervalo.Groups[1].Value);
                if (dataAno.Ano.HasValue)
                {
                    _definidor.DefinirAnoInicial(consultaAvancada, dataAno.Ano.Value);
                }
                if (dataAno.Data.HasValue)
                {
                    _definidor.DefinirDataInicial(consultaAvancada, dataAno.Data.Value);
                }

                dataAno = CasarData(intervalo.Groups[2].Value);
                if (dataAno.Ano.HasValue)
                {
                    _definidor.DefinirAnoFinal(consultaAvancada, dataAno.Ano.Value);
                }
                if (dataAno.Data.HasValue)
                {
                    _definidor.DefinirDataFinal(consultaAvancada, dataAno.Data.Value);
                }
            }

            // A match is accepted even when nothing was stored, because m.Index is never negative.
            return m.Index;
        }
    }
}
