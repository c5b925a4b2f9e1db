/*
 * Holds the NHibernate-mapped entities that link lookup values, session documents, attendance
 * lists, votes, document templates, amendments, personal data, party changes and employees, plus
 * static queries on TipoModel that read lookup values for one kind. Each query either reads
 * TipoModel rows directly or goes through the TipoPorDocumentoModel and TipoPorAutorModel link
 * rows and projects to the linked TipoModel. The overloads that take a text put an unsaved
 * TipoModel carrying that text at the head of the result. SessaoDocumentoModel owns an ordered
 * list of SessaoDocumentoVinculoModel rows, and its publish and document-list methods walk that
 * list. ListaFrequenciaModel and VotacaoModel likewise own lists of FrequenciaModel and VotoModel
 * entries.
 */
namespace Cydebex.Siscam.Dados.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using NHibernate.Linq;

    /// <summary>
    /// Vínculos - Tipos
    /// </summary>
    [Serializable, Description("Vínculos - Tipos")]
    public class TipoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        /// <summary>
        /// Kind of lookup value; every query below filters on it, so a row is only returned for the
        /// kind it was saved under.
        /// </summary>
        public virtual Tipo Tipo { get; set; }

        public virtual string Descricao { get; set; }

        /// <summary>
        /// The constructor and every placeholder entry set this to the same text as Descricao.
        /// </summary>
        public virtual string Descricoes { get; set; }

        /// <summary>
        /// Sort key for the Listar overloads; the ListarPelaDescricao overloads sort by Descricao
        /// instead.
        /// </summary>
        public virtual int Ordem { get; set; }

        /// <summary>
        /// Only the overloads that take a bool ativo filter on this flag; every other query returns
        /// active and inactive rows alike.
        /// </summary>
        public virtual bool Ativo { get; set; }

        public override string ToString()
        {
            return Tipo + ": " + Descricao;
        }

        /// <summary>
        /// NHibernate builds loaded entities through this parameterless constructor, and the
        /// placeholder entries in the queries use it with object initializers.
        /// </summary>
        public TipoModel()
        {
        }

        /// <summary>
        /// Throws NullReferenceException on a null description, because Length is read before
        /// anything else; Ordem and Ativo keep their defaults of 0 and false.
        /// </summary>
        public TipoModel(Tipo tipo, string descricao)
        {
            // A 300-character text keeps only its characters 0 to 254, and both description
            // properties receive the cut value.
            if (descricao.Length > 255)
            {
                descricao = descricao.Substring(0, 255);
            }

            Tipo = tipo;
            Descricao = Descricoes = descricao;
        }

        /// <summary>
        /// The filter and sort are translated into the database query, and ToList executes it at
        /// once, so the session must still be open.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo)
        {
            return session.Query<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .OrderBy(ob => ob.Ordem)
                .ToList();
        }

        /// <summary>
        /// Passing false returns only the inactive rows, not every row, because the flag is
        /// compared for equality.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, bool ativo)
        {
            return session.Query<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .Where(w => w.Ativo == ativo)
                .OrderBy(ob => ob.Ordem)
                .ToList();
        }

        /// <summary>
        /// The placeholder at index 0 has Id 0 and the default Tipo and is never saved; it is added
        /// even when the text is null, so the list always has one more entry than the query
        /// returns.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(session.Query<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .OrderBy(ob => ob.Ordem)
                .ToList());

            return lista;
        }

        /// <summary>
        /// Same placeholder-then-query layout as the text overload, with the query limited to rows
        /// whose Ativo equals the flag.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, string texto, bool ativo)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(session.Query<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .Where(w => w.Ativo == ativo)
                .OrderBy(ob => ob.Ordem)
                .ToList());

            return lista;
        }

        /// <summary>
        /// Same as the text overload of Listar, except the queried rows follow alphabetical
        /// Descricao order; the placeholder stays first whatever its text.
        /// </summary>
        public static IList<TipoModel> ListarPelaDescricao(NHibernate.ISession session, Tipo tipo, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(session.Query<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .OrderBy(ob => ob.Descricao)
                .ToList());

            return lista;
        }

        /// <summary>
        /// Reads the link rows for one document type, keeps those whose linked value has the
        /// requested kind and returns the linked values sorted by description; no Distinct is
        /// applied, so each matching link row yields one entry, and Ativo is not checked.
        /// </summary>
        public static IList<TipoModel> ListarPelaDescricao(NHibernate.ISession session, Tipo tipo, TipoDocumentoModel tipoDocumento)
        {
            return session.Query<TipoPorDocumentoModel>()
                .Where(w => w.TipoDocumento == tipoDocumento && w.Tipo.Tipo == tipo)
                .OrderBy(ob => ob.Tipo.Descricao)
                .Select(s => s.Tipo)
                .ToList();
        }

        /// <summary>
        /// Same link-row query as the document-type ListarPelaDescricao, sorted by the linked
        /// value's Ordem instead.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, TipoDocumentoModel tipoDocumento)
        {
            return session.Query<TipoPorDocumentoModel>()
                .Where(w => w.TipoDocumento == tipoDocumento && w.Tipo.Tipo == tipo)
                .OrderBy(ob => ob.Tipo.Ordem)
                .Select(s => s.Tipo)
                .ToList();
        }

        /// <summary>
        /// Delegates to the document-type Listar overload, so the queried entries after the
        /// placeholder follow Ordem.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, TipoDocumentoModel tipoDocumento, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(Listar(session, tipo, tipoDocumento));

            return lista;
        }

        /// <summary>
        /// Delegates to the document-type ListarPelaDescricao overload, so the entries after the
        /// placeholder follow Descricao.
        /// </summary>
        public static IList<TipoModel> ListarPelaDescricao(NHibernate.ISession session, Tipo tipo, TipoDocumentoModel tipoDocumento, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(ListarPelaDescricao(session, tipo, tipoDocumento));

            return lista;
        }

        /// <summary>
        /// Matches link rows whose document type Id is in the list, which NHibernate turns into an
        /// IN condition, and sorts by description; a value linked to two of the listed types
        /// appears once per link row.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, List<long> tiposDocumento)
        {
            return session.Query<TipoPorDocumentoModel>()
                .Where(w => tiposDocumento.Contains(w.TipoDocumento.Id))
                .Where(w => w.Tipo.Tipo == tipo)
                .OrderBy(ob => ob.Tipo.Descricao)
                .Select(sl => sl.Tipo)
                .ToList();
        }

        /// <summary>
        /// Same projection as the document-type queries, but through the link rows keyed by author
        /// type.
        /// </summary>
        public static IList<TipoModel> ListarPelaDescricao(NHibernate.ISession session, Tipo tipo, TipoAutor tipoAutor)
        {
            return session.Query<TipoPorAutorModel>()
                .Where(w => w.TipoAutor == tipoAutor && w.Tipo.Tipo == tipo)
                .OrderBy(ob => ob.Tipo.Descricao)
                .Select(s => s.Tipo)
                .ToList();
        }

        /// <summary>
        /// Author-type link query sorted by the linked value's Ordem.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, TipoAutor tipoAutor)
        {
            return session.Query<TipoPorAutorModel>()
                .Where(w => w.TipoAutor == tipoAutor && w.Tipo.Tipo == tipo)
                .OrderBy(ob => ob.Tipo.Ordem)
                .Select(s => s.Tipo)
                .ToList();
        }

        /// <summary>
        /// Placeholder first, then the author-type Listar result in Ordem order.
        /// </summary>
        public static IList<TipoModel> Listar(NHibernate.ISession session, Tipo tipo, TipoAutor tipoAutor, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(Listar(session, tipo, tipoAutor));

            return lista;
        }

        /// <summary>
        /// Placeholder first, then the author-type ListarPelaDescricao result in description order.
        /// </summary>
        public static IList<TipoModel> ListarPelaDescricao(NHibernate.ISession session, Tipo tipo, TipoAutor tipoAutor, string texto)
        {
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto, Descricoes = texto } };

            lista.AddRange(ListarPelaDescricao(session, tipo, tipoAutor));

            return lista;
        }
    } // fim classe TipoModel

    // -----------------------

    /// <summary>
    /// Vínculos - Documentos de Sessao e Documentos
    /// </summary>
    [Serializable, Description("Vínculos - Documentos de Sessao e Documentos")]
    public class SessaoDocumentoVinculoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual SessaoDocumentoModel SessaoDocumento { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual TipoModel Fase { get; set; }

        public virtual SessaoDocumentoModel Origem { get; set; }

        public virtual TipoComposicaoSessaoModel Composicao { get; set; }

        /// <summary>
        /// Position among the session document's links; SessaoDocumentoModel.DocumentosVinculados
        /// sorts by it.
        /// </summary>
        public virtual int Ordem { get; set; }

        /// <summary>
        /// SessaoDocumentoModel.PublicarTudo overwrites this on every link of a session document.
        /// </summary>
        public virtual bool Publicar { get; set; }

        /// <summary>
        /// Excluded from XML serialization, so it is never part of the serialized entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public override string ToString()
        {
            // The null-conditional calls render a missing part as empty text, so a link without
            // Fase ends in "- Fase: ".
            return SessaoDocumento?.ToString() + " - Documento: " + Documento?.ToString() + " - Fase: " + Fase?.ToString();
        }

        public SessaoDocumentoVinculoModel()
        {
        }
    } // fim classe SessaoDocumentoVinculoModel

    // -----------------------

    /// <summary>
    /// Sessões - Frequências
    /// </summary>
    [Serializable, Description("Sessões - Frequências")]
    public class ListaFrequenciaModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual TipoModel Momento { get; set; }

        public virtual DateTime Hora { get; set; }

        public virtual string Observacoes { get; set; }

        public virtual SessaoModel Sessao { get; set; }

        public virtual bool Publicar { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual IList<FrequenciaModel> Frequencias { get; set; }

        /// <summary>
        /// Filters the already loaded list in memory; an id of zero or less skips that filter, so
        /// (0, 5) returns every entry whose Presenca.Id is 5 and (0, 0) returns a new list of all
        /// entries. With a positive autorId, an entry with a null Autor throws.
        /// </summary>
        public virtual IList<FrequenciaModel> FrequenciasPeloAutorFrequencia(long autorId, long presencaId)
        {
            IQueryable<FrequenciaModel> lista = Frequencias.AsQueryable();

            if (autorId > 0)
            {
                lista = lista.Where(w => w.Autor.Id == autorId);
            }

            if (presencaId > 0)
            {
                lista = lista.Where(w => w.Presenca.Id == presencaId);
            }

            return lista.ToList();
        }

        public override string ToString()
        {
            // Requires Sessao to be set, since Descricao is read without a null check; Hora prints
            // as 24-hour hours and minutes, e.g. 14:05.
            return Sessao.Descricao + " - Frequência: " + Momento?.ToString() + " - Hora: " + Hora.ToString("HH:mm");
        }

        public ListaFrequenciaModel()
        {
            // Starts with an empty list so entries can be added to a new list before it is saved.
            Frequencias = new List<FrequenciaModel>();
        }

        /// <summary>
        /// Counts entries whose Presenca has the same Id as the given lookup value and reports no
        /// matches as null rather than 0; for example, three matching entries give 3, none gives
        /// null.
        /// </summary>
        public virtual int? Total(TipoModel tipoFrequencia)
        {
            int total = Frequencias.Count(c => c.Presenca.Id == tipoFrequencia.Id);

            return total > 0 ? (int?)total : null;
        }

        public virtual bool TemObservacoes()
        {
            return !string.IsNullOrEmpty(Observacoes);
        }
    } // fim classe ListaFrequenciaModel

    // -----------------------

    /// <summary>
    /// Sessões - Frequências
    /// </summary>
    [Serializable, Description("Sessões - Frequências")]
    public class FrequenciaModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual ListaFrequenciaModel ListaFrequencia { get; set; }

        /// <summary>
        /// Chooses Apelido over Nome in AutorDescricao and ToString.
        /// </summary>
        public virtual bool UsarApelido { get; set; }

        public virtual AutorModel Autor { get; set; }

        public virtual TipoModel Presenca { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Computed on every read and excluded from XML serialization; requires Autor to be set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual string AutorDescricao => UsarApelido ? Autor.Apelido : Autor.Nome;

        public override string ToString()
        {
            return ListaFrequencia?.ToString() + " - Autor: " + (UsarApelido ? Autor.Apelido : Autor.Nome);
        }

        public FrequenciaModel()
        {

        }
    } // fim classe FrequenciaModel

    // -----------------------

    /// <summary>
    /// Documentos - Modelos
    /// </summary>
    [Serializable, Description("Documentos - Modelos")]
    public class ModeloModel : IEntidade, ISincronizavel, IAuditoria
    {
        /// <summary>
        /// Backing field for Arquivo, filled on first read.
        /// </summary>
        private ArquivoModel _arquivo;

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        /// <summary>
        /// The getter never returns null: reading an unset Arquivo creates an empty ArquivoModel
        /// and keeps it, so later reads return that same instance.
        /// </summary>
        public virtual ArquivoModel Arquivo { get => _arquivo ?? (_arquivo = new ArquivoModel()); set => _arquivo = value; }

        public virtual ModeloConversao Converter { get; set; }

        public virtual bool Temporario { get; set; }

        public override string ToString()
        {
            // Description and extension are joined with no separator between them; a missing
            // TipoDocumento renders as empty text.
            return TipoDocumento?.ToString() + " - Arquivo: " + Arquivo.Descricao + Arquivo.Extensao;
        }

        public ModeloModel()
        {
        }
    } // ModeloModel

    // ---------------------

    /// <summary>
    /// Documentos - Alterações
    /// </summary>
    [Serializable, Description("Documentos - Alterações")]
    public class AlteracaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual TipoAlteracao TipoAlteracao { get; set; }

        public virtual DocumentoModel Pai { get; set; }

        public virtual DocumentoModel Filho { get; set; }

        public virtual string Resumo { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public override string ToString()
        {
            // Requires both Pai and Filho to be set, since DescricaoCompleta is read without null
            // checks.
            return Pai.DescricaoCompleta + " - Alteração: " + Filho.DescricaoCompleta;
        }

        public AlteracaoModel()
        {
        }

        /// <summary>
        /// TipoAlteracao and Resumo keep their defaults.
        /// </summary>
        public AlteracaoModel(DocumentoModel pai, DocumentoModel filho) : this()
        {
            Pai = pai;
            Filho = filho;
        }

        /// <summary>
        /// Returns the other side by comparing Ids: with Pai Id 10 and Filho Id 20, passing 10
        /// gives Filho, 20 gives Pai, and any other Id, such as 30, also gives Pai.
        /// </summary>
        public virtual DocumentoModel PaiOuFilho(DocumentoModel documento) => documento.Id == Pai.Id ? Filho : Pai;
    } // fim classe AlteracaoModel

    // -----------------------

    /// <summary>
    /// Sessão - Documentos
    /// </summary>
    [Serializable, Description("Sessão - Documentos")]
    public class SessaoDocumentoModel : DocumentoModel
    {
        public virtual SessaoModel Sessao { get; set; }

        /// <summary>
        /// Backing field for Documentos, created on first read.
        /// </summary>
        private IList<SessaoDocumentoVinculoModel> _documentos;

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual IList<SessaoDocumentoVinculoModel> Documentos
        {
            // The getter never returns null, so PublicarTudo and DocumentosVinculados can iterate
            // a new instance without checks.
            get => _documentos ?? (_documentos = new List<SessaoDocumentoVinculoModel>());
            set => _documentos = value;
        }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual IList<SessaoDocumentoVinculoModel> Origens { get; set; }

        public SessaoDocumentoModel()
        {
        }

        /// <summary>
        /// The session's Numero and Data go to the base constructor, so a null session throws
        /// before Sessao is assigned.
        /// </summary>
        public SessaoDocumentoModel(TipoDocumentoModel tipoDocumento, SessaoModel sessao)
            : base(tipoDocumento, sessao.Numero, sessao.Data)
        {
            Sessao = sessao;
        }

        /// <summary>
        /// Runs the base behaviour first, then sets Publicar on every link row to the same flag;
        /// the extension list is only passed to the base call.
        /// </summary>
        public override void PublicarTudo(bool flag, IEnumerable<string> extensoes)
        {
            base.PublicarTudo(flag, extensoes);

            foreach (var sessaoDocumento in Documentos)
            {
                sessaoDocumento.Publicar = flag;
            }
        }

        /// <summary>
        /// Puts this document first, then the linked documents by Ordem; links with Ordem 2 and 1
        /// give this, then the Ordem 1 document, then the Ordem 2 document. Equal Ordem values keep
        /// list order, and a link with a null Documento adds a null entry.
        /// </summary>
        public override List<DocumentoModel> DocumentosVinculados()
        {
            var documentos = Documentos.OrderBy(ob => ob.Ordem).Select(s => s.Documento).ToList();

            documentos.Insert(0, this);

            return documentos;
        }
    } // fim classe SessaoDocumentoModel

    // -----------------------

    /// <summary>
    /// Sessões - Votações
    /// </summary>
    [Serializable, Description("Sessões - Votações")]
    public class VotoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual VotacaoModel Votacao { get; set; }

        public virtual bool UsarApelido { get; set; }

        public virtual AutorModel Autor { get; set; }

        public virtual TipoVoto Voto { get; set; }

        /// <summary>
        /// Display label for each vote value; TipoVotoDescricao indexes it directly, so a value
        /// missing from the map throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<TipoVoto, string> Descricoes = new Dictionary<TipoVoto, string> { { TipoVoto.Favor, "A favor" }, { TipoVoto.Contra, "Contra" }, { TipoVoto.Branco, "Branco" }, { TipoVoto.Ausente, "Ausente" }, { TipoVoto.Abstencao, "Abstenção" }, { TipoVoto.NaoVota, "Não vota" }, { TipoVoto.NaoVotou, "Não votou" } };

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Computed on every read and excluded from XML serialization; requires Autor to be set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual string AutorDescricao => UsarApelido ? Autor.Apelido : Autor.Nome;

        public override string ToString()
        {
            return Votacao?.ToString() + " - " + (UsarApelido ? Autor.Apelido : Autor.Nome) + " - Voto: " + Voto.ToString();
        }

        /// <summary>
        /// Looks up the label for this entry's Voto, e.g. Abstencao gives "Abstenção".
        /// </summary>
        public virtual string TipoVotoDescricao()
        {
            return Descricoes[Voto];
        }

        /// <summary>
        /// Plural labels for vote totals; the methods are static and take the vote value, so they
        /// work without a VotoModel instance.
        /// </summary>
        private static readonly Dictionary<TipoVoto, string> DescricoesPlural = new Dictionary<TipoVoto, string> { { TipoVoto.Favor, "favoráveis" }, { TipoVoto.Contra, "contrários" }, { TipoVoto.Branco, "brancos" }, { TipoVoto.Ausente, "ausentes" }, { TipoVoto.Abstencao, "abstenções" }, { TipoVoto.NaoVota, "não votam" }, { TipoVoto.NaoVotou, "não votaram" } };

        /// <summary>
        /// For example, Contra gives "contrários"; a value missing from the map throws
        /// KeyNotFoundException.
        /// </summary>
        public static string TipoVotoDescricaoPlural(TipoVoto voto)
        {
            return DescricoesPlural[voto];
        }

        /// <summary>
        /// Singular counterparts of DescricoesPlural, used through TipoVotoDescricaoSingular.
        /// </summary>
        private static readonly Dictionary<TipoVoto, string> DescricoesSingular = new Dictionary<TipoVoto, string> { { TipoVoto.Favor, "favorável" }, { TipoVoto.Contra, "contrário" }, { TipoVoto.Branco, "branco" }, { TipoVoto.Ausente, "ausente" }, { TipoVoto.Abstencao, "abstenção" }, { TipoVoto.NaoVota, "não vota" }, { TipoVoto.NaoVotou, "não votou" } };

        public static string TipoVotoDescricaoSingular(TipoVoto voto)
        {
            // For example, Favor gives "favorável"; a missing value throws KeyNotFoundException
            // like the other lookups.
            return DescricoesSingular[voto];
        }

        public VotoModel()
        {
        }
    } // fim classe VotoModel

    // -----------------------

    /// <summary>
    /// Sessões - Votações
    /// </summary>
    [Serializable, Description("Sessões - Votações")]
    public class VotacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual SessaoModel Sessao { get; set; }

        public virtual TipoModel Tipo { get; set; }

        public virtual TipoModel Fase { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual DateTime Data { get; set; }

        public virtual string Observacoes { get; set; }

        /// <summary>
        /// The totals are stored on their own; nothing in this class derives them from the Votos
        /// list, and there are no totals for NaoVota or NaoVotou.
        /// </summary>
        public virtual int? Favor { get; set; }

        public virtual int? Contra { get; set; }

        public virtual int? Branco { get; set; }

        public virtual int? Ausente { get; set; }

        public virtual int? Abstencao { get; set; }

        public virtual TipoModel Resultado { get; set; }

        public virtual bool Publicar { get; set; }

        /// <summary>
        /// Sort position of this voting; only stored here.
        /// </summary>
        public virtual int Ordem { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual IList<VotoModel> Votos { get; set; }

        public override string ToString()
        {
            return Sessao?.ToString() + " - " + Documento?.ToString() + " - " + Tipo?.ToString();
        }

        public VotacaoModel()
        {
            // Starts with an empty list so votes can be added before the voting is saved; both
            // other constructors chain here.
            Votos = new List<VotoModel>();
        }

        /// <summary>
        /// Chains to this() first, so Votos is already initialized when Sessao and Documento are
        /// set.
        /// </summary>
        public VotacaoModel(SessaoModel sessao, DocumentoModel documento) : this()
        {
            Sessao = sessao;
            Documento = documento;
        }

        /// <summary>
        /// Chains through the two-argument constructor, so Votos, Sessao and Documento are set
        /// before the three lookup values.
        /// </summary>
        public VotacaoModel(SessaoModel sessao,
            DocumentoModel documento,
            TipoModel tipo,
            TipoModel fase,
            TipoModel resultado) : this(sessao, documento)
        {
            Tipo = tipo;
            Fase = fase;
            Resultado = resultado;
        }

        public virtual bool TemObservacoes()
        {
            return !string.IsNullOrEmpty(Observacoes);
        }

        /// <summary>
        /// Sets only this voting's flag; VotoModel entries have no Publicar of their own to update.
        /// </summary>
        public virtual void PublicarCaso(bool flag)
        {
            Publicar = flag;
        }

    } // fim classe VotacaoModel

    // -----------------------

    /// <summary>
    /// Pessoa - Dados
    /// </summary>
    [Serializable, Description("Pessoa - Dados")]
    public class PessoaDadosModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual string Rg { get; set; }

        public virtual string OrgaoEmissor { get; set; }

        public virtual string Cpf { get; set; }

        public virtual string PisPasep { get; set; }

        public virtual string TituloEleitorInscricao { get; set; }

        public virtual string TituloEleitorZona { get; set; }

        public virtual string TituloEleitorSecao { get; set; }

        public virtual DateTime? Nascimento { get; set; }

        public virtual string LocalNascimento { get; set; }

        public virtual DateTime? Falecimento { get; set; }

        public virtual DateTime? ExpedicaoDiploma { get; set; }

        public virtual TipoModel EstadoCivil { get; set; }

        public virtual TipoModel Escolaridade { get; set; }

        public virtual string Formacao { get; set; }

        public virtual string Profissao { get; set; }

        public virtual string LocalTrabalho { get; set; }

        public virtual string Cargo { get; set; }

        public virtual string Email { get; set; }

        public virtual string Site { get; set; }

        public virtual PessoaModel Pessoa { get; set; }

        public override string ToString()
        {
            // A null Pessoa renders as empty text, and a null Rg leaves the text ending in "-
            // Dados: ".
            return Pessoa?.ToString() + " - Dados: " + Rg;
        }

        public PessoaDadosModel()
        {
        }

        public PessoaDadosModel(PessoaModel pessoa) : this()
        {
            Pessoa = pessoa;
        }
    } // fim classe PessoaDadosModel

    // -----------------------

    /// <summary>
    /// Políticos - Mudanças Partidárias
    /// </summary>
    [Serializable, Description("Políticos - Mudanças Partidárias")]
    public class MudancaPartidariaModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual PartidoModel Partido { get; set; }

        public virtual DateTime DataFiliacao { get; set; }

        public virtual PoliticoModel Politico { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public override string ToString()
        {
            // The null-conditional calls render a missing politician or party as empty text.
            return Politico?.ToString() + " Mudança Partidária: " + Partido?.ToString();
        }

        public MudancaPartidariaModel()
        {
        }
    } // mudança partidária

    // -----------------------

    /// <summary>
    /// Funcionários
    /// </summary>
    [Serializable, Description("Funcionários")]
    public class FuncionarioModel : PessoaModel
    {
        public virtual AutorModel OrgaoInterno { get; set; }

        public virtual bool? FuncionarioResponsavel { get; set; }

        public FuncionarioModel()
        {
            // Every employee is tagged with the Funcionario author type, including those built by
            // the other constructor, which chains here.
            TipoAutor = Siscam.Dados.TipoAutor.Funcionario;
        }

        public FuncionarioModel(string nome, AutorModel orgaoInterno) : this()
        {
            OrgaoInterno = orgaoInterno;
            Nome = nome;
            // The nickname starts as the full name, so displays that choose Apelido still show the
            // name.
            Apelido = nome;
        }

        /// <summary>
        /// Takes the first non-empty value: Dados.Cargo, then OrgaoInterno.Descricao, then the base
        /// description; with Dados null and an internal body described as "Secretaria", the result
        /// is "Secretaria".
        /// </summary>
        public override string CargoDescricao => Dados != null && !string.IsNullOrEmpty(Dados.Cargo) ? Dados.Cargo : OrgaoInterno != null && !string.IsNullOrEmpty(OrgaoInterno.Descricao) ? OrgaoInterno.Descricao : base.CargoDescricao;
    } // fim classe FuncionarioModel
}
