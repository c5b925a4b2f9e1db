/*
 * Counts session attendance for the report: the caller's session query is joined down to each
 * member's attendance entry and grouped by session type, session date, member name and presence
 * description. Each result row carries one such combination and how many joined rows fall into it.
 * An empty result stays empty here, with no blank row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ContagemFrequenciaTransfer
    {
        public string TipoSessao { get; set; }

        /// <summary>
        /// Short label from the first three letters in upper case, e.g. "Ordinária" gives "ORD"; a
        /// description shorter than three characters, such as "Ex", is returned unchanged and not
        /// upper-cased.
        /// </summary>
        public string TipoSessaoSigla { get { return TipoSessao != null && TipoSessao.Length >= 3 ? TipoSessao.Substring(0, 3).ToUpper() : TipoSessao; } }

        public DateTime DataSessao { get; set; }

        public bool TemDataSessao { get { return DataSessao > System.Data.SqlTypes.SqlDateTime.MinValue.Value; } }

        public string Frequencia { get; set; }

        public string Vereador { get; set; }

        public int Total { get; set; }

        public static IEnumerable<ContagemFrequenciaTransfer> Listar(ICriteria criteriosBase)
        {
            var criterios = (ICriteria)criteriosBase.Clone();
            // Left join keeps sessions without a type, which then group under a null TipoSessao.
            criterios.CreateAlias("Tipo", "ts", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // These four joins are inner joins, so a session with no attendance list, entry,
            // author or presence value is left out of the counts.
            criterios.CreateAlias("Frequencias", "lf");
            criterios.CreateAlias("lf.Frequencias", "f");
            criterios.CreateAlias("f.Autor", "fa");
            criterios.CreateAlias("f.Presenca", "fp");
            var projetado = Projections.ProjectionList();
            // The four GroupProperty projections become the GROUP BY, so one row comes back per
            // distinct type, date, member and presence description.
            projetado.Add(Projections.GroupProperty("ts.Descricao"), "TipoSessao");
            projetado.Add(Projections.GroupProperty("Data"), "DataSessao");
            projetado.Add(Projections.GroupProperty("fa.Nome"), "Vereador");
            projetado.Add(Projections.GroupProperty("fp.Descricao"), "Frequencia");
            // Total is the number of joined rows in the group; two sessions of the same type on
            // the same date with a member present in both would give Total 2 for that member and
            // presence.
            projetado.Add(Projections.Count("Id"), "Total");
            return criterios.SetProjection(projetado).SetResultTransformer(Transformers.AliasToBean<ContagemFrequenciaTransfer>()).List<ContagemFrequenciaTransfer>();
        }
    }
}
