/*
 * Models one legislative document and everything attached to it: its numbering and titles, parent
 * and child links, files, authors, procedures, votes, publications, amendment relations and
 * archive boxes. Most collection properties create an empty list on first read, so callers never
 * get null from them. Numbering strings are parsed by Numerar and ObterNumeracao, and are turned
 * back into text by Numeracao, NumeracaoCompleta and Renomear. Renomear builds the titles from the
 * type, the number and the parent's title, then passes new titles down to sub-documents. Clonar
 * builds a copy through the overridable Construir factory, including copies of the files on disk.
 * Callbacks registered before or after a save run once each and are then cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using NHibernate.Util;
using Cydebex;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Entity for a document record, with its related collections. Subclasses are reached through
    /// the Licitacao, SolicitacaoViagem and Contrato casts, and the session-document branch of
    /// Renomear also handles them. They reuse the numbering, publishing and cloning logic through
    /// virtual members.
    /// </summary>
    [Serializable]
    [Description("Documentos")]
    public class DocumentoModel : IEntidade, ISincronizavel, IAuditoria, IDocumentoTextoConsulta
    {
        /// <summary>
        /// Backing field for Processo. The getter creates an empty ProcessoModel when this is null,
        /// so Processo never returns null.
        /// </summary>
        private DocumentoModel.ProcessoModel _processo;

        /// <summary>
        /// Active-voice labels for the amendments this document makes to others (the Altera
        /// collection). NormasAlteracao uses them as group keys, so any TipoAlteracao missing here
        /// makes it throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<TipoAlteracao, string> DescricoesAltera = new Dictionary<TipoAlteracao, string>
        {
            {
                TipoAlteracao.Alteracao,
                "Altera"
            },
            {
                TipoAlteracao.Citacao,
                "Cita"
            },
            {
                TipoAlteracao.Inclusao,
                "Inclui"
            },
            {
                TipoAlteracao.Regulamantacao,
                "Regulamenta"
            },
            {
                TipoAlteracao.Revigoracao,
                "Revigora"
            },
            {
                TipoAlteracao.Revogacao,
                "Revoga"
            },
            {
                TipoAlteracao.Prorrogacao,
                "Prorroga"
            },
            {
                TipoAlteracao.Renumera,
                "Renumera"
            },
            {
                TipoAlteracao.Relacao,
                "Relacionada"
            },
            {
                TipoAlteracao.Ratifica,
                "Ratifica"
            }
        };

        /// <summary>
        /// Passive-voice counterparts of DescricoesAltera, applied to the Alterada collection
        /// (amendments made to this document). The same KeyNotFoundException rule holds for a
        /// TipoAlteracao without an entry.
        /// </summary>
        public static readonly Dictionary<TipoAlteracao, string> DescricoesAlterada = new Dictionary<TipoAlteracao, string>
        {
            {
                TipoAlteracao.Alteracao,
                "Alterada por"
            },
            {
                TipoAlteracao.Citacao,
                "Citada por"
            },
            {
                TipoAlteracao.Inclusao,
                "Incluída por"
            },
            {
                TipoAlteracao.Regulamantacao,
                "Regulamentada por"
            },
            {
                TipoAlteracao.Revigoracao,
                "Revigorada por"
            },
            {
                TipoAlteracao.Revogacao,
                "Revogada por"
            },
            {
                TipoAlteracao.Prorrogacao,
                "Prorrogada por"
            },
            {
                TipoAlteracao.Renumera,
                "Renumerada por"
            },
            {
                TipoAlteracao.Relacao,
                "Relacionada por"
            },
            {
                TipoAlteracao.Ratifica,
                "Ratificada por"
            }
        };

        /// <summary>
        /// Backing list for Pais: links in which this document is the Filho, as AdicionarPai builds
        /// them. The first entry is treated as the main parent throughout the class.
        /// </summary>
        private IList<DocumentoVinculoModel> _pais;

        private IList<DocumentoVinculoModel> _vinculosPai;
        private IList<DocumentoVinculoModel> _vinculos;
        private IList<DocumentoVinculoModel> _vinculosFilho;
        private IList<DocumentoAutorModel> _autores;
        private IList<TramitacaoModel> _tramitacoes;
        private IList<ArquivoDocumentoModel> _arquivos;
        private IList<ClassificacaoModel> _classificacoes;
        private IList<DocumentoGeolocalizacaoModel> _geolocalizacoes;
        private IList<PublicacaoModel> _publicacoes;
        private IList<AlteracaoModel> _altera;
        private IList<AlteracaoModel> _alterada;
        private IList<CaixaDocumentoModel> _caixasVinculos;
        private IList<VotacaoModel> _votacoes;
        private IList<DestaqueModel> _destaques;
        private IList<NormaComposicaoModel> _composicoes;
        private IList<NormaComposicaoModel> _composicoesEmenta;
        private IList<DocumentoDataModel> _datas;
        private IList<DocumentoValorModel> _valores;
        private IList<ContratoAlteracaoModel> _alteracoes;
        private IList<DocumentoReferenciaModel> _referencias;
        private IList<TramitacaoModel> _vinculosTramitacaoEnvio;
        private IList<TramitacaoModel> _vinculosTramitacaoResposta;
        /// <summary>
        /// These stay null until an event is added. ExecutarDepoisSalvarEvento reports false only
        /// in that null state, so null and empty are not interchangeable here.
        /// </summary>
        private List<IEntidadeEvento<DocumentoModel>> _antesSalvar;
        private List<IEntidadeEvento<DocumentoModel>> _depoisSalvar;

        /// <summary>
        /// Holds the last text built by Autoria and EmailAutoria. Both methods rebuild it on every
        /// call, so it is never read back as a cache.
        /// </summary>
        private string _autorias;
        private string _emailAutorias;
        private IList<SessaoDocumentoVinculoModel> _sessaoDocumentos;

        private IList<NotificacaoModel> _notificacoes;

        /// <summary>
        /// Zero means not yet saved (see JahCadastrado and PermiteAutoriaPadrao). RemoverVinculo,
        /// RemoverArquivo and AdicionarPai match entries by Id, so unsaved items that all share Id
        /// 0 match each other.
        /// </summary>
        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        /// <summary>
        /// Builds two searchable text entries, one for Assunto and one for Observacoes. Both are
        /// always returned, even when the text is null or empty, and each is tagged with this
        /// document, its Id and its type.
        /// </summary>
        public virtual List<DocumentoTextoModel> ToDocumentoTexto()
        {
            return new List<DocumentoTextoModel>
            {
                new DocumentoTextoModel
                {
                    Documento = this,
                    Classe = DocumentoTextoClasse.DocumentoAssunto,
                    Entidade = Id,
                    Texto = Assunto,
                    TipoDocumento = TipoDocumento
                },
                new DocumentoTextoModel
                {
                    Documento = this,
                    Classe = DocumentoTextoClasse.DocumentoObservacoes,
                    Entidade = Id,
                    Texto = Observacoes,
                    TipoDocumento = TipoDocumento
                }
            };
        }


        [IsNotAudit]
        public virtual int Versao { get; set; }

        [IsNotAudit]
        public virtual string Descricao { get; set; }

        [IsNotAudit]
        public virtual string DescricaoCompleta { get; set; }

        /// <summary>
        /// Exibe a Descrição Completa + SubTipo + Número do Documento
        /// </summary>
        public virtual string DescricaoTotal
        {
            get
            {
                // Example: DescricaoCompleta "Lei 5/2024", subtype "Complementar" and
                // Identificacao "X" on a type with TemIdentificacao give "Lei 5/2024 -
                // Complementar / X". The subtype is added only when TemSubTipo holds.
                var descricaoTotal = DescricaoCompleta;
                if (TemSubTipo)
                {
                    descricaoTotal = descricaoTotal + " - " + SubTipo.Descricao;
                }
                // Identificacao is added only when the document type's flags allow it, so a value
                // stored on a type without the flag stays hidden here.
                if (!string.IsNullOrEmpty(Identificacao) && TipoDocumento.Flags.TemIdentificacao)
                {
                    descricaoTotal = descricaoTotal + " / " + Identificacao;
                }
                return descricaoTotal;
            }
        }

        [IsNotAudit]
        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        public virtual int Numero { get; set; }

        public virtual char? Complemento { get; set; }

        public virtual int Ano { get; set; }

        public virtual string Identificacao { get; set; }

        public virtual ProcessoModel Processo
        {
            get { return _processo ?? (_processo = new ProcessoModel()); }
            set { _processo = value; }
        }

        public virtual DateTime Data { get; set; }

        public virtual string DataFormatada()
        {
            // In a custom DateTime format the "/" stands for the current culture's date separator,
            // so the output can differ from dd/MM/yyyy under some cultures.
            return string.Format("{0:dd/MM/yyyy}", Data);
        }


        public virtual int? NumeroAdicional { get; set; }

        public virtual char? ComplementoAdicional { get; set; }

        public virtual int? AnoAdicional { get; set; }

        public virtual DateTime? DataAdicional { get; set; }

        public virtual string Assunto { get; set; }

        public virtual string Observacoes { get; set; }

        public virtual SubTipoDocumentoModel SubTipo { get; set; }

        public virtual TipoModel Situacao { get; set; }

        public virtual TipoModel Regime { get; set; }

        public virtual TipoModel Quorum { get; set; }

        public virtual TipoModel Discussao { get; set; }

        public virtual TipoModel Votacao { get; set; }

        public virtual bool Publicar { get; set; }

        public virtual bool? Flag1 { get; set; }

        /// <summary>
        /// Three states: "Sim", "Não", or an empty string when Flag1 has no value.
        /// </summary>
        public virtual string DescricaoValorFlag1()
        {
            if (Flag1 != null)
            {
                return !Flag1.Value ? "Não" : "Sim";
            }
            return string.Empty;
        }

        public virtual FuncionarioModel FuncionarioResponsavel { get; set; }

        public virtual DateTime? DataPrevisao { get; set; }

        public virtual double? Valor { get; set; }

        public virtual bool? ControlarAcesso { get; set; } = false;

        [XmlIgnore]
        [IsNotAudit]
        public virtual DocumentoVinculoModel VinculoPai
        {
            // Pais is never null because its getter creates an empty list, so the check only
            // guards a list set to null explicitly. The result is the first parent link, or null
            // when there is none.
            get
            {
                if (Pais == null)
                {
                    return null;
                }
                return Pais.FirstOrDefault();
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> Pais
        {
            get { return _pais ?? (_pais = new List<DocumentoVinculoModel>()); }
            set { _pais = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> VinculosPai
        {
            get { return _vinculosPai ?? (_vinculosPai = new List<DocumentoVinculoModel>()); }
            set { _vinculosPai = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> Vinculos
        {
            get { return _vinculos ?? (_vinculos = new List<DocumentoVinculoModel>()); }
            set { _vinculos = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> VinculosSimples
        {
            // Links of the Normal type, sorted by the parent's Data, then Ano, then Numero, so
            // entries on the same date fall back to numeric order. A new list is built on every
            // read, and adding to it does not change Vinculos.
            get
            {
                return
                    Vinculos.Where(w => w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.Normal)
                            .OrderBy(ob => ob.Pai.Data)
                            .ThenBy(ob => ob.Pai.Ano)
                            .ThenBy(ob => ob.Pai.Numero)
                            .ToList();
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> VinculosProtocolados
        {
            // Child links whose child has a Protocolo, sorted by the child's Data, Ano and Numero.
            // This reads VinculosFilho, whereas TemVinculosProtocolados reads Vinculos.
            get
            {
                return
                    VinculosFilho.Where(w => w.Filho.TemProtocolo)
                          .OrderBy(ob => ob.Filho.Data)
                          .ThenBy(ob => ob.Filho.Ano)
                          .ThenBy(ob => ob.Filho.Numero).ToList();
            }
        }

        /// <summary>
        /// Depth-first collection of a document and every child reached through non-Normal links.
        /// Normal children and all their descendants are skipped entirely.
        /// </summary>
        private static void AdicionarDocumentosFilhosVinculados(ICollection<DocumentoModel> lista, DocumentoModel documento)
        {
            // Contains relies on Equals, which this class does not override, so this is a
            // reference check. It stops revisits and keeps a cycle of links from recursing
            // forever.
            if (lista.Contains(documento))
            {
                return;
            }


            lista.Add(documento);
            foreach (DocumentoVinculoModel doc in documento.VinculosFilho.Where(w => w.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.Normal))
            {
                AdicionarDocumentosFilhosVinculados(lista, doc.Filho);
            }
        }

        /// <summary>
        /// Like the method above, but Normal children are added without being expanded. Example: A
        /// has a Normal child B and a sub-document child C, and C has a Normal child D. The result
        /// is [A, B, C, D], and B's own children are never visited.
        /// </summary>
        private static void AdicionarDocumentosVinculados(ICollection<DocumentoModel> lista, DocumentoModel documento)
        {
            if (lista.Contains(documento))
            {
                return;
            }
            lista.Add(documento);
            foreach (DocumentoVinculoModel doc in documento.VinculosFilho)
            {
                if (doc.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.Normal)
                {
                    if (!lista.Contains(doc.Filho))
                    {
                        lista.Add(doc.Filho);
                    }
                }
                else
                {
                    AdicionarDocumentosVinculados(lista, doc.Filho);
                }
            }
        }

        /// <summary>
        /// Gathers this document's linked tree, then each document linked from a tramitação
        /// together with that document's direct children of any link type, and each document linked
        /// from a tramitação's response. Entries are deduplicated by reference, then sorted by Data
        /// and then Id, so documents on the same date keep creation order.
        /// </summary>
        public virtual List<DocumentoModel> DocumentosVinculados()
        {
            var documentos = new List<DocumentoModel>();
            AdicionarDocumentosVinculados(documentos, this);
            foreach (TramitacaoModel tramitacao in Tramitacoes)
            {
                if (tramitacao.TemDocumentoVinculado() && !documentos.Contains(tramitacao.DocumentoVinculado))
                {
                    documentos.Add(tramitacao.DocumentoVinculado);
                    // Only one level of children is taken from a tramitação document, and the
                    // check against the list keeps each document at most once.
                    foreach (DocumentoVinculoModel doc in tramitacao.DocumentoVinculado.VinculosFilho)
                    {
                        if (!documentos.Contains(doc.Filho))
                        {
                            documentos.Add(doc.Filho);
                        }
                    }
                }
                if (tramitacao.TemDocumentoVinculadoResposta() && !documentos.Contains(tramitacao.Resposta.DocumentoVinculado))
                {
                    documentos.Add(tramitacao.Resposta.DocumentoVinculado);
                }
            }
            return documentos.OrderBy(ob => ob.Data).ThenBy(tb => tb.Id).ToList();
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoVinculoModel> VinculosFilho
        {
            get { return _vinculosFilho ?? (_vinculosFilho = new List<DocumentoVinculoModel>()); }
            set { _vinculosFilho = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoAutorModel> Autores
        {
            get { return _autores ?? (_autores = new List<DocumentoAutorModel>()); }
            set { _autores = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TramitacaoModel> Tramitacoes
        {
            get { return _tramitacoes ?? (_tramitacoes = new List<TramitacaoModel>()); }
            set { _tramitacoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ProtocoloModel Protocolo { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual DocumentoPlanoClassificacaoModel PlanoClassificacao { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ArquivoDocumentoModel> Arquivos
        {
            get { return _arquivos ?? (_arquivos = new List<ArquivoDocumentoModel>()); }
            set { _arquivos = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoGeolocalizacaoModel> Geolocalizacoes
        {
            get { return _geolocalizacoes ?? (_geolocalizacoes = new List<DocumentoGeolocalizacaoModel>()); }
            set { _geolocalizacoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ClassificacaoModel> Classificacoes
        {
            get { return _classificacoes ?? (_classificacoes = new List<ClassificacaoModel>()); }
            set { _classificacoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<PublicacaoModel> Publicacoes
        {
            get { return _publicacoes ?? (_publicacoes = new List<PublicacaoModel>()); }
            set { _publicacoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<AlteracaoModel> Altera
        {
            get { return _altera ?? (_altera = new List<AlteracaoModel>()); }
            set { _altera = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<AlteracaoModel> Alterada
        {
            get { return _alterada ?? (_alterada = new List<AlteracaoModel>()); }
            set { _alterada = value; }
        }


        [XmlIgnore]
        [IsNotAudit]
        public virtual CaixaDocumentoModel CaixaVinculo
        {
            // Treats CaixasVinculos as holding at most one current box, namely its first element.
            // Setting null removes the first element, setting a value replaces it or adds it when
            // the list is empty, and setting null on an empty list does nothing.
            get { return CaixasVinculos.FirstOrDefault(); }
            set
            {
                if (CaixasVinculos.Any())
                {
                    if (value == null)
                    {
                        CaixasVinculos.RemoveAt(0);
                    }
                    else
                    {
                        CaixasVinculos[0] = value;
                    }
                }
                else
                {
                    if (value != null)
                    {
                        CaixasVinculos.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// A document counts as archived if it has its own box. Otherwise the answer comes from its
        /// parents through sub-document or one-to-one links, and only when the first link's parent
        /// has a box does the parent search run at all.
        /// </summary>
        public virtual bool EstaArquivado()
        {
            if (CaixaVinculo == null)
            {
                if (!Vinculos.Any())
                {
                    return false;
                }
                // Gate on the first link only. If Vinculos[0].Pai has no box the result is false,
                // even when a later parent is archived.
                if (Vinculos[0].Pai.CaixaVinculo == null)
                {
                    return false;
                }
            }


            // Reading CaixaVinculo above has already created _caixasVinculos, so the field is not
            // null here. When that list is empty, the parents over sub-document or one-to-one
            // links are checked recursively through EstaArquivado.
            return _caixasVinculos.Any() || Vinculos.ToList()
                                                .Where(
                                                    w =>
                                                        w.TipoDocumentoVinculo.TipoVinculo ==
                                                        TipoDocumentoVinculo.
                                                            SubDocumentoUmParaMuitos ||
                                                        w.TipoDocumentoVinculo.TipoVinculo ==
                                                        TipoDocumentoVinculo.
                                                            SubDocumentoUmParaUm ||
                                                        w.TipoDocumentoVinculo.TipoVinculo ==
                                                        TipoDocumentoVinculo.UmParaUm)
                                                .Any(vinculo => vinculo.Pai.EstaArquivado());
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<CaixaDocumentoModel> CaixasVinculos
        {
            get { return _caixasVinculos ?? (_caixasVinculos = new List<CaixaDocumentoModel>()); }
            set { _caixasVinculos = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<SessaoDocumentoVinculoModel> SessaoDocumentos
        {
            get { return _sessaoDocumentos ?? (_sessaoDocumentos = new List<SessaoDocumentoVinculoModel>()); }
            set { _sessaoDocumentos = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<VotacaoModel> Votacoes
        {
            get { return _votacoes ?? (_votacoes = new List<VotacaoModel>()); }
            set { _votacoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DestaqueModel> Destaques
        {
            get { return _destaques ?? (_destaques = new List<DestaqueModel>()); }
            set { _destaques = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<NormaComposicaoModel> Composicoes
        {
            get { return _composicoes ?? (_composicoes = new List<NormaComposicaoModel>()); }
            set { _composicoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<NormaComposicaoModel> ComposicoesNormaEmenta
        {
            get { return _composicoesEmenta ?? (_composicoesEmenta = new List<NormaComposicaoModel>()); }
            set { _composicoesEmenta = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoDataModel> Datas
        {
            get { return _datas ?? (_datas = new List<DocumentoDataModel>()); }
            set { _datas = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoValorModel> Valores
        {
            get { return _valores ?? (_valores = new List<DocumentoValorModel>()); }
            set { _valores = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ContratoAlteracaoModel> ContratosAlteracoes
        {
            get { return _alteracoes ?? (_alteracoes = new List<ContratoAlteracaoModel>()); }
            set { _alteracoes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoReferenciaModel> Referencias
        {
            get { return _referencias ?? (_referencias = new List<DocumentoReferenciaModel>()); }
            set { _referencias = value; }
        }


        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TramitacaoModel> VinculosTramitacaoEnvio
        {
            get { return _vinculosTramitacaoEnvio ?? (_vinculosTramitacaoEnvio = new List<TramitacaoModel>()); }
            set { _vinculosTramitacaoEnvio = value; }
        }

        /// <summary>
        /// Returns the Documento of every tramitação in which this document is linked, as sent or
        /// as a response. Despacho-type documents also pull in the same lists of their parents.
        /// Duplicates are kept, and the result is sorted by Data and then Id.
        /// </summary>
        public virtual IList<DocumentoModel> VinculosTramitacao()
        {
            IEnumerable<DocumentoModel> documentos = VinculosTramitacaoEnvio.Concat(VinculosTramitacaoResposta).Select(s => s.Documento);

            // string.Contains is an ordinal, case-sensitive test, so only a type description
            // containing exactly "Despacho" takes this branch.
            if (TipoDocumento.Descricao.Contains("Despacho"))
            {
                documentos = documentos.Concat(Vinculos.SelectMany(sm => sm.Pai.VinculosTramitacaoEnvio.Concat(sm.Pai.VinculosTramitacaoResposta).Select(s => s.Documento)));
            }

            return documentos.OrderBy(ob => ob.Data).ThenBy(tb => tb.Id).ToList();
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TramitacaoModel> VinculosTramitacaoResposta
        {
            get { return _vinculosTramitacaoResposta ?? (_vinculosTramitacaoResposta = new List<TramitacaoModel>()); }
            set { _vinculosTramitacaoResposta = value; }
        }

        /// <summary>
        /// The matching reference with the highest Id, or null when none matches; by default the
        /// document's own sent reference. Unsaved references have Id 0 and sort first, so any
        /// saved match wins over them.
        /// </summary>
        public virtual DocumentoReferenciaModel ReferenciaMaisRecente(DocumentoReferenciaTipo tipo = DocumentoReferenciaTipo.Envio, DocumentoReferenciaTipoReferencia tipoReferencia = DocumentoReferenciaTipoReferencia.Documento)
        {
            return Referencias.OrderBy(ob => ob.Id).LastOrDefault(l => l.Tipo == tipo && l.TipoReferencia == tipoReferencia);
        }

        /// <summary>
        /// Registers callbacks that ExecutarAntesSalvarEvento runs in the order they were added.
        /// Passing the same event twice makes it run twice.
        /// </summary>
        public virtual void AdicionarAntesSalvarEvento(params IEntidadeEvento<DocumentoModel>[] evento)
        {
            if (_antesSalvar == null)
            {
                _antesSalvar = new List<IEntidadeEvento<DocumentoModel>>();
            }
            _antesSalvar.AddRange(evento);
        }

        public virtual void AdicionarDepoisSalvarEvento(params IEntidadeEvento<DocumentoModel>[] evento)
        {
            if (_depoisSalvar == null)
            {
                _depoisSalvar = new List<IEntidadeEvento<DocumentoModel>>();
            }
            _depoisSalvar.AddRange(evento);
        }

        public DocumentoModel()
        {
        }

        public DocumentoModel(TipoDocumentoModel tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
        }

        /// <summary>
        /// Parses the numbering text through Numerar, so "12A" sets Numero 12 and Complemento 'A'.
        /// Text that does not match leaves Numero at 0, and a null string makes Regex throw
        /// ArgumentNullException.
        /// </summary>
        public DocumentoModel(TipoDocumentoModel tipoDocumento, string numeracao)
            : this(tipoDocumento)
        {
            Numerar(numeracao);
        }

        public DocumentoModel(TipoDocumentoModel tipoDocumento, string numeracao, DateTime data)
            : this(tipoDocumento, numeracao)
        {
            // Ano always follows the given date here. To use a different year, set Ano after
            // construction.
            Data = data;
            Ano = Data.Year;
        }

        public DocumentoModel(TipoDocumentoModel tipoDocumento, Int32 numero)
            : this(tipoDocumento)
        {
            Numero = numero;
        }

        public DocumentoModel(TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data)
            : this(tipoDocumento, numero)
        {
            Data = data;
            Ano = Data.Year;
        }

        public DocumentoModel(TipoDocumentoModel tipoDocumento, DateTime data)
            : this(tipoDocumento)
        {
            Data = data;
            Ano = Data.Year;
        }

        /// <summary>
        /// A null Complemento turns into an empty string, so Numero 12 gives "12" and Numero 12
        /// with 'A' gives "12A".
        /// </summary>
        public virtual string Numeracao()
        {
            return Numero + Complemento.ToString();
        }

        /// <summary>
        /// Adds "/Ano" unless the type omits the year. Example: 12A and 2024 give "12A/2024". Ano 0
        /// is still added here, unlike in Renomear.
        /// </summary>
        public virtual string NumeracaoCompleta()
        {
            var numeracaoCompleta = Numeracao();
            if (!TipoDocumento.Flags.OmitirAno)
            {
                numeracaoCompleta = numeracaoCompleta + "/" + Ano;
            }

            return numeracaoCompleta;
        }

        public virtual string NumeracaoCompleta(int padLeft)
        {
            var numeracaoCompleta = Numeracao(padLeft);
            if (!TipoDocumento.Flags.OmitirAno)
            {
                numeracaoCompleta = numeracaoCompleta + "/" + Ano;
            }

            return numeracaoCompleta;
        }

        /// <summary>
        /// Pads the whole number and complement together. For example, "7A" with padLeft 5 gives
        /// "0007A", and text already that long or longer is left as it is.
        /// </summary>
        public virtual string Numeracao(int padLeft)
        {
            return (Numero + Complemento.ToString()).PadLeft(padLeft, '0');
        }

        /// <summary>
        /// Marks this document for publishing and passes the same flag and extension filter to each
        /// file's PublicarCaso. How each file applies the filter is decided by
        /// ArquivoDocumentoModel.
        /// </summary>
        public virtual void PublicarTudo(bool flag, IEnumerable<string> extensoes)
        {
            Publicar = flag;
            PublicarArquivos(flag, extensoes);
        }

        /// <summary>
        /// The short form runs first, then, when asked, the flag reaches tramitações, votes and
        /// sub-document children. The children repeat the full process themselves, so the whole
        /// sub-document tree is covered, and it must contain no cycle.
        /// </summary>
        public virtual void PublicarTudo(bool flag, IEnumerable<string> extensoes, bool publicarDocumentosVinculados)
        {
            PublicarTudo(flag, extensoes);
            if (!publicarDocumentosVinculados)
            {
                return;
            }
            PublicarTramitacoes(flag);
            PublicarVotacoes(flag);
            PublicarVinculosFilhos(flag, extensoes);
        }

        public virtual void PublicarArquivos(bool flag, IEnumerable<string> extensoes)
        {
            Arquivos.ForEach(f => f.PublicarCaso(flag, extensoes));
        }

        public virtual void PublicarArquivos(bool flag)
        {
            Arquivos.ForEach(f => f.Publicar = flag);
        }

        public virtual void PublicarTramitacoes(bool flag)
        {
            Tramitacoes.ForEach(f => f.PublicarCaso(flag));
        }

        public virtual void PublicarVotacoes(bool flag)
        {
            Votacoes.ForEach(f => f.PublicarCaso(flag));
        }

        public virtual void PublicarVinculosFilhos(bool flag, IEnumerable<string> extensoes)
        {
            // Only sub-document links, one-to-many or one-to-one, pass the flag down. Normal and
            // plain one-to-one links are left as they are.
            foreach (DocumentoVinculoModel vinculoFilho in VinculosFilho.Where(w => w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaMuitos || w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaUm))
            {
                vinculoFilho.Filho.PublicarTudo(flag, extensoes, true);
            }
        }

        public virtual bool ExtensaoArquivoPublicada(IEnumerable<string> extensoes, string extensao)
        {
            // An empty filter accepts every extension. Otherwise the match is exact and
            // case-sensitive, so a filter of ["pdf"] rejects "PDF".
            return extensoes.None() || extensoes.Any(a => a == extensao);
        }

        public override string ToString()
        {
            return DescricaoCompleta;
        }

        /// <summary>
        /// Rebuilds Descricao and DescricaoCompleta and reports whether DescricaoCompleta changed.
        /// The parent comes from the argument rather than from Pais, and children are not touched.
        /// </summary>
        public virtual bool Renomear(DocumentoModel documentoPai = null, string sufixo = null)
        {
            string nomeAntigo = DescricaoCompleta;
            //Sessao específica para SessaoDocumento
            var documento = this as SessaoDocumentoModel;
            // Session documents are titled from their subtype and session instead, for example
            // "Ata - <session description>", and skip the numbering rules below.
            if (documento != null)
            {
                Descricao = SubTipo.Descricao;

                DescricaoCompleta = SubTipo.Descricao + " - " + documento.Sessao.Descricao;
                return nomeAntigo != DescricaoCompleta;
            }

            Descricao = TipoDocumento.Descricao;

            // Unnumbered documents keep just the type description, and then the suffix is not
            // added either. Example: type "Emenda", suffix null, Numero 2, Ano 2024 gives "Emenda
            // 2/2024".
            if (Numero > 0)
            {
                Descricao = Descricao + sufixo;
                Descricao = Descricao + " " + Numero + Complemento;
                if (!TipoDocumento.Flags.OmitirAno && Ano > 0)
                {
                    Descricao = Descricao + "/" + Ano;
                }
            }

            // With a parent whose connector is "ao" and whose title is "Projeto 5/2024", the
            // result is "Emenda 2/2024 ao Projeto 5/2024". With no parent it is just Descricao.
            DescricaoCompleta = documentoPai != null ? " " + documentoPai.TipoDocumento.Conector + " " + documentoPai.DescricaoCompleta : string.Empty;
            DescricaoCompleta = Descricao + DescricaoCompleta;

            return nomeAntigo != DescricaoCompleta;
        }

        /// <summary>
        /// Same title rules as the overload above, but the parent is the first entry of Pais. When
        /// the title changes, new titles are passed down to sub-document children.
        /// </summary>
        public virtual bool Renomear(string sufixo)
        {
            string nomeAntigo = DescricaoCompleta;
            //Sessao específica para SessaoDocumento
            var documento = this as SessaoDocumentoModel;
            if (documento != null)
            {
                Descricao = SubTipo.Descricao;

                DescricaoCompleta = SubTipo.Descricao + " - " + documento.Sessao.Descricao;
                return nomeAntigo != DescricaoCompleta;
            }

            Descricao = TipoDocumento.Descricao;

            if (Numero > 0)
            {
                Descricao = Descricao + sufixo;
                Descricao = Descricao + " " + Numero + Complemento;
                if (!TipoDocumento.Flags.OmitirAno && Ano > 0)
                {
                    Descricao = Descricao + "/" + Ano;
                }
            }

            DocumentoModel pai = null;
            DocumentoVinculoModel documentoVinculoModel = Pais.FirstOrDefault();
            if (documentoVinculoModel != null)
            {
                pai = documentoVinculoModel.Pai;
            }
            DescricaoCompleta = (pai != null ? " " + pai.TipoDocumento.Conector + " " + pai.DescricaoCompleta : string.Empty);
            DescricaoCompleta = Descricao + DescricaoCompleta;
            // When the title did not change, the method returns early and the child titles are
            // left alone.
            if (nomeAntigo == DescricaoCompleta)
            {
                return false;
            }
            // For each sub-document child the title is set directly: type, subtype when the type
            // has one, suffix, number, and "/Ano" unless the year is omitted. This adds Ano even
            // when it is 0, unlike the parent's rule.
            foreach (DocumentoVinculoModel doc in VinculosFilho)
            {
                if (doc.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaMuitos || doc.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaUm)
                {
                    doc.Filho.Descricao = doc.Filho.TipoDocumento.Descricao;
                    if (doc.Filho.TipoDocumento.Flags.TemSubTipo && doc.Filho.SubTipo != null)
                    {
                        doc.Filho.Descricao = doc.Filho.Descricao + " " + doc.Filho.SubTipo.Descricao;
                    }
                    doc.Filho.Descricao = doc.Filho.Descricao + sufixo;
                    doc.Filho.Descricao = doc.Filho.Descricao + " " + doc.Filho.Numero;
                    if (!doc.Filho.TipoDocumento.Flags.OmitirAno)
                    {
                        doc.Filho.Descricao = doc.Filho.Descricao + "/" + doc.Filho.Ano;
                    }
                    string nomeAntigoFilho = doc.Filho.DescricaoCompleta;
                    doc.Filho.DescricaoCompleta = doc.Filho.Descricao + " " + TipoDocumento.Conector + " " + DescricaoCompleta;
                    // The child's Renomear compares its recomputed title with the value just set.
                    // When it reports no change although the title did change, the old title is put
                    // back and the call repeated, so its own children get new titles too.
                    if (!doc.Filho.Renomear(sufixo) && nomeAntigoFilho != doc.Filho.DescricaoCompleta)
                    {
                        doc.Filho.DescricaoCompleta = nomeAntigoFilho;
                        doc.Filho.Renomear(sufixo);
                    }
                }
            }
            return true;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemProtocolo
        {
            get { return Protocolo != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemAssunto
        {
            get { return !string.IsNullOrEmpty(Assunto); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemObservacoes
        {
            get { return !string.IsNullOrEmpty(Observacoes); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemValores
        {
            get { return Valores.Any(); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemNumeroAdicional
        {
            get
            {
                // True only when the type has additional numbering configured and a number is set.
                // Check this before NumeroAdicionalDescricao, which reads the type's additional
                // numbering without a null check.
                if (TipoDocumento.TipoNumeracaoAdicional == null)
                {
                    return false;
                }
                return NumeroAdicional != null;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string NumeroAdicionalDescricao
        {
            // Example: NumeroAdicional 3, ComplementoAdicional 'B', annual numbering, AnoAdicional
            // 2024 and DataAdicional set give "3B/2024 - dd/MM/yyyy".
            get
            {
                var numeracao = string.Empty;
                if (NumeroAdicional != null)
                {
                    numeracao = NumeroAdicional + ComplementoAdicional.ToString();
                    if (TipoDocumento.TipoNumeracaoAdicional.TipoNumeracao == TipoNumeracao.Anual)
                    {
                        numeracao += "/" + AnoAdicional;
                    }
                }
                // The date part is added even without a number, which then leaves text starting
                // with " - ".
                if (DataAdicional != null)
                {
                    numeracao = numeracao + " - " + DataAdicional.Value.ToString("dd/MM/yyyy");
                }
                return numeracao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string NumeroAdicionalDescricaoSimples
        {
            // Same as NumeroAdicionalDescricao without the date. It also requires
            // TipoNumeracaoAdicional to be set whenever NumeroAdicional has a value.
            get
            {
                var numeracao = string.Empty;
                if (NumeroAdicional != null)
                {
                    numeracao = NumeroAdicional + ComplementoAdicional.ToString();
                    if (TipoDocumento.TipoNumeracaoAdicional.TipoNumeracao == TipoNumeracao.Anual)
                    {
                        numeracao += "/" + AnoAdicional;
                    }
                }
                return numeracao;
            }
        }



        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemProcesso
        {
            // The Processo getter always yields an instance, so this comes down to whether a
            // process number is set.
            get
            {
                if (Processo != null)
                {
                    return Processo.Numero != null;
                }
                return false;
            }
        }

        [IsNotAudit]
        public virtual string ProcessoDescricao
        {
            // Text is produced only when both Numero and Ano are set. The year is added unless the
            // type's process numbering is Sequencial, for example "15/2024", or "15" when
            // sequential.
            get
            {
                var numeracao = string.Empty;
                if (Processo != null)
                {
                    if (Processo.Numero != null)
                    {
                        if (Processo.Ano != null)
                        {
                            numeracao = Processo.Numero + Processo.Complemento.ToString();
                            if (TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao != TipoNumeracao.Sequencial)
                            {
                                numeracao += "/" + Processo.Ano;
                            }
                        }
                    }
                }
                return numeracao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemAutorias
        {
            // Pattern shared by the Tem* flags below: the document type's flag must allow the
            // field, and a value must also be present. The matching *Descricao properties ignore
            // the flag and return an empty string only when the value is null.
            get { return TipoDocumento.Flags.TemAutorias && Autores.Any(); }
        }

        /// <summary>
        /// Joins authors, co-authors and project authors in Ordem order; other initiatives are left
        /// out. In formato, {0} is the author's Autoria text and {1} the author's Id, so "{0}
        /// ({1})" gives one "text (id)" entry per author.
        /// </summary>
        public virtual string Autoria(string formato = "{0}")
        {
            _autorias = string.Join(", ", Autores.Where(w => w.Iniciativa == AutorIniciativa.Autor || w.Iniciativa == AutorIniciativa.CoAutor || w.Iniciativa == AutorIniciativa.AutorProjeto).OrderBy(ob => ob.Ordem).Select(s => string.Format(formato, s.Autoria, s.Autor.Id)));
            return _autorias;
        }

        /// <summary>
        /// Only authors that are PoliticoModel contribute, in stored order, joined by ", ". The
        /// formato argument is not used.
        /// </summary>
        public virtual string EmailAutoria(string formato = "{0}")
        {
            _emailAutorias = string.Empty;
            foreach (PoliticoModel poli in Autores.Select(s => s.Autor).OfType<PoliticoModel>())
            {
                // While the accumulated text is empty, the next email replaces it rather than
                // being joined, so leading empty emails leave no stray comma.
                _emailAutorias = string.IsNullOrEmpty(_emailAutorias) ? poli.Dados.Email : string.Join(", ", _emailAutorias, poli.Dados.Email);
            }
            return _emailAutorias;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemClassificacao
        {
            get { return TipoDocumento.Flags.TemClassificacoes && Classificacoes.Any(); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string Classificacao
        {
            // Joins the Tipo description of every classification, whatever the type flag says.
            get { return string.Join(", ", Classificacoes.Select(s => s.Tipo.Descricao)); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemPublicacoes
        {
            get { return TipoDocumento.Flags.TemPublicacoes && Publicacoes.Any(); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemRegime
        {
            get { return TipoDocumento.Flags.TemRegime && Regime != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string RegimeDescricao
        {
            get
            {
                if (Regime == null)
                {
                    return string.Empty;
                }
                return Regime.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemSituacao
        {
            get { return TipoDocumento.Flags.TemSituacao && Situacao != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string SituacaoDescricao
        {
            get
            {
                if (Situacao == null)
                {
                    return string.Empty;
                }
                return Situacao.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemSubTipo
        {
            // Besides the flag, the subtype needs non-empty description text. SubTipoDescricao and
            // DescricaoTotal rely on this, so a subtype with a blank description counts as absent.
            get { return TipoDocumento.Flags.TemSubTipo && SubTipo != null && !string.IsNullOrEmpty(SubTipo.Descricao); }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string SubTipoDescricao
        {
            get
            {
                if (!TemSubTipo)
                {
                    return string.Empty;
                }
                return SubTipo.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemQuorum
        {
            get { return TipoDocumento.Flags.TemQuorum && Quorum != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string QuorumDescricao
        {
            get
            {
                if (Quorum == null)
                {
                    return string.Empty;
                }
                return Quorum.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemValor
        {
            get
            {
                // Valor counts only on types with the TemValor flag, even when a value is stored.
                if (TipoDocumento.Flags.TemValor)
                {
                    return Valor.HasValue;
                }
                return false;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string ValorDescricao
        {
            get
            {
                if (!Valor.HasValue)
                {
                    return string.Empty;
                }
                // The "C" format uses the current culture's currency symbol and decimal rules.
                return Valor.Value.ToString("C");
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemDiscussao
        {
            get { return TipoDocumento.Flags.TemDiscussao && Discussao != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string DiscussaoDescricao
        {
            get
            {
                if (Discussao == null)
                {
                    return string.Empty;
                }
                return Discussao.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemVotacao
        {
            get { return TipoDocumento.Flags.TemVotacao && Votacao != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string VotacaoDescricao
        {
            get
            {
                if (Votacao == null)
                {
                    return string.Empty;
                }
                return Votacao.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemFuncionarioResponsavel
        {
            get { return TipoDocumento.Flags.TemFuncionarioResponsavel && FuncionarioResponsavel != null; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual string FuncionarioResponsavelDescricao
        {
            get
            {
                if (FuncionarioResponsavel == null)
                {
                    return string.Empty;
                }
                return FuncionarioResponsavel.Descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual bool TemDataPrevisao
        {
            // Reflects only the type's setting; DataPrevisao may still be null.
            get { return TipoDocumento.Flags.TemDataPrevisao; }
        }

        public virtual void Numerar(string numero)
        {
            // The number must be digits with an optional single word character at the end. "12A"
            // gives 12 and 'A'. "A12" or "12AB" leave the document unchanged. A match with no
            // suffix keeps any earlier Complemento, and a digit run too large for Int32 throws
            // OverflowException.
            if (Regex.IsMatch(numero, @"^(\d+)(\w?)$"))
            {
                Match mt = Regex.Match(numero, @"^(\d+)(\w?)$");
                Numero = Int32.Parse(mt.Groups[1].Value);
                if (!string.IsNullOrEmpty(mt.Groups[2].Value))
                    Complemento = mt.Groups[2].Value[0];
            }
        }

        /// <summary>
        /// Appends at the end: Ordem is the current count, so the first author gets 0, the next 1,
        /// and so on. The nickname setting is copied from the author at this moment.
        /// </summary>
        public virtual void AddAutor(AutorModel autor, AutorIniciativa iniciativa)
        {
            Autores.Add(new DocumentoAutorModel
            {
                Documento = this,
                Autor = autor,
                UsarApelido = autor.UsarApelido,
                Ordem = Autores.Count,
                Iniciativa = iniciativa
            });
        }

        /// <summary>
        /// Same as the overload with an initiative, but the initiative is fixed to Autor and the
        /// entry is marked with TipoAcao.Incluir.
        /// </summary>
        public virtual void AddAutor(AutorModel autor)
        {
            Autores.Add(new DocumentoAutorModel
            {
                Documento = this,
                Autor = autor,
                UsarApelido = autor.UsarApelido,
                Ordem = Autores.Count,
                Iniciativa = AutorIniciativa.Autor,
                Acao = TipoAcao.Incluir
            });
        }

        /// <summary>
        /// All digits gives a number with no complement ("12" gives 12, null). Otherwise the last
        /// character becomes the complement ("12A" gives 12, 'A'). An empty string throws
        /// IndexOutOfRangeException, and a non-numeric prefix throws FormatException.
        /// </summary>
        public static void ObterNumeracao(string numerostr, out int numero, out char? complemento)
        {
            complemento = null;
            if (Regex.IsMatch(numerostr, @"^\d+$"))
            {
                numero = Int32.Parse(numerostr);
            }
            else
            {
                complemento = numerostr[numerostr.Length - 1];
                numero = Int32.Parse(numerostr.Substring(0, numerostr.Length - 1));
            }
        }

        public static void ObterNumeracao(string numerostr, string anostr, out int numero, out char? complemento, out int ano)
        {
            ObterNumeracao(numerostr, out numero, out complemento);
            // An empty or null year gives 0, which NaoTemAno reports as no year. Any other text
            // must parse as an integer.
            ano = string.IsNullOrEmpty(anostr) ? 0 : Int32.Parse(anostr);
        }

        [XmlIgnore]
        [IsNotAudit]
        [IsNotSync]
        public virtual LicitacaoModel Licitacao
        {
            // Typed view of this same object. It is null unless the runtime type is, or derives
            // from, LicitacaoModel. The two properties below follow the same rule.
            get { return this as LicitacaoModel; }
        }

        [XmlIgnore]
        [IsNotAudit]
        [IsNotSync]
        public virtual SolicitacaoViagemModel SolicitacaoViagem
        {
            get { return this as SolicitacaoViagemModel; }
        }

        [XmlIgnore]
        [IsNotAudit]
        [IsNotSync]
        public virtual ContratoModel Contrato
        {
            get { return this as ContratoModel; }
        }

        public virtual bool TemDataAdicional()
        {
            return DataAdicional != null;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<NotificacaoModel> Notificacoes
        {
            get { return _notificacoes ?? (_notificacoes = new List<NotificacaoModel>()); }
            set { _notificacoes = value; }
        }

        /// <summary>
        /// Wraps each given author in a temporary DocumentoAutorModel so it can be compared with
        /// DocumentoAutorComparer. Intersect returns the existing entries of Autores that match,
        /// each once, in Autores order.
        /// </summary>
        public virtual List<DocumentoAutorModel> IntersecaoAutores(List<AutorModel> autores)
        {
            var listaAutores = autores.Select(s => new DocumentoAutorModel
            {
                Documento = this,
                Autor = s,
                UsarApelido = s.UsarApelido
            }).ToList();
            return Autores.Intersect(listaAutores, new DocumentoAutorComparer()).ToList();
        }

        /// <summary>
        /// Removes the link with the same Id from each of the four link lists in which it appears.
        /// Because matching is by Id, with unsaved links at Id 0 the first unsaved entry in each
        /// list is removed.
        /// </summary>
        public virtual void RemoverVinculo(DocumentoVinculoModel vinculo)
        {
            DocumentoVinculoModel vinculoModel = Vinculos.FirstOrDefault(f => f.Id == vinculo.Id);
            if (vinculoModel != null)
            {
                Vinculos.Remove(vinculoModel);
            }

            vinculoModel = Pais.FirstOrDefault(f => f.Id == vinculo.Id);
            if (vinculoModel != null)
            {
                Pais.Remove(vinculoModel);
            }

            vinculoModel = VinculosPai.FirstOrDefault(f => f.Id == vinculo.Id);
            if (vinculoModel != null)
            {
                VinculosPai.Remove(vinculoModel);
            }

            vinculoModel = VinculosFilho.FirstOrDefault(f => f.Id == vinculo.Id);
            if (vinculoModel != null)
            {
                VinculosFilho.Remove(vinculoModel);
            }
        }

        /// <summary>
        /// Matches by Id, so with unsaved files at Id 0 the first unsaved file is removed,
        /// whichever object was passed.
        /// </summary>
        public virtual void RemoverArquivo(ArquivoDocumentoModel arquivo)
        {
            ArquivoDocumentoModel arquivoDocumento = Arquivos.FirstOrDefault(f => f.Id == arquivo.Id);
            if (arquivoDocumento != null)
            {
                Arquivos.Remove(arquivoDocumento);
            }
        }

        /// <summary>
        /// First tramitação with the given sequence, or null when none has it.
        /// </summary>
        public virtual TramitacaoModel SequenciaTramitacao(int sequencia)
        {
            return Tramitacoes.FirstOrDefault(f => f.Sequencia == sequencia);
        }

        /// <summary>
        /// Virtual hook. Autorias calls it on each author's document to turn an initiative label
        /// into a group title, and here the label is returned unchanged.
        /// </summary>
        public virtual string DescricaoAutoria(string descricaoAutoria)
        {
            return descricaoAutoria;
        }

        public virtual string DescricaoAssunto()
        {
            return "Assunto";
        }

        /// <summary>
        /// Example: process 12/2024 and a protocol give "00012/2024 / " followed by the protocol
        /// description. With neither present the result is null, not an empty string.
        /// </summary>
        public virtual string ProcessoProtocolo(string separador = " / ")
        {
            string retorno = null;
            if (TemProcesso)
            {
                retorno = Processo.Descricao(TipoDocumento.TipoNumeracaoProcesso, "00000");
            }
            if (TemProtocolo)
            {
                if (!string.IsNullOrEmpty(retorno))
                {
                    retorno = retorno + separador;
                }
                retorno = retorno + Protocolo.Descricao;
            }
            return retorno;
        }

        /// <summary>
        /// True once an Id has been assigned, meaning the record has been saved.
        /// </summary>
        public virtual bool JahCadastrado()
        {
            return Id > 0;
        }

        /// <summary>
        /// First link of the UmParaUm type in Vinculos, or null.
        /// </summary>
        public virtual DocumentoVinculoModel VinculoUmParaUm()
        {
            return Vinculos.FirstOrDefault(f => f.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm);
        }

        public virtual bool EhFilho()
        {
            return Pais.Any();
        }

        /// <summary>
        /// The parent of the first Pais link, or null for a document with no parent.
        /// </summary>
        public virtual DocumentoModel DocumentoPrincipal()
        {
            DocumentoVinculoModel documentoVinculoModel = Pais.FirstOrDefault();
            if (documentoVinculoModel != null)
            {
                return documentoVinculoModel.Pai;
            }
            return null;
        }

        public virtual bool NaoTemAno()
        {
            return Ano == 0;
        }

        /// <summary>
        /// Makes sure one Norma and one Ementa composition exist, each identified as "Numero/Ano"
        /// (for example "12/2024") and marked for publishing. Existing entries are left alone, so a
        /// second call adds nothing.
        /// </summary>
        public virtual void DefinirComposicaoNormaEmenta()
        {
            bool temComposicaoNorma = Composicoes.Any(n => n.Tipo == TipoNormaComposicao.Norma);
            bool temComposicaoEmenta = Composicoes.Any(n => n.Tipo == TipoNormaComposicao.Ementa);
            if (!temComposicaoNorma || !temComposicaoEmenta)
            {
                string identificacao = Numero + "/" + Ano;

                if (!temComposicaoNorma)
                {
                    var normaComposicao = new NormaComposicaoModel
                    {
                        Norma = this,
                        Identificacao = identificacao,
                        Tipo = TipoNormaComposicao.Norma,
                        Publicar = true
                    };
                    Composicoes.Add(normaComposicao);
                }
                if (!temComposicaoEmenta)
                {
                    var normaComposicao = new NormaComposicaoModel
                    {
                        Norma = this,
                        Identificacao = identificacao,
                        Tipo = TipoNormaComposicao.Ementa,
                        Publicar = true
                    };
                    Composicoes.Add(normaComposicao);
                }
            }
        }

        public virtual string CaixasDescricao()
        {
            return string.Join(", ", CaixasVinculos.Select(s => s.DescricaoCompleta));
        }

        public virtual bool TemVinculosSimples()
        {
            return Vinculos.Any(w => w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.Normal);
        }

        /// <summary>
        /// Checks whether any parent in Vinculos has a Protocolo, while VinculosProtocolados lists
        /// children from VinculosFilho.
        /// </summary>
        public virtual bool TemVinculosProtocolados()
        {
            return Vinculos.Any(w => w.Pai.TemProtocolo);
        }

        public virtual bool TemPlanoClassificacao()
        {
            return PlanoClassificacao != null;
        }

        /// <summary>
        /// Keeps only the current links that also appear in the given list, as EntidadeComparer
        /// judges them, each once and in current order. Vinculos is replaced by a new list rather
        /// than changed in place.
        /// </summary>
        public virtual void SincronizarVinculos(IList<DocumentoVinculoModel> vinculos)
        {
            Vinculos = Vinculos.Intersect(vinculos, new EntidadeComparer<DocumentoVinculoModel>()).ToList();
        }


        public virtual bool TemCompilacaoAntigaOuConversao()
        {
            // Looks for a SubItem composition whose Identificacao equals "CS1" exactly.
            return Composicoes.Any(a => a.Tipo == TipoNormaComposicao.SubItem && a.Identificacao == "CS1");
        }

        /// <summary>
        /// Runs each registered event once with this document, in order, then empties the list so
        /// the events do not run again on the next save. An event must not register new before-save
        /// events while running, or the enumeration throws.
        /// </summary>
        public virtual void ExecutarAntesSalvarEvento()
        {
            if (_antesSalvar == null)
            {
                return;
            }

            foreach (IEntidadeEvento<DocumentoModel> entidadeEvento in _antesSalvar)
            {
                entidadeEvento.Executar(this);
            }

            // If an event throws, this line is not reached: the list is kept and the remaining
            // events do not run.
            _antesSalvar.Clear();
        }

        /// <summary>
        /// Returns false only when no after-save list was ever created. Once LimparEventos or an
        /// add has created it, the result is true even when nothing ran.
        /// </summary>
        public virtual bool ExecutarDepoisSalvarEvento()
        {

            if (_depoisSalvar == null)
            {
                return false;
            }

            foreach (IEntidadeEvento<DocumentoModel> entidadeEvento in _depoisSalvar)
            {
                entidadeEvento.Executar(this);
            }

            _depoisSalvar.Clear();
            return true;
        }

        /// <summary>
        /// Copies the document into a new, unsaved instance (Id 0) of the type chosen by Construir.
        /// Copied: scalar fields, processo, protocolo, files, authors, classifications, outgoing
        /// amendments, publications and parent links. Tramitações, votes, child links, incoming
        /// amendments and the additional numbering are not copied.
        /// </summary>
        public virtual DocumentoModel Clonar(ArquivoModelService arquivoModelService)
        {
            DocumentoModel documentoDestino = Construir(TipoDocumento, Numero, Data);
            if (_antesSalvar != null)
            {
                // The event lists are new lists holding the same event objects, so running events
                // on the copy does not empty the original's lists.
                documentoDestino._antesSalvar = new List<IEntidadeEvento<DocumentoModel>>(_antesSalvar);
            }
            if (_depoisSalvar != null)
            {
                documentoDestino._depoisSalvar = new List<IEntidadeEvento<DocumentoModel>>(_depoisSalvar);
            }
            documentoDestino.Complemento = Complemento;
            documentoDestino.Assunto = Assunto;
            documentoDestino.Observacoes = Observacoes;
            documentoDestino.Identificacao = Identificacao;
            documentoDestino.SubTipo = SubTipo;
            documentoDestino.Situacao = Situacao;
            documentoDestino.Flag1 = Flag1;
            documentoDestino.Publicar = Publicar;
            documentoDestino.Quorum = Quorum;
            documentoDestino.Regime = Regime;
            // Processo is never null, so it is always cloned, and the copy's numbering can change
            // without affecting the original.
            documentoDestino.Processo = Processo.Clonar();
            if (Protocolo != null)
            {
                // The cloned protocol is pointed back at the copy so it no longer refers to the
                // original document.
                documentoDestino.Protocolo = Protocolo.Clonar();
                documentoDestino.Protocolo.Documento = documentoDestino;
            }
            ClonarArquivos(this, documentoDestino, arquivoModelService);
            ClonarAutorias(this, documentoDestino);
            ClonarClassificacoes(this, documentoDestino);
            ClonarAlteracoes(this, documentoDestino);
            ClonarPublicacoes(this, documentoDestino);
            ClonarPais(this, documentoDestino);

            return documentoDestino;
        }



        /// <summary>
        /// For each file, the original is opened to a temporary path, copied to a new temporary
        /// file with the same extension, and attached to the copy with its metadata. The copy's
        /// Caminho then points to its own file.
        /// </summary>
        private static void ClonarArquivos(DocumentoModel documentoOrigem, DocumentoModel documentoDestino, ArquivoModelService arquivoModelService)
        {
            foreach (ArquivoDocumentoModel arquivoOrigem in documentoOrigem.Arquivos)
            {
                // This also overwrites the source file's Caminho with the temporary path, so the
                // original document's files are changed by cloning.
                arquivoOrigem.Caminho = arquivoModelService.AbrirTemporario(arquivoOrigem);
                string caminhoNovo = ArquivoModelService.CriarArquivoTemporario(arquivoOrigem.Extensao);
                // Overwrite is enabled so an existing file at the new temporary path does not stop
                // the copy. A missing source file throws here, which stops the whole clone.
                File.Copy(arquivoOrigem.Caminho, caminhoNovo, true);
                var arquivoNovo = new ArquivoDocumentoModel
                {
                    Caminho = caminhoNovo,
                    Documento = documentoDestino,
                    Data = arquivoOrigem.Data,
                    Descricao = arquivoOrigem.Descricao,
                    EmBanco = arquivoOrigem.EmBanco,
                    Extensao = arquivoOrigem.Extensao,
                    Nome = arquivoOrigem.Nome,
                    Publicar = arquivoOrigem.Publicar,
                    Ordem = arquivoOrigem.Ordem,
                    Chave = arquivoOrigem.Chave,
                    Modelo = arquivoOrigem.Modelo,
                    ModeloOrigem = arquivoOrigem.ModeloOrigem
                };
                documentoDestino.Arquivos.Add(arquivoNovo);
            }
        }

        /// <summary>
        /// Only Autor, Ordem and UsarApelido are carried over. Iniciativa and Acao are not set on
        /// the new entries.
        /// </summary>
        private static void ClonarAutorias(DocumentoModel documentoOrigem, DocumentoModel documentoDestino)
        {
            foreach (DocumentoAutorModel autoriaOrigem in documentoOrigem.Autores)
            {
                documentoDestino.Autores.Add(new DocumentoAutorModel
                {
                    Autor = autoriaOrigem.Autor,
                    Documento = documentoDestino,
                    Ordem = autoriaOrigem.Ordem,
                    UsarApelido = autoriaOrigem.UsarApelido
                });
            }
        }

        private static void ClonarClassificacoes(DocumentoModel documentoOrigem, DocumentoModel documentoDestino)
        {
            foreach (ClassificacaoModel classificacao in documentoOrigem.Classificacoes)
            {
                documentoDestino.Classificacoes.Add(new ClassificacaoModel(documentoDestino, classificacao.Tipo));
            }
        }

        /// <summary>
        /// Copies only the amendments this document makes (Altera) with their target and summary.
        /// TipoAlteracao is not set on the new entries.
        /// </summary>
        private static void ClonarAlteracoes(DocumentoModel documentoOrigem, DocumentoModel documentoDestino)
        {
            foreach (AlteracaoModel alteracao in documentoOrigem.Altera)
            {
                documentoDestino.Altera.Add(new AlteracaoModel
                {
                    Pai = documentoDestino,
                    Filho = alteracao.Filho,
                    Resumo = alteracao.Resumo
                });
            }
        }

        private static void ClonarPublicacoes(DocumentoModel documentoOrigem, DocumentoModel documentoDestino)
        {
            foreach (PublicacaoModel publicacaoOrigem in documentoOrigem.Publicacoes)
            {
                var publicacaoNova = new PublicacaoModel
                {
                    Documento = documentoDestino,
                    Data = publicacaoOrigem.Data,
                    Coluna = publicacaoOrigem.Coluna,
                    Edicao = publicacaoOrigem.Edicao,
                    Pagina = publicacaoOrigem.Pagina,
                    Veiculo = publicacaoOrigem.Veiculo,
                    Volume = publicacaoOrigem.Volume
                };
                documentoDestino.Publicacoes.Add(publicacaoNova);
            }
        }

        /// <summary>
        /// Each parent link is cloned by DocumentoVinculoModel.Clonar, with the copy passed in to
        /// become the link's child.
        /// </summary>
        private static void ClonarPais(DocumentoModel documentoOrigem, DocumentoModel documentoDestino)
        {
            foreach (DocumentoVinculoModel paiOrigem in documentoOrigem.Pais)
            {
                documentoDestino.Pais.Add(paiOrigem.Clonar(documentoDestino));
            }
        }

        /// <summary>
        /// Factory used by Clonar. Subclasses override it so the copy has their own runtime type,
        /// and the number, date and year come from the source.
        /// </summary>
        protected virtual DocumentoModel Construir(TipoDocumentoModel tipoDocumento, int numero, DateTime data)
        {
            return new DocumentoModel(tipoDocumento, numero, data);
        }

        /// <summary>
        /// Drops all pending events by replacing both lists with empty ones, which also makes
        /// ExecutarDepoisSalvarEvento return true from then on.
        /// </summary>
        public virtual void LimparEventos()
        {
            _antesSalvar = new List<IEntidadeEvento<DocumentoModel>>();
            _depoisSalvar = new List<IEntidadeEvento<DocumentoModel>>();
        }

        /// <summary>
        /// Returns the existing link when one to a parent with the same Id is already present, so
        /// repeated calls do not create duplicates. Two unsaved parents both have Id 0, so the
        /// second call returns the first parent's link. Only this document's Pais is changed, not
        /// the parent's lists.
        /// </summary>
        public virtual DocumentoVinculoModel AdicionarPai(DocumentoModel documentoPai, TipoDocumentoVinculoModel tipoDocumentoVinculo)
        {
            DocumentoVinculoModel documentoVinculoModel = Pais.FirstOrDefault(a => a.Pai.Id == documentoPai.Id);
            if (documentoVinculoModel != null)
            {
                return documentoVinculoModel;
            }
            documentoVinculoModel = new DocumentoVinculoModel
            {
                Pai = documentoPai,
                Filho = this,
                TipoDocumentoVinculo = tipoDocumentoVinculo
            };
            Pais.Add(documentoVinculoModel);
            return documentoVinculoModel;
        }

        /// <summary>
        /// Outgoing groups come first, then incoming groups, each keyed by its label. Only
        /// amendments whose other document (Filho for outgoing, Pai for incoming) is marked for
        /// publishing are included, ordered by that document's date, and groups appear in the order
        /// of their first item.
        /// </summary>
        public virtual List<IGrouping<string, AlteracaoModel>> NormasAlteracao()
        {
            var alteracoes = Altera.Where(w => w.Filho.Publicar).OrderBy(ob => ob.Filho.Data).GroupBy(gb => DescricoesAltera[gb.TipoAlteracao]).ToList();
            alteracoes.AddRange(Alterada.Where(w => w.Pai.Publicar).OrderBy(ob => ob.Pai.Data).GroupBy(gb => DescricoesAlterada[gb.TipoAlteracao]));
            return alteracoes;
        }

        /// <summary>
        /// Authors whose initiative is in excecoes are dropped. The rest are ordered by Ordem and
        /// grouped by the title their document's DescricaoAutoria gives to the initiative label.
        /// AutorIniciativaDescricao.Dicionario must contain every initiative present, or the lookup
        /// throws.
        /// </summary>
        public virtual List<IGrouping<string, DocumentoAutorModel>> Autorias(IEnumerable<AutorIniciativa> excecoes)
        {
            return Autores.Where(w => !excecoes.Contains(w.Iniciativa)).OrderBy(ob => ob.Ordem).GroupBy(gb => gb.Documento.DescricaoAutoria(AutorIniciativaDescricao.Dicionario[gb.Iniciativa])).ToList();
        }

        public virtual List<IGrouping<string, DocumentoAutorModel>> Autorias()
        {
            return Autores.OrderBy(ob => ob.Ordem).GroupBy(gb => gb.Documento.DescricaoAutoria(AutorIniciativaDescricao.Dicionario[gb.Iniciativa])).ToList();
        }

        /// <summary>
        /// Tests the Pai of each amendment for publishing, while NormasAlteracao filters outgoing
        /// amendments on Filho.
        /// </summary>
        public virtual bool TemNormasAlteracao()
        {
            return Altera.Any(w => w.Pai.Publicar) || Alterada.Any(w => w.Pai.Publicar);
        }

        /// <summary>
        /// Repoints only the first parent link. The link object and its Filho stay the same, and
        /// the old or new parent's child lists are not updated here.
        /// </summary>
        public virtual void TrocarDocumentoPai(DocumentoModel documentoPai)
        {
            if (Pais.FirstOrDefault() == null)
            {
                throw new Exception("Não é um documento filho!");
            }

            Pais[0].Pai = documentoPai;
        }

        /// <summary>
        /// Exact type comparison, so any subclass of DocumentoModel returns false.
        /// </summary>
        public virtual bool EhDocumentoSimples()
        {
            return GetType() == typeof(DocumentoModel);
        }

        /// <summary>
        /// Default authorship applies only to a plain document that is unsaved, has no authors yet,
        /// and whose type allows it.
        /// </summary>
        public virtual bool PermiteAutoriaPadrao()
        {
            return EhDocumentoSimples() && Autores.None() && Id == 0 && TipoDocumento.TemAutoriaPadrao();
        }

        public virtual bool TemDocumentoPrincipal()
        {
            return Pais.Any();
        }

        public virtual IEnumerable<AutorModel> AutoresParaAssinar()
        {
            // With the flag set, the list keeps stored author order without sorting by Ordem, and
            // a member reached through two authors appears twice.
            if (TipoDocumento.Flags.EnviarDocumentoParaAssinaturaSimultanea)
            {
                return Autores.SelectMany(sm => sm.Membros()).ToList(); // Se o TipoDocumento tiver a configuração de EnviarDocumentoParaAssinaturaSimultanea estiver ativada, vai obter todos os autores que tiverem funcao na comissão (Ex: Vice-Presidente, Suplente, Membro)
            }
            // Authors are flattened into their Membros in Ordem order, and duplicates are removed
            // by Id. GroupBy keeps groups in order of first appearance, so each member keeps their
            // earliest position. Example: authors [X, Y] whose members are [1, 2] and [2, 3] give
            // 1, 2, 3.
            return Autores
                .OrderBy(ob => ob.Ordem)
                .SelectMany(sm => sm.Membros())
                .GroupBy(autor => autor.Id)
                .Select(s => s.First());
        }

        /// <summary>
        /// Starts from everyone who must sign and removes each author with a signature record that
        /// is no longer pending. Each record needs a non-null Autor for the Id comparison.
        /// </summary>
        public virtual List<AutorModel> AutoresPendentesAssinatura(IList<ArquivoAssinaturaDigitalModel> dadosAssinaturasDigitais)
        {
            List<AutorModel> autoresPendentesAssinatura = AutoresParaAssinar().ToList();
            autoresPendentesAssinatura.RemoveAll(f => dadosAssinaturasDigitais.Any(a => !a.AssinaturaPendente && a.Autor.Id == f.Id));
            return autoresPendentesAssinatura;
        }

        /// <summary>
        /// Process number with an optional one-character complement and year. Equality is by value,
        /// so two instances with the same parts are equal and hash alike.
        /// </summary>
        [Serializable]
        public class ProcessoModel
        {
            public virtual int? Numero { get; set; }

            public virtual char? Complemento { get; set; }

            public virtual int? Ano { get; set; }

            /// <summary>
            /// Always includes the year when set. Example: 12, 'A', 2024 gives "12A/2024". With
            /// only a year it gives "/2024", and with nothing an empty string.
            /// </summary>
            public override string ToString()
            {
                var toString = string.Empty;
                if (Numero.HasValue)
                {
                    toString = Numero.Value.ToString();
                }
                if (Complemento.HasValue)
                {
                    toString += Complemento.Value;
                }
                if (Ano.HasValue)
                {
                    toString = toString + "/" + Ano.Value;
                }
                return toString;
            }

            /// <summary>
            /// The year is added only for Anual numbering. Example: 12 with year 2024 gives
            /// "12/2024" when annual and "12" otherwise.
            /// </summary>
            public string Descricao(TipoNumeracaoModel tipoNumeracao)
            {
                var toString = string.Empty;
                if (Numero.HasValue)
                {
                    toString = Numero.Value.ToString();
                }
                if (Complemento.HasValue)
                {
                    toString += Complemento.Value;
                }
                if (tipoNumeracao.TipoNumeracao == TipoNumeracao.Anual)
                {
                    if (Ano.HasValue)
                    {
                        toString = toString + "/" + Ano.Value;
                    }
                }
                return toString;
            }

            /// <summary>
            /// Numero uses padLeft as a numeric format string, so "00000" turns 12 into "00012".
            /// The year is added for any numbering other than Sequencial, a wider condition than
            /// the overload above.
            /// </summary>
            public string Descricao(TipoNumeracaoModel tipoNumeracao, string padLeft)
            {
                var toString = string.Empty;
                if (Numero.HasValue)
                {
                    toString = Numero.Value.ToString(padLeft);
                }
                if (Complemento.HasValue)
                {
                    toString += Complemento.Value;
                }
                if (tipoNumeracao.TipoNumeracao != TipoNumeracao.Sequencial)
                {
                    if (Ano.HasValue)
                    {
                        toString = toString + "/" + Ano.Value;
                    }
                }
                return toString;
            }

            /// <summary>
            /// Same pattern as Numerar: "12A" gives 12 and 'A'. Text that does not match leaves
            /// Numero null, but Ano is still set, so ToString would print "/ano" with no number.
            /// </summary>
            public static ProcessoModel Criar(string numero, int ano)
            {
                var processo = new ProcessoModel { Ano = ano };

                if (Regex.IsMatch(numero, @"^(\d+)(\w?)$"))
                {
                    Match mt = Regex.Match(numero, @"^(\d+)(\w?)$");
                    processo.Numero = Int32.Parse(mt.Groups[1].Value);
                    if (!string.IsNullOrEmpty(mt.Groups[2].Value))
                        processo.Complemento = mt.Groups[2].Value[0];
                }

                return processo;
            }

            #region Overrides of Object

            /// <summary>
            /// Requires the same runtime type before comparing Numero, Complemento and Ano, so a
            /// subclass instance never equals a plain ProcessoModel.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                return obj.GetType() == GetType() && Equals((ProcessoModel)obj);
            }

            protected bool Equals(ProcessoModel other)
            {
                return Numero == other.Numero && Complemento == other.Complemento && Ano == other.Ano;
            }

            /// <summary>
            /// Combines the hashes of all three parts with multiply-and-XOR in an unchecked block,
            /// so overflow wraps rather than throws and equal processes hash alike. A missing part
            /// hashes as 0.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    int hashCode = Numero.GetHashCode();
                    hashCode = (hashCode * 397) ^ Complemento.GetHashCode();
                    hashCode = (hashCode * 397) ^ Ano.GetHashCode();
                    return hashCode;
                }
            }

            #endregion

            /// <summary>
            /// Field-by-field copy into a new instance. Since all three parts are value types, the
            /// copy shares no state with the original.
            /// </summary>
            public virtual ProcessoModel Clonar()
            {
                return new ProcessoModel
                {
                    Numero = Numero,
                    Ano = Ano,
                    Complemento = Complemento
                };
            }
        }
    }
}
