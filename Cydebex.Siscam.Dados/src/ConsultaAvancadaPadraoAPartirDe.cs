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

            var d = Regex.Match(padrao, @"^(.+)\sat[eé]\s(.+)$", RegexOptions.IgnoreCase);
            if (d.Success)
            {
                padrao = d.Groups[1].Value;
                var dd = CasarData(d.Groups[2].Value);
                if (dd.Ano.HasValue)
                {
                    _definidorDataAno.DefinirAnoFinal(consultaAvancada, dd.Ano.Value);
                }
                if (dd.Data.HasValue)
                {
                    _definidorDataAno.DefinirDataFinal(consultaAvancada, dd.Data.Value);
                }
            }

            // Unlike ConsultaAvancadaPadraoDe, an unparseable start does not reject the clause: it
            // is still accepted with nothing stored for it.
            var da = CasarData(padrao);
            if (da.Ano.HasValue)
            {
                _definidorDataAno.DefinirAnoInicial(consultaAvancada, da.Ano.Value);
            }
            if (da.Data.HasValue)
            {
                _definidorDataAno.DefinirDataInicial(consultaAvancada, da.Data.Value);
            }

            // m.Index points at the space before "a partir de" and is never negative, so a
            // matching clause is always accepted.
            return m.Index;
        }
    }
}
