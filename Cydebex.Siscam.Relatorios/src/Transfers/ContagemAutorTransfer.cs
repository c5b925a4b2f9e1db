/*
 * Counts documents per type, author and date from caller-supplied criteria. The criteria is
 * cloned, joined to document type and author, grouped by three columns and counted by Id, giving
 * one record per group. Unlike the list classes, an empty result is returned as is.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ContagemAutorTransfer
    {
        public string TipoDocumento { get; set; }

        public string Autor { get; set; }

        public DateTime Data { get; set; }

        public Boolean TemData
        {
            get { return Data > SqlDateTime.MinValue.Value; }
        }

        public int Total { get; set; }

        public static IEnumerable<ContagemAutorTransfer> Listar(ICriteria criteriosBase)
        {
            var criterios = (ICriteria)((ICloneable)criteriosBase).Clone();

            criterios.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
            // The av alias must already be defined on criteriosBase, because this join goes
            // through it to reach the author.
            criterios.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);

            var projecoes = Projections.ProjectionList();

            projecoes.Add(Projections.GroupProperty("td.Descricoes"), "TipoDocumento");
            projecoes.Add(Projections.GroupProperty("aut.Nome"), "Autor");
            projecoes.Add(Projections.GroupProperty("Data"), "Data");
            // Uses Count rather than CountDistinct, so a document reached through several av rows
            // is counted once per row.
            projecoes.Add(Projections.Count("Id"), "Total");

            return criterios.SetProjection(projecoes).
                SetResultTransformer(Transformers.AliasToBean<ContagemAutorTransfer>()).
                List<ContagemAutorTransfer>();
        }
    }
}
