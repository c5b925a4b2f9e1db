/*
 * Builds report rows for document labels, either from loaded document models or from an NHibernate
 * criteria projection. The model path maps each document to one label, or merges the documents
 * that share a process into one label whose description lists their numbers by year. The criteria
 * path projects flat rows, one for each author and classification pairing, and then folds rows
 * with the same Id into one label with comma-joined authors and classifications. Both paths return
 * fully materialised lists.
 */
namespace Cydebex.Siscam.Relatorios.Transfers
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Globalization;
    using System.Linq;

    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Transform;

    using Dados.Models;

    public class EtiquetaDocumentoTransfer
    {
        #region Propriedades Públicas
        public long Id { get; set; }
        public string Documento { get; set; }

        public int ProtocoloNumero { get; set; }
        public int ProtocoloAno { get; set; }
        public DateTime ProtocoloData { get; set; }

        public bool TemProtocoloData
        {
            get { return ProtocoloData > SqlDateTime.MinValue.Value; }
        }

        public DateTime ProtocoloHora { get; set; }

        public bool TemProtocoloHora
        {
            get { return ProtocoloHora > SqlDateTime.MinValue.Value; }
        }

        public int ProcessoNumero { get; set; }
        public string ProcessoComplemento { get; set; }
        public int ProcessoAno { get; set; }
        public int TipoNumeracaoProcesso { get; set; }

        public DateTime Data { get; set; }

        public bool TemData
        {
            get { return Data > SqlDateTime.MinValue.Value; }
        }

        public string Situacao { get; set; }
        public string Autores { get; set; }
        public int CaixaNumero { get; set; }
        public int CaixaAno { get; set; }
        public string Classificacao { get; set; }
        public string Quorum { get; set; }
        public string Regime { get; set; }
        public string Assunto { get; set; }
        public string Observacoes { get; set; }

        public bool Saltar { get; set; }

        #endregion Propriedades Públicas

        #region Métodos Estáticos Públicos

        /// <summary>
        /// Maps each document to one label. Process, protocol and box fields fall back to zero or
        /// an empty string when the document has no process, no protocol or no box link, and
        /// protocol date and time fall back to SqlDateTime.MinValue. TipoDocumento and its
        /// TipoNumeracaoProcesso are read without checks, so every document must have them. ToList
        /// runs the mapping once, here, instead of on each enumeration.
        /// </summary>
        public static IEnumerable<EtiquetaDocumentoTransfer> Listar(IEnumerable<DocumentoModel> documentos)
        {
            return documentos.Select(ds => new EtiquetaDocumentoTransfer
                                               {
                                                   Id = ds.Id,
                                                   Documento = ds.DescricaoCompleta,
                                                   Data = ds.Data,
                                                   ProcessoNumero = ds.TemProcesso && ds.Processo.Numero.HasValue ? ds.Processo.Numero.Value : 0,
                                                   ProcessoComplemento = ds.TemProcesso && ds.Processo.Complemento.HasValue ? ds.Processo.Complemento.Value.ToString(CultureInfo.InvariantCulture) : string.Empty,
                                                   ProcessoAno = ds.TemProcesso && ds.Processo.Ano.HasValue ? ds.Processo.Ano.Value : 0,
                                                   TipoNumeracaoProcesso = (int)ds.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao,
                                                   ProtocoloNumero = ds.TemProtocolo ? ds.Protocolo.Numero : 0,
                                                   ProtocoloAno = ds.TemProtocolo ? ds.Protocolo.Ano : 0,
                                                   ProtocoloData = ds.TemProtocolo ? ds.Protocolo.Data : SqlDateTime.MinValue.Value,
                                                   ProtocoloHora = ds.TemProtocolo ? ds.Protocolo.Hora : SqlDateTime.MinValue.Value,
                                                   Assunto = ds.Assunto,
                                                   Observacoes = ds.Observacoes,
                                                   Situacao = ds.SituacaoDescricao,
                                                   Regime = ds.RegimeDescricao,
                                                   Quorum = ds.QuorumDescricao,
                                                   CaixaNumero = ds.CaixaVinculo != null ? ds.CaixaVinculo.Caixa.Numero : 0,
                                                   CaixaAno = ds.CaixaVinculo != null ? ds.CaixaVinculo.Caixa.Ano : 0,
                                                   Autores = ds.Autoria("{0}"),
                                                   Classificacao = ds.Classificacao,
                                               }).ToList();

        }

        /// <summary>
        /// Produces one label per process. The header fields come from the first document of each
        /// process group, while Id, authors, box and the other descriptive fields keep their
        /// defaults. The Documento text is descricao followed by the per-year number lists joined
        /// with " e ". For example, descricao "Ofícios" with documents 1 and 2 of year X and 5 of
        /// year Y in one process gives "Ofícios 1, 2 de X e 5 de Y".
        /// </summary>
        public static IEnumerable<EtiquetaDocumentoTransfer> ListarAgrupado(IList<DocumentoModel> documentos, string descricao)
        {
            return AgruparDocumentosPorProcesso(documentos)
                .Select(s =>
                {
                    // GroupBy never yields an empty group, so First always finds a document.
                    var documento = s.First();
                    var anos = AgruparDocumentosPorAno(s);
                    var docs = MontarDocumentosPorAno(anos);

                    return new EtiquetaDocumentoTransfer
                               {
                                   Data = documento.Data,
                                   ProcessoNumero = documento.TemProcesso && documento.Processo.Numero.HasValue ? documento.Processo.Numero.Value : 0,
                                   ProcessoComplemento = documento.TemProcesso && documento.Processo.Complemento.HasValue ? documento.Processo.Complemento.Value.ToString(CultureInfo.InvariantCulture) : string.Empty,
                                   ProcessoAno = documento.TemProcesso && documento.Processo.Ano.HasValue ? documento.Processo.Ano.Value : 0,
                                   TipoNumeracaoProcesso = (int)documento.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao,
                                   ProtocoloNumero = documento.TemProtocolo ? documento.Protocolo.Numero : 0,
                                   ProtocoloAno = documento.TemProtocolo ? documento.Protocolo.Ano : 0,
                                   ProtocoloData = documento.TemProtocolo ? documento.Protocolo.Data : SqlDateTime.MinValue.Value,
                                   ProtocoloHora = documento.TemProtocolo ? documento.Protocolo.Hora : SqlDateTime.MinValue.Value,
                                   Documento = descricao + " " + string.Join(" e ", docs)
                               };
                }).ToList();
        }
        #endregion

        #region Métodos Estáticos Privados
        /// <summary>
        /// Groups keep the order in which each year first appears, and each group keeps the
        /// documents' input order, so the label text follows the input order.
        /// </summary>
        private static List<IGrouping<int, DocumentoModel>> AgruparDocumentosPorAno(IGrouping<DocumentoModel.ProcessoModel, DocumentoModel> s)
        {
            return s.GroupBy(ss => ss.Ano).ToList();
        }
        /// <summary>
        /// Documents are grouped by their Processo object using its default equality, so which
        /// documents share a label depends on how ProcessoModel compares. Documents whose Processo
        /// is null all share one group.
        /// </summary>
        private static List<IGrouping<DocumentoModel.ProcessoModel, DocumentoModel>> AgruparDocumentosPorProcesso(IList<DocumentoModel> documentos)
        {
            return documentos.GroupBy(gb => gb.Processo).ToList();
        }
        /// <summary>
        /// Builds one "numbers de year" string per year group. For example, numbers 3 and 7 of year
        /// X give "3, 7 de X". The year is read from the group's first document, which always
        /// equals the group key.
        /// </summary>
        private static List<string> MontarDocumentosPorAno(List<IGrouping<int, DocumentoModel>> anos)
        {
            return anos.Select(ss =>
                {
                    var ds = ss.First();
                    return string.Format("{0} de {1}", string.Join(", ", ss.Select(sss => sss.Numero)), ds.Ano);
                }).ToList();
        }
        #endregion

        #region NHibernate

        /// <summary>
        /// Projects the document query into flat label rows and then merges them. The base criteria
        /// is cloned, so the caller's criteria gets none of the aliases, projection or transformer
        /// added here and can be reused. The aliases cl, av and cx are used but not created here,
        /// so the base criteria must already define them. Author and classification are left outer
        /// joins, so a document with no author or classification still yields a row with those
        /// columns null.
        /// </summary>
        public static IEnumerable<EtiquetaDocumentoTransfer> Listar(ICriteria criteriosBase)
        {
            var criterios = (ICriteria)criteriosBase.Clone();

            var proj = Projections.ProjectionList();

            criterios.CreateAlias("TipoDocumento", "td");
            criterios.CreateAlias("cl.Tipo", "clt", JoinType.LeftOuterJoin);
            criterios.CreateAlias("av.Autor", "a", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
            // These inner joins drop any document without a TipoDocumento or without a process
            // numbering type.
            criterios.CreateAlias("td.TipoNumeracaoProcesso", "tnp");
            
            // Id do Documento
            proj.Add(Projections.Property("Id"), "Id");
            // Descrição do Documento
            proj.Add(Projections.Property("DescricaoCompleta"), "Documento");
            // Data do Documento
            proj.Add(Projections.Property("Data"), "Data");
            // Número do Processo
            proj.Add(Projections.Property("Processo.Numero"), "ProcessoNumero");
            // Complemento do Processo
            proj.Add(Projections.Property("Processo.Complemento"), "ProcessoComplemento");
            // Ano do Processo
            proj.Add(Projections.Property("Processo.Ano"), "ProcessoAno");
            // Tipo numeração do Processo
            proj.Add(Projections.Property("tnp.TipoNumeracao"), "TipoNumeracaoProcesso");
            // Número do Protocolo
            proj.Add(Projections.Property("p.Numero"), "ProtocoloNumero");
            // Ano do Protocolo
            proj.Add(Projections.Property("p.Ano"), "ProtocoloAno");
            // Data do Protocolo
            proj.Add(Projections.Property("p.Data"), "ProtocoloData");
            // Hora do Protocolo
            proj.Add(Projections.Property("p.Hora"), "ProtocoloHora");
            // Assunto do Documento
            proj.Add(Projections.Property("Assunto"), "Assunto");
            // Observações do Documento
            proj.Add(Projections.Property("Observacoes"), "Observacoes");
            // Descrição da situação do Documento
            proj.Add(Projections.Property("s.Descricao"), "Situacao");
            // Descrição do Regime do Documento
            proj.Add(Projections.Property("r.Descricao"), "Regime");
            // Descrição do Quorum do Documento
            proj.Add(Projections.Property("q.Descricao"), "Quorum");
            // Número da Caixa
            proj.Add(Projections.Property("cx.Numero"), "CaixaNumero");
            // Ano da Caixa 
            proj.Add(Projections.Property("cx.Ano"), "CaixaAno");
            // Autores 
            proj.Add(Projections.Property("a.Nome"), "Autores");
            // Descrição da Classificação
            proj.Add(Projections.Property("clt.Descricao"), "Classificacao");

            // AliasToBean fills each row by matching the projection aliases to this class's
            // property names, so every alias above must match a property exactly.
            criterios.SetProjection(proj);
            criterios.SetResultTransformer(Transformers.AliasToBean<EtiquetaDocumentoTransfer>());

            return AgruparClassificacoesAutorias(criterios);
        }

        /// <summary>
        /// Runs the query and folds the rows sharing an Id into the first row of their group, which
        /// is changed in place and returned. Distinct values are kept in the order first seen. A
        /// document with authors A and B and classifications X and Y comes back as four rows and
        /// leaves as one label with Classificacao "X, Y" and Autores "A, B".
        /// </summary>
        private static List<EtiquetaDocumentoTransfer> AgruparClassificacoesAutorias(ICriteria _criterios)
        {
            return _criterios.List<EtiquetaDocumentoTransfer>()
                .GroupBy(gb => gb.Id)
                .Select(s =>
                {
                    var etiqueta = s.First();

                    etiqueta.Classificacao = string.Join(", ", s.GroupBy(gb => gb.Classificacao).Select(sm => sm.First().Classificacao));
                    etiqueta.Autores = string.Join(", ", s.GroupBy(gb => gb.Autores).Select(sm => sm.First().Autores));
                    return etiqueta;
                }).ToList();
        }

        #endregion
    }
}
