/*
 * Lists legislature members for reports, one flat row per LegislaturaAutorModel with the author's
 * type, name and nickname, the nickname flag, start and end dates, party acronym, votes, Posse,
 * Ordem and the legislature id. The public Listar overloads filter by one legislature id or by a
 * list of ids and pass that criterion to a private query. More than 1000 ids routes to the
 * unfiltered query, which returns members of all legislatures. Both private queries share the same
 * joins and projection and return one default row when nothing matches.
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
    public class LegislaturaAutorTransfer
    {
        #region Propriedades

        public bool UsarApelido { get; set; }
        public int TipoAutor { get; set; }
        public string Autor { get; set; }
        public string AutorApelido { get; set; }
        public DateTime DataPosse { get; set; }
        public bool TemDataPosse { get { return DataPosse > SqlDateTime.MinValue.Value; } }
        /// <summary>
        /// Holds the raw DataTermino, which AliasToBean writes through the DataEncerramento setter.
        /// </summary>
        private DateTime _dataEncerramento;
        public DateTime DataEncerramento
        {
            get
            {
                // Any value below SqlDateTime.MinValue counts as absent and falls back to
                // DataEncerramentoLegislatura; for example, a member whose DataTermino is the
                // default DateTime.MinValue reports its legislature's end date instead.
                return _dataEncerramento >= SqlDateTime.MinValue.Value ? _dataEncerramento : DataEncerramentoLegislatura;    
            }
            set { _dataEncerramento = value; }
        }

        /// <summary>
        /// Because the getter applies the fallback, this tests the combined value, not DataTermino
        /// alone.
        /// </summary>
        public bool TemDataEncerramento { get { return DataEncerramento > SqlDateTime.MinValue.Value; } }
        public DateTime DataEncerramentoLegislatura { get; set; }
        public bool TemDataEncerramentoLegislatura { get { return DataEncerramentoLegislatura > SqlDateTime.MinValue.Value; } }
        public string Partido { get; set; }
        public int Votos { get; set; }
        public int Posse { get; set; }
        public int Ordem { get; set; }
        public long IdLegislatura { get; set; }

        #endregion

        private static IEnumerable<LegislaturaAutorTransfer> Listar(ISession session, ICriterion restrictions)
        {
            // These aliases only name join targets and projection properties inside expression
            // trees and are never dereferenced.
            AutorModel autor = null;
            PartidoModel partido = null;
            LegislaturaAutorTransfer legislaturaAutor = null;
            LegislaturaModel legislatura = null;

            // Legislatura and Autor are inner joins, so a row missing either is dropped, while the
            // Partido left outer join keeps members without a party, with a null Partido.
            // DataTermino is projected into DataEncerramento, whose setter stores it for the
            // fallback getter.
            var legislaturaAutorDao =
                session.QueryOver<LegislaturaAutorModel>()
                       .JoinAlias(ja => ja.Legislatura, () => legislatura)
                       .JoinAlias(ja => ja.Autor, () => autor)
                       .JoinAlias(ja => ja.Partido, () => partido, JoinType.LeftOuterJoin)
                       .SelectList(sl =>
                                   sl.Select(s => s.UsarApelido).WithAlias(() => legislaturaAutor.UsarApelido)
                                     .Select(s => autor.TipoAutor).WithAlias(() => legislaturaAutor.TipoAutor)
                                     .Select(s => autor.Nome).WithAlias(() => legislaturaAutor.Autor)
                                     .Select(s => autor.Apelido).WithAlias(() => legislaturaAutor.AutorApelido)
                                     .Select(s => s.DataPosse).WithAlias(() => legislaturaAutor.DataPosse)
                                     .Select(s => s.DataTermino).WithAlias(() => legislaturaAutor.DataEncerramento)
                                     .Select(s => legislatura.DataEncerramento).WithAlias(() => legislaturaAutor.DataEncerramentoLegislatura)
                                     .Select(s => partido.Sigla).WithAlias(() => legislaturaAutor.Partido)
                                     .Select(s => s.Votos).WithAlias(() => legislaturaAutor.Votos)
                                     .Select(s => s.Posse).WithAlias(() => legislaturaAutor.Posse)
                                     .Select(s => s.Ordem).WithAlias(() => legislaturaAutor.Ordem)
                                     .Select(s => s.Legislatura.Id).WithAlias(() => legislaturaAutor.IdLegislatura))
                       .Where(restrictions)
                       .TransformUsing(Transformers.AliasToBean<LegislaturaAutorTransfer>())
                       .List<LegislaturaAutorTransfer>();

            // When nothing matches, this yields one default row with null names and party, zero
            // numbers and default dates, so DataEncerramento falls back to an equally default
            // legislature end date.
            if (!legislaturaAutorDao.Any())
            {
                legislaturaAutorDao.Add(new LegislaturaAutorTransfer());
            }

            return legislaturaAutorDao;
        }

        /// <summary>
        /// Same joins and projection as the filtered overload but without a Where; only reached
        /// when more than 1000 ids are passed.
        /// </summary>
        private static IEnumerable<LegislaturaAutorTransfer> Listar(ISession session)
        {
            AutorModel autor = null;
            PartidoModel partido = null;
            LegislaturaAutorTransfer legislaturaAutor = null;
            LegislaturaModel legislatura = null;

            var legislaturaAutorDao =
                session.QueryOver<LegislaturaAutorModel>()
                       .JoinAlias(ja => ja.Legislatura, () => legislatura)
                       .JoinAlias(ja => ja.Autor, () => autor)
                       .JoinAlias(ja => ja.Partido, () => partido, JoinType.LeftOuterJoin)
                       .SelectList(sl =>
                                   sl.Select(s => s.UsarApelido).WithAlias(() => legislaturaAutor.UsarApelido)
                                     .Select(s => autor.TipoAutor).WithAlias(() => legislaturaAutor.TipoAutor)
                                     .Select(s => autor.Nome).WithAlias(() => legislaturaAutor.Autor)
                                     .Select(s => autor.Apelido).WithAlias(() => legislaturaAutor.AutorApelido)
                                     .Select(s => s.DataPosse).WithAlias(() => legislaturaAutor.DataPosse)
                                     .Select(s => s.DataTermino).WithAlias(() => legislaturaAutor.DataEncerramento)
                                     .Select(s => legislatura.DataEncerramento).WithAlias(() => legislaturaAutor.DataEncerramentoLegislatura)
                                     .Select(s => partido.Sigla).WithAlias(() => legislaturaAutor.Partido)
                                     .Select(s => s.Votos).WithAlias(() => legislaturaAutor.Votos)
                                     .Select(s => s.Posse).WithAlias(() => legislaturaAutor.Posse)
                                     .Select(s => s.Ordem).WithAlias(() => legislaturaAutor.Ordem)
                                     .Select(s => s.Legislatura.Id).WithAlias(() => legislaturaAutor.IdLegislatura))
                       .TransformUsing(Transformers.AliasToBean<LegislaturaAutorTransfer>())
                       .List<LegislaturaAutorTransfer>();

            if (!legislaturaAutorDao.Any())
            {
                legislaturaAutorDao.Add(new LegislaturaAutorTransfer());
            }

            return legislaturaAutorDao;
        }

        /// <summary>
        /// Filters on the legislature id, not on a politician: 1001 ids bring back members of every
        /// legislature, each row keeping its IdLegislatura, and a null list throws on Count.
        /// </summary>
        public static IEnumerable<LegislaturaAutorTransfer> Listar(ISession session, List<long> ids)
        {
            // Oracle não aceita IN com mais que 1000 valores. Proteção.
            return ids.Count > 1000
                       ? Listar(session)
                       : Listar(session, Restrictions.In("Legislatura.Id", ids));
        }

        /// <summary>
        /// Equality filter on a single legislature; an id with no members gives the placeholder row
        /// rather than an empty list.
        /// </summary>
        public static IEnumerable<LegislaturaAutorTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Legislatura.Id", id));
        }
    }
}
