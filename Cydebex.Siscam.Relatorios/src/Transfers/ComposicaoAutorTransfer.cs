/*
 * Loads the members of committee compositions as flat report rows. Each row carries the author's
 * name and nickname, the role description, the term dates, the order value and the composition id.
 * The public Listar overloads build a filter on Composicao.Id and call a private query. That query
 * projects ComposicaoAutorModel into this class through AliasToBean, so property names must match
 * the WithAlias targets. Unlike the amendment rows, an empty result always becomes one
 * default-valued row, with no option to turn that off.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ComposicaoAutorTransfer
    {
        /// <summary>
        /// Taken from the membership record rather than the author, so the same author can be
        /// flagged differently in different compositions. The row carries both names and leaves the
        /// choice to the report.
        /// </summary>
        public bool UsarApelido { get; set; }
        
        public string Autor { get; set; }

        public string AutorApelido { get; set; }

        public string Cargo { get; set; }

        public DateTime DataInicio { get; set; }

        public bool TemDataInicio
        {
            get {
                return DataInicio > SqlDateTime.MinValue.Value;
            }
        }

        public DateTime DataTermino { get; set; }

        public bool TemDataTermino
        {
            get {
                return DataTermino > SqlDateTime.MinValue.Value;
            }
        }

        /// <summary>
        /// Copied as stored on the membership. The queries apply no ordering, so sorting is left to
        /// the report.
        /// </summary>
        public int Ordem { get; set; }

        /// <summary>
        /// Key that reports use to group members under their composition; in the unfiltered query
        /// it is the only way to tell compositions apart.
        /// </summary>
        public long IdComposicao { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Unfiltered form, used when more than 1000 ids were passed. JoinAlias defaults to inner
        /// joins here, so a membership that lacks an Autor or a Cargo produces no row at all.
        /// </summary>
        private static IEnumerable<ComposicaoAutorTransfer> Listar(ISession session)
        {
            AutorModel autor = null;
            TipoModel cargo = null;
            // Null locals used only as alias targets for the lambda expressions; their values are
            // never read.
            ComposicaoAutorTransfer composicaoAutor = null;

            IList<ComposicaoAutorTransfer> composicaoAutores = session.QueryOver<ComposicaoAutorModel>()
                .JoinAlias(ja => ja.Autor, () => autor)
                .JoinAlias(ja => ja.Cargo, () => cargo)
                .SelectList(sl => sl.Select(s => s.UsarApelido).WithAlias(() => composicaoAutor.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => composicaoAutor.Autor)
                    .Select(s => autor.Apelido).WithAlias(() => composicaoAutor.AutorApelido)
                    .Select(s => cargo.Descricao).WithAlias(() => composicaoAutor.Cargo)
                    .Select(s => s.DataInicio).WithAlias(() => composicaoAutor.DataInicio)
                    .Select(s => s.DataTermino).WithAlias(() => composicaoAutor.DataTermino)
                    .Select(s => s.Ordem).WithAlias(() => composicaoAutor.Ordem)
                    .Select(s => s.Composicao.Id).WithAlias(() => composicaoAutor.IdComposicao)
                ).TransformUsing(Transformers.AliasToBean<ComposicaoAutorTransfer>()).List<ComposicaoAutorTransfer>();

            // One default-valued row keeps the report printing when no member matches.
            if (!composicaoAutores.Any())
                composicaoAutores.Add(new ComposicaoAutorTransfer());

            return composicaoAutores;
        }

        /// <summary>
        /// Same projection and joins as the unfiltered query, plus the caller's criterion written
        /// against ComposicaoAutorModel paths such as Composicao.Id.
        /// </summary>
        private static IEnumerable<ComposicaoAutorTransfer> Listar(ISession session, ICriterion restrictions)
        {
            AutorModel autor = null;
            TipoModel cargo = null;
            ComposicaoAutorTransfer composicaoAutor = null;

            IList<ComposicaoAutorTransfer> composicaoAutores = session.QueryOver<ComposicaoAutorModel>()
                .JoinAlias(ja => ja.Autor, () => autor)
                .JoinAlias(ja => ja.Cargo, () => cargo)
                .SelectList(sl => sl.Select(s => s.UsarApelido).WithAlias(() => composicaoAutor.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => composicaoAutor.Autor)
                    .Select(s => autor.Apelido).WithAlias(() => composicaoAutor.AutorApelido)
                    .Select(s => cargo.Descricao).WithAlias(() => composicaoAutor.Cargo)
                    .Select(s => s.DataInicio).WithAlias(() => composicaoAutor.DataInicio)
                    .Select(s => s.DataTermino).WithAlias(() => composicaoAutor.DataTermino)
                    .Select(s => s.Ordem).WithAlias(() => composicaoAutor.Ordem)
                    .Select(s => s.Composicao.Id).WithAlias(() => composicaoAutor.IdComposicao)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<ComposicaoAutorTransfer>()).List<ComposicaoAutorTransfer>();    
            
            if (!composicaoAutores.Any())
                composicaoAutores.Add(new ComposicaoAutorTransfer());
            return composicaoAutores;
        }

        /// <summary>
        /// Up to 1000 ids go into one IN restriction. Past that, every membership in the table is
        /// read, and rows must be matched to the wanted compositions by IdComposicao.
        /// </summary>
        public static IEnumerable<ComposicaoAutorTransfer> Listar(ISession session, List<long> ids)
        {
            if (ids.Count <= 1000)
            {
                return Listar(session, Restrictions.In("Composicao.Id", ids));
            }
            return Listar(session);
        }

        /// <summary>
        /// Single composition, filtered by equality; it returns that composition's members, or the
        /// one placeholder row.
        /// </summary>
        public static IEnumerable<ComposicaoAutorTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Composicao.Id", id));
        }   
    }
}
