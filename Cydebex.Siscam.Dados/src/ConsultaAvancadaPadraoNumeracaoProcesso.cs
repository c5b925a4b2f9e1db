/*
 * Supplies the numbering pattern keyed on the word "processos", marked with index 1; its base
 * receives the APartirDe, Entre and De date patterns, in that order, each given the process-year
 * definer.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Cydebex;
using Cydebex.Siscam.Dados.Models;


namespace Cydebex.Siscam.Dados {
  [ConsultaAvancadaIndex(1)]
  internal class ConsultaAvancadaPadraoNumeracaoProcesso : ConsultaAvancadaPadraoNumeracao {
    public ConsultaAvancadaPadraoNumeracaoProcesso()
      : base(
        "processos",
        new List<IConsultaAvancadaPadrao>
          {
            new ConsultaAvancadaPadraoAPartirDe(ConsultaAvancadaPadraoDefinidorDataAnoProcesso.Padrao),
            new ConsultaAvancadaPadraoEntre(ConsultaAvancadaPadraoDefinidorDataAnoProcesso.Padrao),
            new ConsultaAvancadaPadraoDe(ConsultaAvancadaPadraoDefinidorDataAnoProcesso.Padrao)
          }) {}
  }
}
