/*
 * Row shapes for grouped counts: each class pairs an id and its display text with a Total, counted
 * per module and year, per situation or per classification.
 */
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class IndiceCronologico
    {
        public long ModuloId { get; set; }
        public string Modulo { get; set; }
        public int Ano { get; set; }
        public long Total { get; set; }
    }

    public class IndicePorSituacao
    {
        public long SituacaoId { get; set; }
        public string Situacao { get; set; }
        public long Total { get; set; }
    }

    public class IndicePorClassificacao
    {
        public long ClassificacaoId { get; set; }
        public string Classificacao { get; set; }
        public long Total { get; set; }
    }
}
