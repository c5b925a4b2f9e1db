/*
 * Builds the rows for a report of documents linked to parent documents, one row per document with
 * a combined author line. Each public entry point turns its parent-id input into an NHibernate
 * restriction and calls the restricted private Listar; the one exception is a list of more than
 * 1000 ids, which falls back to the unrestricted overload. Both private Listar methods run the
 * same left-joined QueryOver, which returns one flat row per document, link and author
 * combination. They then group those rows by document Id and build Autoria from the author
 * columns. When asked, they replace an empty result with one blank row.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Criterion.Lambda;
using System;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// The data contract carries only the members that have an Order; the raw author columns and
    /// Autoria are excluded from it.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Subdocumento")]
    public class SubDocumentoTransfer
    {
        [DataMember(Order = 0)]
        public long Id { get; set; }

        [DataMember(Order = 1)]
        public string Documento { get; set; }

        [DataMember(Order = 2)]
        public string SubTipo { get; set; }

        [DataMember(Order = 3)]
        public DateTime Data { get; set; }

        [IgnoreDataMember]
        public bool TemData
        {
            // True only when Data is after the smallest SQL Server datetime, which excludes an
            // unset DateTime.MinValue.
            get { return (Data > SqlDateTime.MinValue.Value); }
        }

        [DataMember(Order = 4)]
        public string Assunto { get; set; }

        [DataMember(Order = 5)]
        public long IdPai { get; set; }

        /// <summary>
        /// This and the next four properties are filled per query row, one row per author, and are
        /// only read while Autoria is being built.
        /// </summary>
        [IgnoreDataMember]
        public AutorIniciativa AutorIniciativa { get; set; }

        [IgnoreDataMember]
        public string AutorNome { get; set; }

        [IgnoreDataMember]
        public string AutorApelido { get; set; }

        [IgnoreDataMember]
        public bool AutorUsarApelido { get; set; }

        [IgnoreDataMember]
        public int AutorOrdem { get; set; }

        [IgnoreDataMember]
        public string Autoria { get; set; }


        /// <summary>
        /// Returns a single blank row, matching what the Listar methods return for an empty result
        /// when criarum is true.
        /// </summary>
        public static IEnumerable<SubDocumentoTransfer> Vazio()
        {
            return new List<SubDocumentoTransfer> { new SubDocumentoTransfer() };
        }

        /// <summary>
        /// Unfiltered variant, reached when the parent-id list is too long for an IN clause; it
        /// returns rows for every document in the session's database.
        /// </summary>
        private static IEnumerable<SubDocumentoTransfer> Listar(ISession session, bool criarum = true)
        {

            TipoDocumentoModel tipoDocumento = null;
            DocumentoVinculoModel vinculo = null;
            DocumentoModel documentoPai = null;
            DocumentoModel documentoFilho = null;
            SubDocumentoTransfer subDocumento = null;
            TipoDocumentoVinculoModel tipoDocumentoVinculo = null;
            SubTipoDocumentoModel subTipo = null;
            DocumentoAutorModel documentoAutor = null;
            AutorModel autor = null;

            // The QueryOver aliases take the local variable names, so the string restrictions
            // built elsewhere ("documentoPai.Id", "tipoDocumentoVinculo.TipoVinculo") depend on
            // these names staying as they are. Left joins keep documents that have no link,
            // subtype or author, and leave those columns null.
            var resultado = session.QueryOver<DocumentoModel>()
                .JoinAlias(ja => ja.Vinculos, () => vinculo, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.SubTipo, () => subTipo, JoinType.LeftOuterJoin)
                .JoinAlias(ja => vinculo.Pai, () => documentoPai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => vinculo.Filho, () => documentoFilho, JoinType.LeftOuterJoin)
                .JoinAlias(() => vinculo.TipoDocumentoVinculo, () => tipoDocumentoVinculo, JoinType.LeftOuterJoin)
                .JoinAlias(() => documentoFilho.Autores, () => documentoAutor, JoinType.LeftOuterJoin)
                .JoinAlias(() => documentoAutor.Autor, () => autor, JoinType.LeftOuterJoin)
                .SelectList(sl =>
                    sl.Select(s => s.Id).WithAlias(() => subDocumento.Id)
                      .Select(s => s.Descricao).WithAlias(() => subDocumento.Documento)
                      .Select(s => subTipo.Descricao).WithAlias(() => subDocumento.SubTipo)
                      .Select(s => s.Data).WithAlias(() => subDocumento.Data)
                      .Select(s => s.Assunto).WithAlias(() => subDocumento.Assunto)
                      .Select(s => documentoAutor.Iniciativa).WithAlias(() => subDocumento.AutorIniciativa)
                      .Select(s => autor.Nome).WithAlias(() => subDocumento.AutorNome)
                      .Select(s => autor.Apelido).WithAlias(() => subDocumento.AutorApelido)
                      .Select(s => documentoAutor.UsarApelido).WithAlias(() => subDocumento.AutorUsarApelido)
                      .Select(s => documentoAutor.Ordem).WithAlias(() => subDocumento.AutorOrdem)
                      .Select(() => documentoPai.Id).WithAlias(() => subDocumento.IdPai)
                ).TransformUsing(Transformers.AliasToBean<SubDocumentoTransfer>()).List<SubDocumentoTransfer>();

            // The placeholder has Id 0, so it passes through the grouping below as a single row
            // with an empty Autoria.
            if (criarum && !resultado.Any())
            {
                resultado.Add(new SubDocumentoTransfer());
            }

            // Rows are grouped by document Id alone, so Documento, Data, IdPai and the other
            // fields come from the first row of each group. Only Autor and CoAutor rows go
            // into Autoria, sorted by AutorOrdem, using the nickname when UsarApelido is set.
            // Example: rows (Autor, Nome "A", ordem 1), (CoAutor, Apelido "B", UsarApelido
            // true, ordem 2) and a row with another Iniciativa give "A, B".
            return resultado.GroupBy(gb => gb.Id).Select(s =>
                {
                    var registro = s.First();
                    registro.Autoria = string.Join(", ", s.Where(w => w.AutorIniciativa == AutorIniciativa.Autor || w.AutorIniciativa == AutorIniciativa.CoAutor).OrderBy(ob => ob.AutorOrdem).Select(ss => ss.AutorUsarApelido ? ss.AutorApelido : ss.AutorNome));
                    return registro;
                }).ToList();
        }

        /// <summary>
        /// Same query and grouping as the unfiltered overload; the restriction is applied after the
        /// joins, so it can refer to any alias, such as documentoPai or tipoDocumentoVinculo.
        /// </summary>
        private static IEnumerable<SubDocumentoTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
        {

            TipoDocumentoModel tipoDocumento = null;
            DocumentoVinculoModel vinculo = null;
            DocumentoModel documentoPai = null;
            DocumentoModel documentoFilho = null;
            SubDocumentoTransfer subDocumento = null;
            TipoDocumentoVinculoModel tipoDocumentoVinculo = null;
            SubTipoDocumentoModel subTipo = null;
            DocumentoAutorModel documentoAutor = null;
            AutorModel autor = null;

            var resultado = session.QueryOver<DocumentoModel>()
                .JoinAlias(ja => ja.Vinculos, () => vinculo, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.TipoDocumento, () => tipoDocumento, JoinType.LeftOuterJoin)
                .JoinAlias(ja => ja.SubTipo, () => subTipo, JoinType.LeftOuterJoin)
                .JoinAlias(ja => vinculo.Pai, () => documentoPai, JoinType.LeftOuterJoin)
                .JoinAlias(ja => vinculo.Filho, () => documentoFilho, JoinType.LeftOuterJoin)
                .JoinAlias(() => vinculo.TipoDocumentoVinculo, () => tipoDocumentoVinculo, JoinType.LeftOuterJoin)
                .JoinAlias(() => documentoFilho.Autores, () => documentoAutor, JoinType.LeftOuterJoin)
                .JoinAlias(() => documentoAutor.Autor, () => autor, JoinType.LeftOuterJoin)
                .SelectList(sl => 
                    sl.Select(s => s.Id).WithAlias(() => subDocumento.Id)
                      .Select(s => s.Descricao).WithAlias(() => subDocumento.Documento)
                      .Select(s => subTipo.Descricao).WithAlias(() => subDocumento.SubTipo)
                      .Select(s => s.Data).WithAlias(() => subDocumento.Data)
                      .Select(s => s.Assunto).WithAlias(() => subDocumento.Assunto)
                      .Select(s => documentoAutor.Iniciativa).WithAlias(() => subDocumento.AutorIniciativa)
                      .Select(s => autor.Nome).WithAlias(() => subDocumento.AutorNome)
                      .Select(s => autor.Apelido).WithAlias(() => subDocumento.AutorApelido)
                      .Select(s => documentoAutor.UsarApelido).WithAlias(() => subDocumento.AutorUsarApelido)
                      .Select(s => documentoAutor.Ordem).WithAlias(() => subDocumento.AutorOrdem)
                      .Select(()  => documentoPai.Id).WithAlias( () => subDocumento.IdPai)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<SubDocumentoTransfer>()).List<SubDocumentoTransfer>();

            if (criarum && !resultado.Any())
            {
                resultado.Add(new SubDocumentoTransfer());
            }

            return resultado.GroupBy(gb => gb.Id).Select(s =>
                {
                    var registro = s.First();
                    registro.Autoria = string.Join(", ", s.Where(w => w.AutorIniciativa == AutorIniciativa.Autor || w.AutorIniciativa == AutorIniciativa.CoAutor).OrderBy(ob => ob.AutorOrdem).Select(ss => ss.AutorUsarApelido ? ss.AutorApelido : ss.AutorNome));
                    return registro;
                }).ToList();            
        }


        /// <summary>
        /// Always keeps only links whose type is UmParaUm. With 1500 ids, the IN clause is left
        /// out and every link of that type is returned whatever its parent, so the caller must
        /// filter by parent.
        /// </summary>
        public static IEnumerable<SubDocumentoTransfer> ListarUmParaUm(ISession session, List<long> ids, bool criarum = true)
        {
            var criteriaId = Restrictions.Conjunction().Add(Restrictions.Eq("tipoDocumentoVinculo.TipoVinculo", TipoDocumentoVinculo.UmParaUm));
            
            // Caso a lista de ids seja grande, o where in deve ser removido do critério principal. Ele deve ser colocado nas outras bases
            // visto que o Postgre só suporta 1000 restrições em where in.
            if (ids.Count <= 1000)
                criteriaId.Add(Restrictions.In("documentoPai.Id", ids));
            
            // The conjunction is passed as one criterion, so the link-type filter and the optional
            // IN filter are applied together.
            return Listar(session, criteriaId, criarum); 
        }

        /// <summary>
        /// Up to 1000 ids filter by parent with an IN clause; with 1001 or more, the query runs
        /// without any parent filter.
        /// </summary>
        public static IEnumerable<SubDocumentoTransfer> Listar(ISession session, List<long> ids, bool criarum = true)
        {
            if (ids.Count <= 1000)
                return Listar(session, Restrictions.In("documentoPai.Id", ids), criarum);

            return Listar(session, criarum);
        }

        public static IEnumerable<SubDocumentoTransfer> Listar(ISession session, long id, bool criarum = true)
        {
            // A single parent uses an equality test, so it never meets the IN-clause size limit.
            return Listar(session, Restrictions.Eq("documentoPai.Id", id), criarum);
        }


    }

}
