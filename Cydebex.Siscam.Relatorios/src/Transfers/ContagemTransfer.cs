/*
 * Counts documents grouped by type, subtype, status, date and optionally author, from
 * caller-supplied criteria that is cloned before use. Flags decide whether the author columns are
 * projected and whether the status join is added here. The result, possibly empty, maps one record
 * per group.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ContagemTransfer
    {
        public string TipoDocumento { get; set; }

        public long IdAutor { get; set; }

        public string Autor { get; set; }

        public string Situacao { get; set; }

        public DateTime Data { get; set; }

        public Boolean TemData
        {
            get { return Data > SqlDateTime.MinValue.Value; }
        }

        public int Total { get; set; }

        public string SubTipo { get; set; }

        public static IEnumerable<ContagemTransfer> Listar(ICriteria criteriosBase, bool comAutor = true, bool comSituacao = true)
        {
            var criterios = (ICriteria)((ICloneable)criteriosBase).Clone();

            criterios.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
            criterios.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);
            // Pass comSituacao false when criteriosBase already defines the s alias; s.Descricao
            // is projected either way.
            if (comSituacao)
            {
                criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            }
            criterios.CreateAlias("SubTipo", "st", JoinType.LeftOuterJoin);
            var projecoes = Projections.ProjectionList();

            projecoes.Add(Projections.GroupProperty("td.Descricoes"), "TipoDocumento");
            // Without author columns, all authors of a type, subtype, status and date fold into
            // one group, and Autor and IdAutor stay null and zero.
            if (comAutor)
            {
                projecoes.Add(Projections.GroupProperty("aut.Nome"), "Autor");
                projecoes.Add(Projections.GroupProperty("aut.Id"), "IdAutor");
            }
            projecoes.Add(Projections.GroupProperty("st.Descricao"), "SubTipo");
            projecoes.Add(Projections.GroupProperty("s.Descricao"), "Situacao");
            projecoes.Add(Projections.GroupProperty("Data"), "Data");
            // CountDistinct counts each document once per group even when the av join yields
            // several rows for it.
            projecoes.Add(Projections.CountDistinct("Id"), "Total");

            return criterios.SetProjection(projecoes).
                SetResultTransformer(Transformers.AliasToBean<ContagemTransfer>()).
                List<ContagemTransfer>();
        }
    }
}
