/*
 * Reads each author's memberships in compositions and projects them straight into flat report
 * rows: the composition's kind and name, the role description, start and end dates, order and
 * author id. The public Listar overloads turn an author id, or a list of ids, into a restriction
 * and pass it to the private restricted query. A list of more than 1000 ids switches to the
 * unrestricted query instead. Both private queries add one default-constructed row when nothing
 * matches, so the report always has a row to bind.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// Flat row filled by NHibernate's AliasToBean transformer, which sets each property whose name
    /// matches a projection alias, so renaming a property means renaming its WithAlias target too.
    /// </summary>
    public class AutorComposicaoTransfer
    {
        public int TipoComposicao { get; set; }
        public string Composicao { get; set; }
        public string Cargo { get; set; }
        public DateTime DataInicio { get; set; }
        public bool TemDataInicio
        {
            get { return DataInicio > SqlDateTime.MinValue.Value; }
        }
        public DateTime DataTermino { get; set; }
        public bool TemDataTermino
        {
            get { return DataTermino > SqlDateTime.MinValue.Value; }
        }
        public int Ordem { get; set; }
        public long IdAutor { get; set; }

        /// <summary>
        /// Returns a one-element sequence holding a blank row, the same shape the queries give back
        /// when they find nothing.
        /// </summary>
        public static IEnumerable<AutorComposicaoTransfer> Vazio()
        {
            return new List<AutorComposicaoTransfer> { new AutorComposicaoTransfer() };
        }

        private static IEnumerable<AutorComposicaoTransfer> Listar(ISession session)
        {
            ComposicaoModel composicao = null;
            TipoModel cargo = null;
            AutorComposicaoTransfer composicaoAutor = null;
            // Both joins are inner joins, so a membership lacking a composition or a role is left
            // out of the result.
            var retorno = session.QueryOver<ComposicaoAutorModel>().JoinAlias(ja => ja.Composicao, () => composicao)
                .JoinAlias(ja => ja.Cargo, () => cargo)
                .SelectList(sl => sl.Select(s => composicao.TipoAutor).WithAlias(() => composicaoAutor.TipoComposicao)
                    .Select(s => composicao.Nome).WithAlias(() => composicaoAutor.Composicao)
                    .Select(s => cargo.Descricao).WithAlias(() => composicaoAutor.Cargo)
                    .Select(s => s.DataInicio).WithAlias(() => composicaoAutor.DataInicio)
                    .Select(s => s.DataTermino).WithAlias(() => composicaoAutor.DataTermino)
                    .Select(s => s.Ordem).WithAlias(() => composicaoAutor.Ordem)
                    .Select(s => s.Autor.Id).WithAlias(() => composicaoAutor.IdAutor))
                .TransformUsing(Transformers.AliasToBean<AutorComposicaoTransfer>())
                .List<AutorComposicaoTransfer>();
            if (!retorno.Any())
                retorno.Add(new AutorComposicaoTransfer());
            return retorno;
        }

        private static IEnumerable<AutorComposicaoTransfer> Listar(ISession session, ICriterion restrictions)
        {
            ComposicaoModel composicao = null;
            TipoModel cargo = null;
            AutorComposicaoTransfer composicaoAutor = null;
            var retorno = session.QueryOver<ComposicaoAutorModel>().JoinAlias(ja => ja.Composicao, () => composicao)
                .JoinAlias(ja => ja.Cargo, () => cargo)
                .SelectList(sl => sl.Select(s => composicao.TipoAutor).WithAlias(() => composicaoAutor.TipoComposicao)
                    .Select(s => composicao.Nome).WithAlias(() => composicaoAutor.Composicao)
                    .Select(s => cargo.Descricao).WithAlias(() => composicaoAutor.Cargo)
                    .Select(s => s.DataInicio).WithAlias(() => composicaoAutor.DataInicio)
                    .Select(s => s.DataTermino).WithAlias(() => composicaoAutor.DataTermino)
                    .Select(s => s.Ordem).WithAlias(() => composicaoAutor.Ordem)
                    .Select(s => s.Autor.Id).WithAlias(() => composicaoAutor.IdAutor))
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<AutorComposicaoTransfer>())
                .List<AutorComposicaoTransfer>();

            if (!retorno.Any())
                retorno.Add(new AutorComposicaoTransfer());
            return retorno;
        }

        public static IEnumerable<AutorComposicaoTransfer> Listar(ISession session, List<Int64> ids)
        {
            // Up to 1000 ids become a single IN restriction on Autor.Id. With 1001 or more, the
            // unrestricted overload runs, so every author's rows come back and only IdAutor tells
            // them apart. An empty list still takes the IN branch, because 0 <= 1000.
            return ids.Count <= 1000 ? Listar(session, Restrictions.In("Autor.Id", ids)) : Listar(session);
        }

        public static IEnumerable<AutorComposicaoTransfer> Listar(ISession session, long id)
        {
            // Restricts to a single author; an author with no memberships still yields one blank
            // row.
            return Listar(session, Restrictions.Eq("Autor.Id", id));
        }
    }
}
