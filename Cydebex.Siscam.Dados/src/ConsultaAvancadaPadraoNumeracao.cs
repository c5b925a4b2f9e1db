/*
 * Base for patterns that open with a fixed keyword. Once the clause starts with that word and a
 * space, the whole clause goes to the sub-pattern list in order, and the first sub-pattern that
 * accepts it ends the search.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    internal abstract class ConsultaAvancadaPadraoNumeracao : IConsultaAvancadaPadrao
    {
        private readonly string _palavra;
        private readonly List<IConsultaAvancadaPadrao> _padroes;

        protected ConsultaAvancadaPadraoNumeracao(string palavra, List<IConsultaAvancadaPadrao> padroes)
        {
            _palavra = palavra;
            _padroes = padroes;
        }

        public int Casar(string padrao, ConsultaAvancada consultaAvancada, ISession session)
        {
            // Matched ignoring case at the very start, so "protocolos" accepts "Protocolos de
            // 2010" but not "protocolos" with nothing after it.
            var m = Regex.Match(padrao, "^" + _palavra + @"\s", RegexOptions.IgnoreCase);

            if (!m.Success) return -1;

            foreach (var padraoData in _padroes)
            {
                if (padraoData.Casar(padrao, consultaAvancada, session) > -1)
                {
                    break;
                }
            }

            // Always 0 once the keyword matched, even if no sub-pattern accepted. The outer loop
            // in ConsultaAvancada therefore stops trying other patterns for this clause.
            return m.Index;
        }
    }
}
