/*
 * Counts documents for reports. A document query is grouped by type description and date, and
 * optionally by author id, and each group's distinct document count fills one ContagemDataTransfer
 * row. Callers either pass their own criteria to Listar, or pass author ids to ListarPelaAutor,
 * which builds DocumentoModel criteria and turns on author grouping. An empty result comes back as
 * one blank row, the same list that Vazio gives.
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
    public class ContagemDataTransfer
    {
        public string TipoDocumento { get; set; }
        public long IdAutor { get; set; }
        public string Autor { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// True only when Data is after SQL Server's smallest datetime, so an unset
        /// default(DateTime) gives false.
        /// </summary>
        public bool TemData { get { return Data > SqlDateTime.MinValue.Value; } }
        /// <summary>
        /// Integer division drops the last digit: 1987 / 10 = 198, and 198 times 10 gives 1980.
        /// </summary>
        public int Decada { get { return (Data.Year/10)*10; } }
        public int Ano { get { return Data.Year; } }
        public int Total { get; set; }

        public static IEnumerable<ContagemDataTransfer> Vazio()
        {
            return new List<ContagemDataTransfer>
                       {
                           new ContagemDataTransfer()
                       };
        }

        public static IEnumerable<ContagemDataTransfer> Listar(
            ICriteria criteriosBase, bool comAutor=false)
        {
            // The aliases and the projection are added to a clone, not to criteriosBase.
            var criterios = (ICriteria) criteriosBase.Clone();
            // The left outer join keeps documents that have no type, counting them under a null
            // TipoDocumento.
            criterios.
                CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);


            var propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.GroupProperty("td.Descricoes"),
                             "TipoDocumento");
            propriedades.Add(Projections.GroupProperty("Data"), "Data");

            if (comAutor)
            {
                criterios.
                    CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                // Each author becomes a separate group, so a document with two authors is counted
                // once in each author's group.
                propriedades.Add(Projections.GroupProperty("av.Autor.Id"), "IdAutor");
            }

            propriedades.Add(Projections.CountDistinct("Id"), "Total");

            var dados = criterios.SetProjection(propriedades)
                .SetResultTransformer(Transformers.AliasToBean<ContagemDataTransfer>()).List<ContagemDataTransfer>();

            if (!dados.Any())
                dados.Add(new ContagemDataTransfer());

            return dados;
        }

        private static IEnumerable<ContagemDataTransfer> Listar(ISession session,
                                                               ICriterion
                                                                   restrictions,
                                                               bool comAutor=false)
        {
            var criterios = session.CreateCriteria<DocumentoModel>();
            criterios.Add(restrictions);

            return Listar(criterios, comAutor);
        }

        public static IEnumerable<ContagemDataTransfer> ListarPelaAutor(
            ISession session, List<long> ids)
        {
            // The restriction names the av alias, which exists only when comAutor is true, so both
            // overloads pass true.
            return Listar(session, Restrictions.In("av.Autor.Id", ids), true);
        }

        public static IEnumerable<ContagemDataTransfer> ListarPelaAutor(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("av.Autor.Id", id), true);
        }
    }
}
