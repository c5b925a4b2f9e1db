/*
 * Accepts clauses containing " a partir de X", optionally followed by " até Y" or " ate Y". X is
 * stored as the initial year or date and Y as the final one, through the injected definer.
 */
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaPadraoAPartirDe : ConsultaAvancadaPadraoData
    {
        private readonly IConsultaAvancadaPadraoDefinidorDataAno _definidorDataAno;

        public ConsultaAvancadaPadraoAPartirDe(IConsultaAvancadaPadraoDefinidorDataAno definidorDataAno)
        {
            _definidorDataAno = definidorDataAno;
        }

        public override int Casar(string padrao, ConsultaAvancada consultaAvancada, NHibernate.ISession session)
        {
            // The phrase may appear anywhere in the clause, after the space before "a". For
            // example, "protocolos a partir de 2010 até 2012" yields "2010 até 2012".
            var m = Regex.Match(padrao, @"\sa\spartir\sde\s(.+)", RegexOptions.IgnoreCase);

            if (!m.Success) return -1;

            padrao = m.Groups[1].Value.Trim();

            var intervalo = Regex.Match(padrao, @"^(.+)\sat[eé]\s(.+)$", RegexOptions.IgnoreCase);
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

            // Unlike ConsultaAvancadaPadraoDe, an unparseable start does not reject the clause: it
            // is still accepted with nothing stored for it.
            var dataAnoInicial = CasarData(padrao);
            if (dataAnoInicial.Ano.HasValue)
            {
                _definidorDataAno.DefinirAnoInicial(consultaAvancada, dataAnoInicial.Ano.Value);
            }
            if (dataAnoInicial.Data.HasValue)
            {
                _definidorDataAno.DefinirDataInicial(consultaAvancada, dataAnoInicial.Data.Value);
            }

            // m.Index points at the space before "a partir de" and is never negative, so a
            // matching clause is always accepted.
            return m.Index;
        }
    }
}
