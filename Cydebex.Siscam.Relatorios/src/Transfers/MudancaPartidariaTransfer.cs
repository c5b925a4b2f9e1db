/*
 * Loads politicians' party affiliation records for reports, one flat row per record with the party
 * acronym and description, the affiliation date and the politician's id, projected from
 * MudancaPartidariaModel joined to its party. Listar by one id or by a list of ids applies an
 * equality or IN criterion on the politician id. A list above 1000 ids runs the unfiltered public
 * overload instead and so returns every politician's records. Every query path turns an empty
 * result into one default-valued row, which is also what Vazio returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class MudancaPartidariaTransfer
    {
        public string PartidoSigla { get; set; }
        public string PartidoDescricao { get; set; }
        public DateTime DataFiliacao { get; set; }
        public bool TemDataFiliacao { get { return DataFiliacao > SqlDateTime.MinValue.Value; } }
        public long IdPolitico { get; set; }

        /// <summary>
        /// Same single default row the queries yield when nothing matches: null acronym and
        /// description, DateTime.MinValue date and id 0.
        /// </summary>
        public static IEnumerable<MudancaPartidariaTransfer> Vazio()
        {
            return new List<MudancaPartidariaTransfer> { new MudancaPartidariaTransfer() };
        }

        public static IEnumerable<MudancaPartidariaTransfer> Listar(ISession session)
        {
            PartidoModel partido = null;
            // Used only as a name source for WithAlias inside expression trees, so it stays null
            // without ever being dereferenced.
            MudancaPartidariaTransfer mudancaPartidaria = null;

            // The inner join on Partido drops any record without a party; each alias matches a
            // property name so AliasToBean can fill it.
            var mudancaPartidariaDao =
                session.QueryOver<MudancaPartidariaModel>()
                       .JoinAlias(ja => ja.Partido, () => partido)
                       .SelectList(sl =>
                                   sl.Select(s => partido.Sigla).WithAlias(() => mudancaPartidaria.PartidoSigla)
                                     .Select(s => partido.Descricao).WithAlias(() => mudancaPartidaria.PartidoDescricao)
                                     .Select(s => s.DataFiliacao).WithAlias(() => mudancaPartidaria.DataFiliacao)
                                     .Select(s => s.Politico.Id).WithAlias(() => mudancaPartidaria.IdPolitico))
                       .TransformUsing(Transformers.AliasToBean<MudancaPartidariaTransfer>())
                       .List<MudancaPartidariaTransfer>();

            if (!mudancaPartidariaDao.Any())
            {
                mudancaPartidariaDao.Add(new MudancaPartidariaTransfer());
            }

            return mudancaPartidariaDao;
        }

        public static IEnumerable<MudancaPartidariaTransfer> Listar(ISession session, ICriterion restrictions)
        {
            PartidoModel partido = null;
            MudancaPartidariaTransfer mudancaPartidaria = null;

            var mudancaPartidariaDao =
                session.QueryOver<MudancaPartidariaModel>()
                       .JoinAlias(ja => ja.Partido, () => partido)
                       .SelectList(sl =>
                                   sl.Select(s => partido.Sigla).WithAlias(() => mudancaPartidaria.PartidoSigla)
                                     .Select(s => partido.Descricao).WithAlias(() => mudancaPartidaria.PartidoDescricao)
                                     .Select(s => s.DataFiliacao).WithAlias(() => mudancaPartidaria.DataFiliacao)
                                     .Select(s => s.Politico.Id).WithAlias(() => mudancaPartidaria.IdPolitico))
                       .Where(restrictions)
                       .TransformUsing(Transformers.AliasToBean<MudancaPartidariaTransfer>())
                       .List<MudancaPartidariaTransfer>();

            // Empty results become one placeholder row, so the returned list always holds at least
            // one item.
            if (!mudancaPartidariaDao.Any())
            {
                mudancaPartidariaDao.Add(new MudancaPartidariaTransfer());
            }

            return mudancaPartidariaDao;
        }

        /// <summary>
        /// For example, 1500 ids run Listar(session) with no filter, so the result covers all
        /// politicians and each row's IdPolitico tells which politician it belongs to.
        /// </summary>
        public static IEnumerable<MudancaPartidariaTransfer> Listar(ISession session, List<long> ids)
        {
            // Oracle não aceita IN com mais que 1000 valores. Proteção.
            return ids.Count > 1000 ? Listar(session) : Listar(session, Restrictions.In("Politico.Id", ids));
        }

        public static IEnumerable<MudancaPartidariaTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Politico.Id", id));
        }
    }
}
