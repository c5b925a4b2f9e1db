/*
 * Loads politicians' dependents for reports as flat rows holding name, birth date, kinship
 * description and the politician's id, projected from DependenteModel joined to its kinship type.
 * The public Listar overloads narrow the rows to one politician id or to a list of ids, and both
 * pass their criterion to the private filtered query. A list longer than 1000 ids switches to the
 * unfiltered query instead, so every dependent comes back. Each query path adds one default-valued
 * row when nothing matches, the same shape Vazio returns.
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
    public class DependenteTransfer
    {
        public string Nome { get; set; }
        public DateTime Nascimento { get; set; }
        public bool TemNascimento { get { return Nascimento > SqlDateTime.MinValue.Value; } }
        public string Parentesco { get; set; }
        public long IdPolitico { get; set; }

        /// <summary>
        /// Gives a single all-default row (null strings, DateTime.MinValue birth date, id 0),
        /// matching what the queries return when nothing is found.
        /// </summary>
        public static IEnumerable<DependenteTransfer> Vazio()
        {
            return new List<DependenteTransfer> {new DependenteTransfer()};
        }

        private static IEnumerable<DependenteTransfer> Listar(ISession session)
        {
            TipoModel parentesco = null;
            // Named only inside the projection lambdas so WithAlias can read property names; those
            // lambdas are parsed as expression trees, not run, so the null is never dereferenced.
            DependenteTransfer dependente = null;

            // JoinAlias makes an inner join, so a dependent without a Parentesco is left out;
            // AliasToBean then fills each property whose name matches an alias.
            var dependenteDao =
                session.QueryOver<DependenteModel>()
                       .JoinAlias(ja => ja.Parentesco, () => parentesco)
                       .SelectList(sl =>
                                   sl.Select(s => s.Nome).WithAlias(() => dependente.Nome)
                                     .Select(s => parentesco.Descricao).WithAlias(() => dependente.Parentesco)
                                     .Select(s => s.Nascimento).WithAlias(() => dependente.Nascimento)
                                     .Select(s => s.Politico.Id).WithAlias(() => dependente.IdPolitico))
                       .TransformUsing(Transformers.AliasToBean<DependenteTransfer>())
                       .List<DependenteTransfer>();

            // An empty result becomes one default row, so the caller always gets at least one
            // item.
            if (!dependenteDao.Any())
            {
                dependenteDao.Add(new DependenteTransfer());
            }

            return dependenteDao;
        }

        private static IEnumerable<DependenteTransfer> Listar(ISession session, ICriterion restrictions)
        {
            TipoModel parentesco = null;
            DependenteTransfer dependente = null;

            var dependenteDao =
                session.QueryOver<DependenteModel>()
                       .JoinAlias(ja => ja.Parentesco, () => parentesco)
                       .SelectList(sl =>
                                   sl.Select(s => s.Nome).WithAlias(() => dependente.Nome)
                                     .Select(s => parentesco.Descricao).WithAlias(() => dependente.Parentesco)
                                     .Select(s => s.Nascimento).WithAlias(() => dependente.Nascimento)
                                     .Select(s => s.Politico.Id).WithAlias(() => dependente.IdPolitico))
                       .Where(restrictions)
                       .TransformUsing(Transformers.AliasToBean<DependenteTransfer>())
                       .List<DependenteTransfer>();

            if (!dependenteDao.Any())
            {
                dependenteDao.Add(new DependenteTransfer());
            }

            return dependenteDao;
        }

        /// <summary>
        /// With 1001 ids the unfiltered overload runs and rows for every politician come back, each
        /// tagged with its IdPolitico; a null list throws on Count.
        /// </summary>
        public static IEnumerable<DependenteTransfer> Listar(ISession session, List<long> ids)
        {
            // Oracle não aceita IN com mais que 1000 valores. Proteção.
            return ids.Count > 1000 ? Listar(session) : Listar(session, Restrictions.In("Politico.Id", ids));
        }

        public static IEnumerable<DependenteTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Politico.Id", id));
        }
    }
}
