/*
 * Lists each author's legislature terms for reports: the legislature number, start and end dates,
 * party abbreviation, votes, Posse and Ordem, keyed by IdAutor. The two private Listar overloads
 * run the same QueryOver on LegislaturaAutorModel, one with a restriction and one without. The
 * public overloads choose between them by the ids given. The DataEncerramento getter falls back to
 * the legislature's end date when the term's own end was left unset, and empty results come back
 * as one blank row, as Vazio gives.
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
    public class AutorLegislaturaTransfer
    {
        /// <summary>
        /// Holds the term's own end date as it was set; DataEncerramento may replace it when read.
        /// </summary>
        DateTime _dataEncerramento;

        public int NumeroLegislatura { get; set; }
        public int TipoAutor { get; set; }
        public virtual DateTime DataPosse { get; set; }
        public virtual DateTime DataEncerramento {
            get
            {
                // A value below SQL Server's smallest datetime, such as default(DateTime), counts
                // as unset. In that case the legislature's end is returned, so a term whose end
                // was left at default reads as ending with its legislature.
                return _dataEncerramento < SqlDateTime.MinValue.Value
                           ? DataEncerramentoLegislatura
                           : _dataEncerramento;
            }
            set { _dataEncerramento = value; }
        }
        public virtual DateTime DataEncerramentoLegislatura { get; set; }
        public virtual string Partido { get; set; }
        public virtual int Votos { get; set; }
        public virtual int Posse { get; set; }
        public virtual int Ordem { get; set; }
        public long IdAutor { get; set; }

        /// <summary>
        /// Gives a one-row list of default values, the same shape the Listar overloads return when
        /// nothing matches.
        /// </summary>
        public static IEnumerable<AutorLegislaturaTransfer> Vazio()
        {
            return new List<AutorLegislaturaTransfer>
                       {
                           new AutorLegislaturaTransfer()
                       };

        }

        private static IEnumerable<AutorLegislaturaTransfer> Listar(ISession session,
            ICriterion restrictions)
        {
            // These three stay null; the lambdas use them only to name the joins and the aliases.
            LegislaturaModel legislatura = null;
            PartidoModel partido = null;
            AutorLegislaturaTransfer legislaturaAutor = null;
            var dados = session.
                QueryOver<LegislaturaAutorModel>().
                JoinAlias(ja => ja.Legislatura, () => legislatura).
                JoinAlias(ja => ja.Partido, () => partido,
                          JoinType.LeftOuterJoin)
                .SelectList(sl => sl
                    .Select(s => legislatura.Numero)
                        .WithAlias(() => legislaturaAutor.NumeroLegislatura)
                    .Select(s => s.DataPosse)
                        .WithAlias(() => legislaturaAutor.DataPosse)
                    .Select(s => s.DataTermino)
                        .WithAlias(() => legislaturaAutor.DataEncerramento)
                    .Select(s => legislatura.DataEncerramento)
                        .WithAlias(() => legislaturaAutor.DataEncerramentoLegislatura)
                    .Select(s => partido.Sigla)
                        .WithAlias(() => legislaturaAutor.Partido)
                    .Select(s => s.Votos)
                        .WithAlias(() => legislaturaAutor.Votos)
                    .Select(s => s.Posse)
                        .WithAlias(() => legislaturaAutor.Posse)
                    .Select(s => s.Ordem)
                        .WithAlias(() => legislaturaAutor.Ordem)
                    .Select(s => s.Autor.Id)
                        .WithAlias(() => legislaturaAutor.IdAutor)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<AutorLegislaturaTransfer>()).List<AutorLegislaturaTransfer>();

            if (!dados.Any()) dados.Add(new AutorLegislaturaTransfer());

            return dados;
        }

        private static IEnumerable<AutorLegislaturaTransfer> Listar(ISession session)
        {
            LegislaturaModel legislatura = null;
            PartidoModel partido = null;
            AutorLegislaturaTransfer legislaturaAutor = null;
            // Same query as the overload above but with no Where, so the terms of every author are
            // loaded.
            var dados = session.
                QueryOver<LegislaturaAutorModel>().
                JoinAlias(ja => ja.Legislatura, () => legislatura).
                JoinAlias(ja => ja.Partido, () => partido,
                          JoinType.LeftOuterJoin)
                .SelectList(sl => sl
                    .Select(s => legislatura.Numero)
                        .WithAlias(() => legislaturaAutor.NumeroLegislatura)
                    .Select(s => s.DataPosse)
                        .WithAlias(() => legislaturaAutor.DataPosse)
                    .Select(s => s.DataTermino)
                        .WithAlias(() => legislaturaAutor.DataEncerramento)
                    .Select(s => legislatura.DataEncerramento)
                        .WithAlias(() => legislaturaAutor.DataEncerramentoLegislatura)
                    .Select(s => partido.Sigla)
                        .WithAlias(() => legislaturaAutor.Partido)
                    .Select(s => s.Votos)
                        .WithAlias(() => legislaturaAutor.Votos)
                    .Select(s => s.Posse)
                        .WithAlias(() => legislaturaAutor.Posse)
                    .Select(s => s.Ordem)
                        .WithAlias(() => legislaturaAutor.Ordem)
                    .Select(s => s.Autor.Id)
                        .WithAlias(() => legislaturaAutor.IdAutor)
                ).TransformUsing(Transformers.AliasToBean<AutorLegislaturaTransfer>()).List<AutorLegislaturaTransfer>();

            if (!dados.Any()) dados.Add(new AutorLegislaturaTransfer());

            return dados;
        }

        public static IEnumerable<AutorLegislaturaTransfer> Listar(ISession session,
            List<long> ids)
        {
            // Up to 1000 ids are filtered with IN. Beyond that, every author's terms are returned,
            // so callers also get rows whose IdAutor is not in ids.
            if (ids.Count <= 1000)
                return Listar(session, Restrictions.In("Autor.Id", ids));

            return Listar(session);
        }

        public static IEnumerable<AutorLegislaturaTransfer> Listar(ISession session,
            long id)
        {
            // A single id uses an equality test on Autor.Id.
            return Listar(session, Restrictions.Eq("Autor.Id", id));
        }
    }
}
