/*
 * Describes a document type persisted through NHibernate and builds two views of its links to
 * other types. The Hierarquia property climbs upward through VinculoPai, joining each ancestor's
 * Conector and Descricao into a readable name, with one entry for each chain of parents. The
 * static ListarVinculos overloads work downward from starting types and query the session for each
 * type's child links. They emit one Vinculo per type, or one per subtype when subtypes affect
 * numbering, and filter by TipoAtribuicao and, in some overloads, by the user's entities. All
 * entries go into one growing list whose Count sets each Indice, so the order of Listar's results
 * fixes the numbering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;
using NHibernate;
using NHibernate.Linq;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Members are virtual so NHibernate can build lazy-loading proxies. Most list-valued
    /// properties create an empty list on first read when none was mapped or assigned, so callers
    /// can enumerate them without checking for null.
    /// </summary>
    [Serializable]
    [Description("Tipos de Documentos")]
    public class TipoDocumentoModel : TipoBaseModel
    {
        public TipoDocumentoModel()
        {
            // Every new instance starts with Tipo set to Documento in the base class.
            Tipo = Tipo.Documento;
        }

        public virtual TipoModulo TipoModulo()
        {
            // Follows ModuloVinculo to its Modulo and returns that module's Tipo.
            return ModuloVinculo.Modulo.Tipo;
        }

        public virtual string Conector { get; set; }
        public virtual string Sigla { get; set; }
        public virtual TipoNumeracaoModel TipoNumeracao { get; set; }
        public virtual TipoNumeracaoModel TipoNumeracaoProcesso { get; set; }
        public virtual TipoNumeracaoModel TipoNumeracaoProtocolo { get; set; }
        public virtual TipoNumeracaoModel TipoNumeracaoAdicional { get; set; }

        private FlagsModel _flags;
        /// <summary>
        /// Creates an all-false FlagsModel on first read, so reading Flags never yields null.
        /// </summary>
        public virtual FlagsModel Flags { get { return _flags ?? (_flags = new FlagsModel()); } set { _flags = value; } }

        private IList<SubTipoDocumentoModel> _subTiposDocumento;
        /// <summary>
        /// This and the following collections carry XmlIgnore, so XmlSerializer leaves them out of
        /// its output.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<SubTipoDocumentoModel> SubTiposDocumento { get { return _subTiposDocumento ?? (_subTiposDocumento = new List<SubTipoDocumentoModel>()); } set { _subTiposDocumento = value; } }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ModuloTipoDocumentoModel ModuloVinculo { get; set; }

        private IList<AtribuicaoModel> _atribuicoes;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<AtribuicaoModel> Atribuicoes { get { return _atribuicoes ?? (_atribuicoes = new List<AtribuicaoModel>()); } set { _atribuicoes = value; } }

        private IList<TipoDocumentoVinculoDadosModel> _vinculoPai;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TipoDocumentoVinculoDadosModel> VinculoPai { get { return _vinculoPai ?? (_vinculoPai = new List<TipoDocumentoVinculoDadosModel>()); } set { _vinculoPai = value; } }

        private IList<TipoDocumentoVinculoDadosModel> _vinculoFilho;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TipoDocumentoVinculoDadosModel> VinculoFilho { get { return _vinculoFilho ?? (_vinculoFilho = new List<TipoDocumentoVinculoDadosModel>()); } set { _vinculoFilho = value; } }

        private IList<TipoPorDocumentoModel> _tiposPorDocumento2;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TipoPorDocumentoModel> TiposPorDocumento2 { get { return _tiposPorDocumento2 ?? (_tiposPorDocumento2 = new List<TipoPorDocumentoModel>()); } set { _tiposPorDocumento2 = value; } }

        private IList<TipoDocumentoCampoModel> _campos;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TipoDocumentoCampoModel> Campos { get { return _campos ?? (_campos = new List<TipoDocumentoCampoModel>()); } set { _campos = value; } }

        private IList<DocumentoModel> _documentos;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoModel> Documentos { get { return _documentos ?? (_documentos = new List<DocumentoModel>()); } set { _documentos = value; } }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ModeloModel> Modelos { get; set; }

        private IList<TipoDocumentoAutorModel> _autorias;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TipoDocumentoAutorModel> Autorias { get { return _autorias ?? (_autorias = new List<TipoDocumentoAutorModel>()); } set { _autorias = value; } }

        private IList<DefinicaoAutoriaDocumentoModel> _autoriasPadrao;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DefinicaoAutoriaDocumentoModel> AutoriasPadrao { get { return _autoriasPadrao ?? (_autoriasPadrao = new List<DefinicaoAutoriaDocumentoModel>()); } set { _autoriasPadrao = value; } }

        private IList<QuantidadeAssinaturaModel> _quantidadeMinimaAssinaturas;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<QuantidadeAssinaturaModel> QuantidadeMinimaAssinaturas { get { return _quantidadeMinimaAssinaturas ?? (_quantidadeMinimaAssinaturas = new List<QuantidadeAssinaturaModel>()); } set { _quantidadeMinimaAssinaturas = value; } }

        private IList<TemplateDocumentoModel> _templates;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TemplateDocumentoModel> Templates { get { return _templates ?? (_templates = new List<TemplateDocumentoModel>()); } set { _templates = value; } }

        /// <summary>
        /// Built once on first read and never cleared, so later changes to VinculoPai do not show
        /// up here.
        /// </summary>
        private List<TipoDocumentoHierarquia> _hierarquia;
        public virtual List<TipoDocumentoHierarquia> Hierarquia
        {
            get
            {
                if (_hierarquia == null)
                {
                    _hierarquia = new List<TipoDocumentoHierarquia>();

                    // Starts from this type's own names and an empty path; a single call may add
                    // several entries, one for each distinct chain of parents.
                    MontarHierarquia(VinculoPai, Descricao, Descricoes, new List<TipoDocumentoVinculoModel>());
                }
                return _hierarquia;
            }
        }

        /// <summary>
        /// Recursively climbs from this type through its parents. While a level has a link other
        /// than UmParaUm, each parent link opens its own branch: it appends " Conector Descricao"
        /// of that parent to both strings and adds the link to a copied path. A branch ends when
        /// vinculoPai.None finds no link of another kind, which includes an empty list. It then
        /// records one TipoDocumentoHierarquia. Example: "Emenda" whose only parent is "Projeto",
        /// with Conector "ao" and no parents of its own, yields one entry "Emenda ao Projeto" with
        /// one link.
        /// </summary>
        private void MontarHierarquia(IList<TipoDocumentoVinculoDadosModel> vinculoPai, string descricao, string descricoes, List<TipoDocumentoVinculoModel> vinculos)
        {
            // Once any link of another kind exists, the loop below follows every parent link,
            // UmParaUm ones included.
            if (vinculoPai.None(n => n.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.UmParaUm))
            {
                var hierarquia = new TipoDocumentoHierarquia
                {
                    Id = Id,
                    Descricao = descricao,
                    Descricoes = descricoes,
                    Vinculos = vinculos,
                };

                _hierarquia.Add(hierarquia);
            }
            else
            {
                foreach (TipoDocumentoVinculoDadosModel vinculoDados in vinculoPai)
                {
                    // A fresh copy per parent stops sibling branches from sharing one path list;
                    // the path lists links in order from this type upward.
                    var novoVinculos = new List<TipoDocumentoVinculoModel>(vinculos) { vinculoDados.TipoDocumentoVinculo };
                    MontarHierarquia(vinculoDados.Pai.VinculoPai, string.Format("{0} {1} {2}", descricao, vinculoDados.Pai.Conector, vinculoDados.Pai.Descricao), string.Format("{0} {1} {2}", descricoes, vinculoDados.Pai.Conector, vinculoDados.Pai.Descricao), novoVinculos);
                }
            }
        }

        [Serializable]
        public class FlagsModel
        {
            public virtual bool OmitirPesquisa { get; set; }
            public virtual bool OmitirAno { get; set; }
            public virtual bool TemIdentificacao { get; set; }
            public virtual bool TemTramitacoes { get; set; }
            public virtual bool TemAutorias { get; set; }
            public virtual bool TemClassificacoes { get; set; }
            public virtual bool TemPublicacoes { get; set; }
            public virtual bool TemAlteracoes { get; set; }
            public virtual bool TemArquivos { get; set; }
            public virtual bool TemProcesso { get; set; }
            public virtual bool TemSubTipo { get; set; }
            public virtual bool TemSituacao { get; set; }
            public virtual bool TemQuorum { get; set; }
            public virtual bool TemRegime { get; set; }
            public virtual bool TemAssunto { get; set; }
            public virtual bool TemValor { get; set; }
            public virtual bool TemFlag1 { get; set; }
            public virtual bool ProtocoloAutomatico { get; set; }
            public virtual bool ProcessoAutomatico { get; set; }
            public virtual bool ProcessoUnico { get; set; }
            public virtual bool TipoInterfereNumeracao { get; set; }
            public virtual bool PublicarArquivosAutomaticamente { get; set; }
            public virtual bool TemDiscussao { get; set; }
            public virtual bool TemVotacao { get; set; }
            public virtual bool TemFuncionarioResponsavel { get; set; }
            public virtual bool TemDataPrevisao { get; set; }
            public virtual bool EnviarDocumentoParaAssinaturaSimultanea { get; set; }

            public override string ToString()
            {
                // Uses reflection over public instance properties, so a flag added to FlagsModel
                // appears here without further changes. Each line reads "Name = value", for
                // example "OmitirAno = False".
                PropertyInfo[] propriedades = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                return string.Join(Environment.NewLine, propriedades.Select(s => s.Name + " = " + s.GetValue(this, null)));
            }
        }

        public override string ToString()
        {
            // A null Conector or Sigla is joined as empty text.
            return Descricao + " - Conector: " + Conector + " - Sigla: " + Sigla;
        }

        public virtual bool TemAtribuicao(TipoAtribuicao atribuicao, UsuarioModel usuario)
        {
            // True when some attribution of this type has the requested kind and belongs to one of
            // the user's entities. Entities are compared by Id, so separate instances of the same
            // entity still match.
            List<EntidadeModel> entidades = usuario.Entidades();

            return Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(ea => ea.Id == a.Entidade.Id));
        }

        public static IList<TipoDocumentoModel> Listar(ISession session)
        {
            // Sorting by Descricao sets the order in which ListarVinculos visits starting types,
            // and so the Indice values they receive.
            return session.Query<TipoDocumentoModel>().OrderBy(ob => ob.Descricao).ToList();
        }

        /// <summary>
        /// Checks only the kind of attribution, not entities. Returns a flat list in which each
        /// starting type's entry (Pai true) is followed, unless somentePais is set, by all of its
        /// descendants from MontarVinculos.
        /// </summary>
        public static IEnumerable<Vinculo> ListarVinculos(ISession session, TipoAtribuicao atribuicao, bool somentePais = false)
        {
            IList<TipoDocumentoModel> tipos = Listar(session);

            var vinculos = new List<Vinculo>();

            foreach (TipoDocumentoModel td in tipos)
            {
                // Skips any type that has a parent link other than UmParaUm. Only types with no
                // parents, or with only one-to-one parents, start a chain here.
                if (td.VinculoPai.Any(a => a.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.UmParaUm)) continue;

                // When subtypes affect numbering, each subtype gets its own entry and its own
                // chain of descendants. A type with two subtypes and one child type gives up to
                // four entries. With no subtypes it gives none.
                if (td.Flags.TemSubTipo && td.Flags.TipoInterfereNumeracao)
                {
                    foreach (SubTipoDocumentoModel subTipo in td.SubTiposDocumento)
                    {
                        var vinculo = new Vinculo
                                          {
                                              Id = td.Id,
                                              TextoPai = td.Descricao,
                                              Texto = td.Descricao + " - " + subTipo.Descricao,
                                              SubTipo = subTipo,
                                              Indice = vinculos.Count + 1,
                                              Pai = true,
                                              Lista = new List<TipoDocumentoModel> { td },
                                              CamposAdicionais = subTipo.TipoDocumento.Campos
                                          };
                        if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao)) vinculos.Add(vinculo);

                        // Descendants are explored even when this entry was dropped for lacking
                        // the attribution, so a child can appear without its starting type.
                        if (!somentePais) MontarVinculos(session, vinculos, atribuicao, td, vinculo);
                    }
                }
                else
                {
                    var vinculo = new Vinculo
                    {
                        Id = td.Id,
                        TextoPai = td.Descricao,
                        Texto = td.Descricao,
                        Indice = vinculos.Count + 1,
                        Pai = true,
                        Lista = new List<TipoDocumentoModel> { td },
                        CamposAdicionais = td.Campos
                    };
                    if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao)) vinculos.Add(vinculo);

                    if (!somentePais) MontarVinculos(session, vinculos, atribuicao, td, vinculo);
                }
            }

            return vinculos;
        }

        public static IList<TipoDocumentoModel> Listar(ISession session, TipoDocumentoModel tipoDocumento)
        {
            // Returns the Filho of every link whose Dados.Pai is the given type; with no OrderBy,
            // the order is whatever the database returns.
            return session.Query<TipoDocumentoVinculoModel>().Where(w => w.Dados.Pai == tipoDocumento).Select(s => s.Dados.Filho).ToList();
        }

        public static bool TemVinculos(ISession session, TipoDocumentoModel tipoDocumento)
        {
            // Uses the same link filter as Listar, but only as an existence test.
            return session.Query<TipoDocumentoVinculoModel>().Any(w => w.Dados.Pai == tipoDocumento);
        }

        /// <summary>
        /// Lists only the direct children of tipoDocumento, with no recursion and no starting-type
        /// filter. It keeps those whose attribution matches both the kind and one of the given
        /// entities by Id.
        /// </summary>
        public static IEnumerable<Vinculo> ListarVinculos(ISession session, TipoDocumentoModel tipoDocumento, TipoAtribuicao atribuicao, List<EntidadeModel> entidades)
        {
            IList<TipoDocumentoModel> tipos = Listar(session, tipoDocumento);

            var vinculos = new List<Vinculo>();

            foreach (TipoDocumentoModel td in tipos)
            {
                if (td.Flags.TemSubTipo && td.Flags.TipoInterfereNumeracao)
                {
                    foreach (SubTipoDocumentoModel subTipo in td.SubTiposDocumento)
                    {
                        var vinculo = new Vinculo
                                          {
                                              Id = td.Id,
                                              TextoPai = td.Descricao,
                                              Texto = td.Descricao + " - " + subTipo.Descricao,
                                              SubTipo = subTipo,
                                              Indice = vinculos.Count + 1,
                                              Pai = false,
                                              TipoDocumentoVinculo = td.VinculoPai.FirstOrDefault(f => f.Pai.Id == tipoDocumento.Id).TipoDocumentoVinculo,
                                              Lista = new List<TipoDocumentoModel> { td },
                                              CamposAdicionais = subTipo.TipoDocumento.Campos
                                          };
                        if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(aa => aa.Id == a.Entidade.Id)))
                            vinculos.Add(vinculo);
                    }
                }
                else
                {
                    var vinculo = new Vinculo
                    {
                        Id = td.Id,
                        TextoPai = td.Descricao,
                        Texto = td.Descricao,
                        Indice = vinculos.Count + 1,
                        Pai = false,
                        TipoDocumentoVinculo = td.VinculoPai.FirstOrDefault(f => f.Pai.Id == tipoDocumento.Id).TipoDocumentoVinculo,
                        Lista = new List<TipoDocumentoModel> { td },
                        CamposAdicionais = td.Campos
                    };
                    if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(aa => aa.Id == a.Entidade.Id)))
                        vinculos.Add(vinculo);
                }
            }

            return vinculos;
        }

        /// <summary>
        /// Entity-aware form of the first overload. When tipoNumeracaoProtocolo is given, it keeps
        /// only types whose TipoNumeracaoProtocolo has the same Id. Descendants are checked against
        /// the same entities.
        /// </summary>
        public static IEnumerable<Vinculo> ListarVinculos(ISession session, TipoAtribuicao atribuicao, List<EntidadeModel> entidades, bool somentePais = false, TipoNumeracaoModel tipoNumeracaoProtocolo = null)
        {
            IList<TipoDocumentoModel> tipos = Listar(session);

            var vinculos = new List<Vinculo>();

            foreach (TipoDocumentoModel td in tipos)
            {
                if (td.VinculoPai.Any(a => a.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.UmParaUm)) continue;

                if (tipoNumeracaoProtocolo != null && (td.TipoNumeracaoProtocolo == null || td.TipoNumeracaoProtocolo.Id != tipoNumeracaoProtocolo.Id)) continue;

                if (td.Flags.TemSubTipo && td.Flags.TipoInterfereNumeracao)
                {
                    foreach (SubTipoDocumentoModel subTipo in td.SubTiposDocumento)
                    {
                        var vinculo = new Vinculo
                        {
                            Id = td.Id,
                            TextoPai = td.Descricao,
                            Texto = td.Descricao + " - " + subTipo.Descricao,
                            SubTipo = subTipo,
                            Indice = vinculos.Count + 1,
                            Pai = true,
                            Lista = new List<TipoDocumentoModel> { td },
                            CamposAdicionais = subTipo.TipoDocumento.Campos
                        };

                        if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(aa => aa.Id == a.Entidade.Id)))
                            vinculos.Add(vinculo);

                        if (!somentePais) MontarVinculos(session, vinculos, atribuicao, entidades, td, vinculo);
                    }
                }
                else
                {
                    var vinculo = new Vinculo
                    {
                        Id = td.Id,
                        TextoPai = td.Descricao,
                        Texto = td.Descricao,
                        Indice = vinculos.Count + 1,
                        Pai = true,
                        Lista = new List<TipoDocumentoModel> { td },
                        CamposAdicionais = td.Campos
                    };
                    if (td.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(aa => aa.Id == a.Entidade.Id))) vinculos.Add(vinculo);

                    if (!somentePais) MontarVinculos(session, vinculos, atribuicao, entidades, td, vinculo);
                }
            }

            return vinculos;
        }

        /// <summary>
        /// Works depth first: each child entry follows its parent's entry and comes before the next
        /// sibling's. It runs one query per visited type. Children with any UmParaUm parent link
        /// are skipped.
        /// </summary>
        private static void MontarVinculos(ISession session, List<Vinculo> vinculos, TipoAtribuicao atribuicao, TipoDocumentoModel tipoDocumento, Vinculo vinculo)
        {
            foreach (TipoDocumentoVinculoModel td in session.Query<TipoDocumentoVinculoModel>().Where(w => w.Dados.Pai == tipoDocumento).ToList())
            {
                if (td.Dados.Filho.VinculoPai.Any(a => a.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm)) continue;

                var subVinculo = new Vinculo
                {
                    Id = td.Dados.Filho.Id,
                    Texto = td.Dados.Filho.Descricao + " " + tipoDocumento.Conector + " " + vinculo.Texto,
                    Indice = vinculos.Count + 1,
                    TipoDocumentoVinculo = td,
                    SubTipo = vinculo.SubTipo,
                    Pai = false,
                    Lista = new List<TipoDocumentoModel>(vinculo.Lista) { td.Dados.Filho },
                    CamposAdicionais = vinculo.CamposAdicionais
                };
                // For descendants TextoPai equals Texto, whereas starting entries keep only the
                // type's own Descricao.
                subVinculo.TextoPai = subVinculo.Texto;
                if (td.Dados.Filho.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao)) vinculos.Add(subVinculo);

                // Recursion continues whether or not subVinculo was kept.
                MontarVinculos(session, vinculos, atribuicao, td.Dados.Filho, subVinculo);
            }
        }

        /// <summary>
        /// Same walk as the overload above, but an attribution counts only when its entity matches
        /// one of entidades by Id.
        /// </summary>
        private static void MontarVinculos(ISession session, List<Vinculo> vinculos, TipoAtribuicao atribuicao, IEnumerable<EntidadeModel> entidades, TipoDocumentoModel tipoDocumento, Vinculo vinculo)
        {
            foreach (TipoDocumentoVinculoModel td in session.Query<TipoDocumentoVinculoModel>().Where(w => w.Dados.Pai == tipoDocumento).ToList())
            {
                if (td.Dados.Filho.VinculoPai.Any(a => a.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm)) continue;

                var subVinculo = new Vinculo
                {
                    Id = td.Dados.Filho.Id,
                    Texto = td.Dados.Filho.Descricao + " " + tipoDocumento.Conector + " " + vinculo.Texto,
                    Indice = vinculos.Count + 1,
                    TipoDocumentoVinculo = td,
                    SubTipo = vinculo.SubTipo,
                    Pai = false,
                    Lista = new List<TipoDocumentoModel>(vinculo.Lista) { td.Dados.Filho },
                    CamposAdicionais = vinculo.CamposAdicionais
                };
                subVinculo.TextoPai = subVinculo.Texto;
                if (td.Dados.Filho.Atribuicoes.Any(a => a.TipoAtribuicao == atribuicao && entidades.Any(aa => aa.Id == a.Entidade.Id))) vinculos.Add(subVinculo);

                MontarVinculos(session, vinculos, atribuicao, entidades, td.Dados.Filho, subVinculo);
            }
        }

        public virtual bool TemModelosPublicados()
        {
            return Modelos.Any(a => a.Arquivo.Publicar);
        }

        public virtual IEnumerable<ModeloModel> ModelosPublicados()
        {
            // Lazy: the filter runs again on each enumeration, so it reflects the current Modelos
            // and Publicar values.
            return Modelos.Where(w => w.Arquivo.Publicar);
        }

        public virtual bool TemVinculoUmParaUm()
        {
            // Reads VinculoFilho, not VinculoPai, and is true when any of its links is of the
            // UmParaUm kind.
            return VinculoFilho.Any(a => a.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm);
        }

        public virtual bool SubDocumento()
        {
            // True when any parent link is of either SubDocumento kind.
            return VinculoPai.Any(a => a.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaMuitos || a.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaUm);
        }

        public virtual bool TemAutoriaPadrao()
        {
            return AutoriasPadrao.Any();
        }

        public virtual bool EhFilho(TipoDocumentoModel tipoPai)
        {
            // A null tipoPai gives false. Parents are matched by Id, so a proxy and a loaded
            // instance of the same type are treated as equal.
            return tipoPai != null && VinculoPai.Any(f => f.Pai.Id == tipoPai.Id);
        }
    }
}
