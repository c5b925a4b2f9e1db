/*
 * Lists election candidates for reports. For each candidate entry it projects the nickname flag,
 * the author's type, name and nickname, the party abbreviation, votes, coalition, order and
 * election id. The public Listar overloads turn an election id, or a list of ids, into a
 * restriction on Eleicao.Id and pass it to the private restricted query. A list longer than 1000
 * ids switches to the unrestricted query instead. Either query appends one blank row when empty,
 * so the report still renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;


namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class EleicaoAutorTransfer
    {
        /// <summary>
        /// Copied from the candidate entry. Autor and AutorApelido are both always projected, so
        /// the report can pick between them using this flag.
        /// </summary>
        public bool UsarApelido { get; set; }
        public Int32 TipoAutor { get; set; }
        public String Autor { get; set; }
        public String AutorApelido { get; set; }
        public virtual String Partido { get; set; }
        public virtual Int32 Votos { get; set; }
        public virtual String Coligacao { get; set; }
        public virtual Int32 Ordem { get; set; }
        public Int64 IdEleicao { get; set; }

        private static IEnumerable<EleicaoAutorTransfer> Listar(ISession session, ICriterion restrictions)
        {
            AutorModel autor = null;
            PartidoModel partido = null;
            EleicaoAutorTransfer eleicaoAutor = null;
            // The author join is inner, so entries without an author are dropped. The party join
            // is left outer, so a candidate without a party still appears, with Partido null.
            var retorno = session.QueryOver<EleicaoAutorModel>().JoinAlias(ja => ja.Autor, () => autor)
                .JoinAlias(ja => ja.Partido, () => partido, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(s => s.UsarApelido).WithAlias(() => eleicaoAutor.UsarApelido)
                    .Select(s => autor.TipoAutor).WithAlias(() => eleicaoAutor.TipoAutor)
                    .Select(s => autor.Nome).WithAlias(() => eleicaoAutor.Autor)
                    .Select(s => autor.Apelido).WithAlias(() => eleicaoAutor.AutorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => eleicaoAutor.Partido)
                    .Select(s => s.Votos).WithAlias(() => eleicaoAutor.Votos)
                    .Select(s => s.Coligacao).WithAlias(() => eleicaoAutor.Coligacao)
                    .Select(s => s.Ordem).WithAlias(() => eleicaoAutor.Ordem)
                    .Select(s => s.Eleicao.Id).WithAlias(() => eleicaoAutor.IdEleicao))
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<EleicaoAutorTransfer>())
                .List<EleicaoAutorTransfer>();
            if (!retorno.Any())
                retorno.Add(new EleicaoAutorTransfer());
            return retorno;
        }

        private static IEnumerable<EleicaoAutorTransfer> Listar(ISession session)
        {
            AutorModel autor = null;
            PartidoModel partido = null;
            EleicaoAutorTransfer eleicaoAutor = null;
            var retorno = session.QueryOver<EleicaoAutorModel>().JoinAlias(ja => ja.Autor, () => autor)
                .JoinAlias(ja => ja.Partido, () => partido, JoinType.LeftOuterJoin)
                .SelectList(sl => sl.Select(s => s.UsarApelido).WithAlias(() => eleicaoAutor.UsarApelido)
                    .Select(s => autor.TipoAutor).WithAlias(() => eleicaoAutor.TipoAutor)
                    .Select(s => autor.Nome).WithAlias(() => eleicaoAutor.Autor)
                    .Select(s => autor.Apelido).WithAlias(() => eleicaoAutor.AutorApelido)
                    .Select(s => partido.Sigla).WithAlias(() => eleicaoAutor.Partido)
                    .Select(s => s.Votos).WithAlias(() => eleicaoAutor.Votos)
                    .Select(s => s.Coligacao).WithAlias(() => eleicaoAutor.Coligacao)
                    .Select(s => s.Ordem).WithAlias(() => eleicaoAutor.Ordem)
                    .Select(s => s.Eleicao.Id).WithAlias(() => eleicaoAutor.IdEleicao))
                .TransformUsing(Transformers.AliasToBean<EleicaoAutorTransfer>())
                .List<EleicaoAutorTransfer>();
            if (!retorno.Any())
                retorno.Add(new EleicaoAutorTransfer());
            return retorno;
        }

        public static IEnumerable<EleicaoAutorTransfer> Listar(ISession session, List<Int64> ids)
        {
            // For 0 to 1000 ids, a single IN clause on Eleicao.Id is used. At 1001 ids, the table
            // is read unfiltered and rows for every election come back, told apart only by
            // IdEleicao.
            return ids.Count <= 1000 ? Listar(session, Restrictions.In("Eleicao.Id", ids)) : Listar(session);
        }

        public static IEnumerable<EleicaoAutorTransfer> Listar(ISession session, long id)
        {
            // Single-election variant; an election with no candidates yields one blank row.
            return Listar(session, Restrictions.Eq("Eleicao.Id", id));
        }
    }
}
