/*
 * Registers, at index 0 so it is tried first, the pattern for clauses beginning with "protocolos";
 * their dates and years go to the protocol fields. The sub-patterns are tried in the listed order.
 * "a partir de" must come before the plain "de" pattern, which would also accept "a partir de
 * 2010" as a start year.
 */
using System.Collections.Generic;
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    [ConsultaAvancadaIndex(0)]
    internal class ConsultaAvancadaPadraoNumeracaoProtocolo : ConsultaAvancadaPadraoNumeracao
    {
        public ConsultaAvancadaPadraoNumeracaoProtocolo()
            : base("protocolos", new List<IConsultaAvancadaPadrao>
                                 {
                                     new ConsultaAvancadaPadraoAPartirDe(ConsultaAvancadaPadraoDefinidorDataAnoProtocolo.Padrao),
                                     new ConsultaAvancadaPadraoEntre(ConsultaAvancadaPadraoDefinidorDataAnoProtocolo.Padrao),
                                     new ConsultaAvancadaPadraoDe(ConsultaAvancadaPadraoDefinidorDataAnoProtocolo.Padrao)
                                 })
        {
        }
    }
}
