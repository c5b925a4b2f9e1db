/*
 * Loads attendance rows for reports, flattened into FrequenciaTransfer objects by NHibernate
 * QueryOver projections. Each query joins an attendance entry to its presence type, its author and
 * that author's party, and copies columns into properties by alias name through AliasToBean. The
 * public Listar overloads filter by attendance-list id and read from FrequenciaModel. The
 * ListarPelaSessao overloads filter by session id and read from ListaFrequenciaModel, which also
 * adds the list's moment, time and session. Every query path puts a single blank row into an empty
 * result, so a report bound to it still has a row to print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Transform;
using System.Data.SqlTypes;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class FrequenciaTransfer
    {
        public long IdLista { get; set; }
        public string Momento { get; set; }
        public DateTime Hora { get; set; }
        public Boolean TemHora { get { return Hora > SqlDateTime.MinValue.Value; } }
        public string Presenca { get; set; }
        /// <summary>
        /// Copied from the attendance entry as stored; nothing in this class chooses between
        /// VereadorNome and VereadorApelido from it, so both are always projected and the consumer
        /// decides.
        /// </summary>
        public bool UsarApelido { get; set; }
        public string VereadorNome { get; set; }
        public string VereadorApelido { get; set; }
        public string Partido { get; set; }
        public long IdSessao { get; set; }

        /// <summary>
        /// Required by AliasToBean, which creates each row with this constructor and then sets
        /// properties, and by the blank-row fallback, where every id is 0, strings are null and
        /// Hora is DateTime.MinValue.
        /// </summary>
        public FrequenciaTransfer() { }

        /// <summary>
        /// Fills only IdLista, Presenca, VereadorNome and Partido; Momento, Hora, UsarApelido,
        /// VereadorApelido and IdSessao keep their defaults. Partido is an empty string unless the
        /// author is a PoliticoModel.
        /// </summary>
        public FrequenciaTransfer(FrequenciaModel fm)
        {
            IdLista = fm.ListaFrequencia.Id;
            Presenca = fm.Presenca.Descricao;
            VereadorNome = fm.AutorDescricao;
            Partido = fm.Autor is PoliticoModel ? ((PoliticoModel)fm.Autor).PartidoSigla : "";
        }

        /// <summary>
        /// Same single blank row the query methods return when nothing matches, for callers that
        /// skip the query entirely.
        /// </summary>
        public static IEnumerable<FrequenciaTransfer> Vazio()
        {
            return new List<FrequenciaTransfer>{new FrequenciaTransfer()};
        }

        /// <summary>
        /// Unfiltered: loads every attendance entry in the database; only reached from the list-id
        /// overload when more than 1000 ids are passed.
        /// </summary>
        private static IEnumerable<FrequenciaTransfer> Listar(ISession session)
        {
            TipoModel presenca = null;
            PoliticoModel autor = null;
            FrequenciaTransfer frequencia = null;
            PartidoModel partido = null;
            // All joins are inner, so an entry whose presence type, author or author's party is
            // missing is left out. Each WithAlias name must match a FrequenciaTransfer property
            // exactly or AliasToBean cannot set it. Momento, Hora and IdSessao are not projected
            // here and stay at their defaults.
            var frequencias = session.QueryOver<FrequenciaModel>()
                .JoinAlias(ja => ja.Presenca, () => presenca, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => ja.Autor, () => autor, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => autor.Partido, () => partido, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.ListaFrequencia.Id).WithAlias(() => frequencia.IdLista)
                    .Select(s => presenca.Descricao).WithAlias(() => frequencia.Presenca)
                    .Select(s => s.UsarApelido).WithAlias(() => frequencia.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => frequencia.VereadorNome)
                    .Select(s => autor.Apelido).WithAlias(() => frequencia.VereadorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => frequencia.Partido)
                )
                .TransformUsing(Transformers.AliasToBean<FrequenciaTransfer>())
                .List<FrequenciaTransfer>();
            // List returns a mutable IList, so the blank row can be added in place.
            if (!frequencias.Any())
                frequencias.Add(new FrequenciaTransfer());
            return frequencias;
        }

        private static IEnumerable<FrequenciaTransfer> Listar(ISession session, ICriterion restrictions)
        {
            TipoModel presenca = null;
            PoliticoModel autor = null;
            FrequenciaTransfer frequencia = null;
            PartidoModel partido = null;
            var frequencias = session.QueryOver<FrequenciaModel>()
                .JoinAlias(ja => ja.Presenca, () => presenca, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => ja.Autor, () => autor, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => autor.Partido, () => partido, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.ListaFrequencia.Id).WithAlias(() => frequencia.IdLista)
                    .Select(s => presenca.Descricao).WithAlias(() => frequencia.Presenca)
                    .Select(s => s.UsarApelido).WithAlias(() => frequencia.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => frequencia.VereadorNome)
                    .Select(s => autor.Apelido).WithAlias(() => frequencia.VereadorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => frequencia.Partido)
                )
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<FrequenciaTransfer>())
                .List<FrequenciaTransfer>();
            if (!frequencias.Any())
                frequencias.Add(new FrequenciaTransfer());
            return frequencias;
        }

        /// <summary>
        /// Unfiltered session query over every attendance list; only reached from ListarPelaSessao
        /// when more than 1000 session ids are passed.
        /// </summary>
        private static IEnumerable<FrequenciaTransfer> ListarSessao(ISession session)
        {
            TipoModel momento = null;
            TipoModel presenca = null;
            FrequenciaModel freq = null;
            PoliticoModel autor = null;
            FrequenciaTransfer frequencia = null;
            PartidoModel partido = null;
            // Rooted at the attendance list and inner-joined to its entries, so each entry becomes
            // one row and the list's Momento, Hora and IdSessao repeat on every row of that list.
            // A list with no entries yields no rows at all. For example, a list with three entries
            // yields three rows sharing one IdLista.
            var listafreq = session.QueryOver<ListaFrequenciaModel>()
                .JoinAlias(ja => ja.Momento, () => momento, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => ja.Frequencias, () => freq, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => freq.Presenca, () => presenca, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => freq.Autor, () => autor, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => autor.Partido, () => partido, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.Id).WithAlias(() => frequencia.IdLista)
                    .Select(s => momento.Descricao).WithAlias(() => frequencia.Momento)
                    .Select(s => s.Hora).WithAlias(() => frequencia.Hora)
                    .Select(s => presenca.Descricao).WithAlias(() => frequencia.Presenca)
                    .Select(s => freq.UsarApelido).WithAlias(() => frequencia.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => frequencia.VereadorNome)
                    .Select(s => autor.Apelido).WithAlias(() => frequencia.VereadorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => frequencia.Partido)
                    .Select(s => s.Sessao.Id).WithAlias(() => frequencia.IdSessao)
                )
                .TransformUsing(Transformers.AliasToBean<FrequenciaTransfer>())
                .List<FrequenciaTransfer>();
            if (!listafreq.Any())
                listafreq.Add(new FrequenciaTransfer());
            return listafreq;
        }

        private static IEnumerable<FrequenciaTransfer> ListarSessao(ISession session, ICriterion restrictions)
        {
            TipoModel momento = null;
            TipoModel presenca = null;
            FrequenciaModel freq = null;
            PoliticoModel autor = null;
            FrequenciaTransfer frequencia = null;
            PartidoModel partido = null;
            // Identical projection to the unfiltered session query; the criterion's property paths
            // resolve against ListaFrequenciaModel, the root of this query.
            var listafreq = session.QueryOver<ListaFrequenciaModel>()
                .JoinAlias(ja => ja.Momento, () => momento, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => ja.Frequencias, () => freq, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => freq.Presenca, () => presenca, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => freq.Autor, () => autor, NHibernate.SqlCommand.JoinType.InnerJoin)
                .JoinAlias(ja => autor.Partido, () => partido, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.Id).WithAlias(() => frequencia.IdLista)
                    .Select(s => momento.Descricao).WithAlias(() => frequencia.Momento)
                    .Select(s => s.Hora).WithAlias(() => frequencia.Hora)
                    .Select(s => presenca.Descricao).WithAlias(() => frequencia.Presenca)
                    .Select(s => freq.UsarApelido).WithAlias(() => frequencia.UsarApelido)
                    .Select(s => autor.Nome).WithAlias(() => frequencia.VereadorNome)
                    .Select(s => autor.Apelido).WithAlias(() => frequencia.VereadorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => frequencia.Partido)
                    .Select(s => s.Sessao.Id).WithAlias(() => frequencia.IdSessao)
                )
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<FrequenciaTransfer>())
                .List<FrequenciaTransfer>();
            if (!listafreq.Any())
                listafreq.Add(new FrequenciaTransfer());
            return listafreq;
        }


        /// <summary>
        /// With up to 1000 ids the filter becomes an IN on ListaFrequencia.Id. With 1001 or more,
        /// no filter is sent and every attendance entry is returned, so callers must match rows by
        /// IdLista. An empty list takes the IN branch.
        /// </summary>
        public static IEnumerable<FrequenciaTransfer> Listar(ISession session, List<long> ids)
        {
            if (ids.Count <= 1000)
                return Listar(session, Restrictions.In("ListaFrequencia.Id", ids));
            else
                return Listar(session);
        }

        /// <summary>
        /// Equality filter on a single list; an id with no entries still returns one blank row.
        /// </summary>
        public static IEnumerable<FrequenciaTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("ListaFrequencia.Id", id));
        }

        /// <summary>
        /// Same 1000-id cut-off as the list-id overload, but the IN is on Sessao.Id of the
        /// attendance list; above the cut-off every list of every session is loaded, and callers
        /// match rows by IdSessao.
        /// </summary>
        public static IEnumerable<FrequenciaTransfer> ListarPelaSessao(ISession session, List<long> ids)
        {
            if (ids.Count <= 1000)
                return ListarSessao(session, Restrictions.In("Sessao.Id", ids));
            else
                return ListarSessao(session);
        }

        /// <summary>
        /// Single session; the rows span all of that session's attendance lists, told apart by
        /// IdLista and Momento.
        /// </summary>
        public static IEnumerable<FrequenciaTransfer> ListarPelaSessao(ISession session, long id)
        {
            return ListarSessao(session, Restrictions.Eq("Sessao.Id", id));
        }

    }
}
