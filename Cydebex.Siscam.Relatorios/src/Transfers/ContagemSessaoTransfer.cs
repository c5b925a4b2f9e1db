/*
 * Counts sessions for reports by grouping on session number, type description and date, with the
 * row count of each group mapped into ContagemSessaoTransfer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ContagemSessaoTransfer
    {
        public int Numero { get; set; }
        public string Tipo { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// True only when Data is above SQL Server's smallest datetime, so not for default(DateTime).
        /// </summary>
        public bool TemData { get { return Data > SqlDateTime.MinValue.Value; } }
        public int Total { get; set; }

        public static IEnumerable<ContagemSessaoTransfer> Listar(
            ICriteria criteriosBase)
        {
            var criterios = (ICriteria)criteriosBase.Clone();
            // This is the default inner join, so sessions with no Tipo are left out of every
            // count.
            criterios.
                CreateAlias("Tipo", "t");


            var propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.GroupProperty("Numero"),
                             "Numero");
            propriedades.Add(Projections.GroupProperty("t.Descricoes"),
                             "Tipo");
            propriedades.Add(Projections.GroupProperty("Data"), "Data");
            propriedades.Add(Projections.Count("Id"), "Total");

            // Unlike the other lists, an empty result stays empty, with no blank row added.
            return criterios.SetProjection(propriedades).
                SetResultTransformer(Transformers.AliasToBean<ContagemSessaoTransfer>()).List<ContagemSessaoTransfer>();
        }

    }
}
