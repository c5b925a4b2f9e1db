/*
 * Represents one node in a law's structural tree, such as a preamble, title, article, paragraph or
 * item. Each node links to its owning document and to its parent, and holds child nodes plus
 * several lists of change records pointing both ways. Three static tables keyed by node type drive
 * the computed text: an anchor prefix, an enabled flag and the zero-padding width of the
 * identification. The description and anchor getters walk up the Pai chain and cache their result
 * on first read, so Pai and Identificacao must be set before they are read. Date-filtered helpers
 * return changes, renumberings and siblings as they stood on a given date.
 */
using System;
using System.Collections.Generic;
using Cydebex;
using System.Linq;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Composição de Norma")]
	public class NormaComposicaoModel : IEntidade, ISincronizavel, IDocumentoTextoConsulta {
		/// <summary>
		/// Anchor prefix per node type, read by AntigoHtmlId and NovoHtmlId. Preambulo and
		/// Paragrafo both map to "p", and Norma and Ementa both map to "n", so a prefix alone
		/// doesn't tell those types apart. A type with no entry makes those getters throw
		/// KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<TipoNormaComposicao, String> HtmlIdsLista = new Dictionary<TipoNormaComposicao, String>() {
			{ TipoNormaComposicao.Preambulo, "p" },
			{ TipoNormaComposicao.Titulo, "t" },
			{ TipoNormaComposicao.Livro, "l" },
			{ TipoNormaComposicao.Parte, "pt" },
			{ TipoNormaComposicao.Secao, "s" },
			{ TipoNormaComposicao.SubSecao, "ss" },
			{ TipoNormaComposicao.Capitulo, "c" },
			{ TipoNormaComposicao.Artigo, "a" },
			{ TipoNormaComposicao.Inciso, "i" },
			{ TipoNormaComposicao.Paragrafo, "p" },
			{ TipoNormaComposicao.Alinea, "al" },
			{ TipoNormaComposicao.Item, "it" },
			{ TipoNormaComposicao.Anexo, "an" },
			{ TipoNormaComposicao.Tabela, "tab" },
			{ TipoNormaComposicao.Norma, "n" },
			{ TipoNormaComposicao.Ementa, "n" },
			{ TipoNormaComposicao.SubItem, "si" },
			{ TipoNormaComposicao.Rodape,"r"}
		};
		/// <summary>
		/// Read by Habilitado. Norma and Ementa are the only types set to false.
		/// </summary>
		private static readonly Dictionary<TipoNormaComposicao, bool> HtmlHabilitadoLista = new Dictionary<TipoNormaComposicao, bool> {
			{ TipoNormaComposicao.Preambulo, true },
			{ TipoNormaComposicao.Titulo, true },
			{ TipoNormaComposicao.Livro, true },
			{ TipoNormaComposicao.Parte, true },
			{ TipoNormaComposicao.Secao, true },
			{ TipoNormaComposicao.SubSecao, true },
			{ TipoNormaComposicao.Capitulo, true },
			{ TipoNormaComposicao.Artigo, true },
			{ TipoNormaComposicao.Inciso, true },
			{ TipoNormaComposicao.Paragrafo, true },
			{ TipoNormaComposicao.Alinea, true },
			{ TipoNormaComposicao.Item, true },
			{ TipoNormaComposicao.Anexo, true },
			{ TipoNormaComposicao.Tabela, true },
			{ TipoNormaComposicao.Norma, false },
			{ TipoNormaComposicao.SubItem, true },
			{ TipoNormaComposicao.Rodape,true},
			{ TipoNormaComposicao.Ementa, false }
		};
		/// <summary>
		/// Width used to left-pad Identificacao with '0' in Descricao. Article "5" becomes "005"
		/// and paragraph "1" becomes "01". Types set to 0 are unchanged, and PadLeft never shortens
		/// a longer identification.
		/// </summary>
		private static readonly Dictionary<TipoNormaComposicao, int> NomePadLeft = new Dictionary<TipoNormaComposicao, int>() {
			{ TipoNormaComposicao.Preambulo, 0 },
			{ TipoNormaComposicao.Titulo, 0 },
			{ TipoNormaComposicao.Livro, 0 },
			{ TipoNormaComposicao.Parte, 0 },
			{ TipoNormaComposicao.Secao, 0 },
			{ TipoNormaComposicao.SubSecao, 0 },
			{ TipoNormaComposicao.Capitulo, 0 },
			{ TipoNormaComposicao.Artigo, 3 },
			{ TipoNormaComposicao.Inciso, 0 },
			{ TipoNormaComposicao.Paragrafo, 2 },
			{ TipoNormaComposicao.Alinea, 0 },
			{ TipoNormaComposicao.Item, 2 },
			{ TipoNormaComposicao.Anexo, 0 },
			{ TipoNormaComposicao.Tabela, 0 },
			{ TipoNormaComposicao.Norma, 0 },
			{ TipoNormaComposicao.SubItem, 0 },
			{ TipoNormaComposicao.Rodape,0},
			{ TipoNormaComposicao.Ementa, 0 }
		};
		[IsNotAudit]
		public virtual Int64 Id { get; set; }

		/// <summary>
		/// Yields a single search entry for this node, with HTML tags stripped from Conteudo. The
		/// document and document type come from Norma, so a null Norma throws here.
		/// </summary>
		public virtual List<DocumentoTextoModel> ToDocumentoTexto() {
			return new List<DocumentoTextoModel>() { new DocumentoTextoModel() {
				Documento = Norma,
				Entidade = Id,
				Texto = Conteudo.StripTags(),
				TipoDocumento = Norma.TipoDocumento,
				Classe = DocumentoTextoClasse.NormaComposicaoConteudo
			}};
		}

		[IsNotAudit]
		public virtual Int32 Versao { get; set; }

		public virtual Boolean Habilitado {
			get {
				// Throws KeyNotFoundException when Tipo has no entry in HtmlHabilitadoLista.
				return HtmlHabilitadoLista[ Tipo ];
			}
		}

		public virtual String Identificacao { get; set; }

		public virtual Boolean Publicar { get; set; }

		public virtual TipoNormaComposicao Tipo { get; set; }

		public virtual String Conteudo { get; set; }

		public virtual DocumentoModel Norma { get; set; }

		public virtual NormaComposicaoModel Pai { get; set; }

		/// <summary>
		/// The list getters here and below create an empty list on first read, so callers can add
		/// to them without a null check. The setter replaces the list outright.
		/// </summary>
		private IList<NormaComposicaoModel> _filhos;
		[IsNotAudit]
		public virtual IList<NormaComposicaoModel> Filhos {
			get {
				return _filhos ?? ( _filhos = new List<NormaComposicaoModel>() );
			}
			set {
				_filhos = value;
			}
		}

		private IList<NormaAlteracaoModel> _altera;
		[IsNotAudit]
		public virtual IList<NormaAlteracaoModel> Altera {
			get {
				return _altera ?? ( _altera ?? (
				_altera = new List<NormaAlteracaoModel>() ) );
			}
			set {
				_altera = value;
			}
		}

		private IList<NormaAlteracaoModel> _alterada;
		[IsNotAudit]
		public virtual IList<NormaAlteracaoModel> Alterada {
			get {
				return _alterada ?? ( _alterada ?? ( _alterada = new List<NormaAlteracaoModel>() ) );
			}
			set {
				_alterada = value;
			}
		}

		private IList<NormaAlteracaoModel> _alteraRenumera;
		public virtual IList<NormaAlteracaoModel> AlteraRenumera {
			get {
				return _alteraRenumera ?? ( _alteraRenumera = new List<NormaAlteracaoModel>() );
			}
			set {
				_alteraRenumera = value;
			}
		}

		private IList<NormaAlteracaoModel> _alteradaRenumerada;
		public virtual IList<NormaAlteracaoModel> AlteradaRenumerada {
			get {
				return _alteradaRenumerada ?? ( _alteradaRenumerada = new List<NormaAlteracaoModel>() );
			}
			set {
				_alteradaRenumerada = value;
			}
		}

		private IList<NormaAlteracaoModel> _vides;
		[IsNotAudit]
		public virtual IList<NormaAlteracaoModel> Vides {
			get {
				return _vides ?? ( _vides ?? (
				_vides = new List<NormaAlteracaoModel>() ) );
			}
			set {
				_vides = value;
			}
		}

		private IList<NormaAlteracaoModel> _renumera;
		public virtual IList<NormaAlteracaoModel> Renumera {
			get {
				return _renumera ?? ( _renumera = new List<NormaAlteracaoModel>() );
			}
			set {
				_renumera = value;
			}
		}

		private IList<NormaAlteracaoModel> _renumerada;
		public virtual IList<NormaAlteracaoModel> Renumerada {
			get {
				return _renumerada ?? ( _renumerada = new List<NormaAlteracaoModel>() );
			}
			set {
				_renumerada = value;
			}
		}

		private IList<NormaAlteracaoModel> _videsAltera;
		[IsNotAudit]
		public virtual IList<NormaAlteracaoModel> VidesAltera {
			get {
				return _videsAltera ?? ( _videsAltera ?? (
				_videsAltera = new List<NormaAlteracaoModel>() ) );
			}
			set {
				_videsAltera = value;
			}
		}

		public virtual NormaAlteracaoComposicaoModel Alteracao { get; set; }

		public virtual Int32 Ordem { get; set; }

		private String _descricao;
		/// <summary>
		/// Built once and then cached in _descricao. Later changes to Tipo, Identificacao or Pai
		/// are not reflected in the cached value.
		/// </summary>
		public virtual String Descricao {
			get {
				if ( String.IsNullOrEmpty( _descricao ) ) {
					// Ementa gives just the type name.
					if ( Tipo == TipoNormaComposicao.Ementa ) {
						_descricao = Tipo.ToString();
					}
					else {
						// Starts as "Tipo paddedId". An article stops here. A lower node prefixes
						// each ancestor's "Tipo id, " up to and including the nearest article.
						// Example: item "2" gives "Item 02"; its parent paragraph "1" makes
						// "Paragrafo 01, Item 02"; the grandparent article "5" makes "Artigo 005,
						// Paragrafo 01, Item 02" and the loop stops. With no article ancestor the
						// walk runs to the root. A null Identificacao throws.
						_descricao += Tipo + " " + Identificacao.PadLeft( NomePadLeft[ Tipo ], Char.Parse( "0" ) );
						if ( Tipo == TipoNormaComposicao.Artigo ) {
							return _descricao;
						}
						for ( var pai = Pai; pai != null; pai = pai.Pai ) {
							_descricao = pai.Tipo + " " + pai.Identificacao.PadLeft( NomePadLeft[ pai.Tipo ], Char.Parse( "0" ) ) + ", " + _descricao;
							if ( pai.Tipo == TipoNormaComposicao.Artigo ) {
								break;
							}
						}
					}
				}
				return _descricao;
			}
		}

		private String _descricaoSimples;
		/// <summary>
		/// Cached like Descricao, but with no padding and no ancestors, for example "Artigo 5".
		/// </summary>
		public virtual String DescricaoSimples {
			get {
				if ( String.IsNullOrEmpty( _descricaoSimples ) ) {
					if ( Tipo == TipoNormaComposicao.Ementa ) {
						_descricaoSimples = Tipo.ToString();
					}
					else {
						_descricaoSimples += Tipo + " " + Identificacao;
					}
				}
				return _descricaoSimples;
			}
		}

		public virtual String DescricaoCompleta {
			get {
				// Appends the owning document's full description after " da ", so Norma must be
				// set.
				return Descricao + " da " + Norma.DescricaoCompleta;
			}
		}

		/// <summary>
		/// Uses the numeric Id, so this anchor stays the same when Identificacao or the parent
		/// chain changes.
		/// </summary>
		public virtual String HtmlId {
			get {
				return Id.ToString();
			}
		}

		private String _htmlId;
		/// <summary>
		/// Builds this node's prefix plus its lowercase identification, then prepends every
		/// ancestor's pair up to the root. Item "2" under paragraph "1" under article "5" gives
		/// "a5p1it2", with any higher ancestors' pairs added in front. The setter overrides the
		/// cached value.
		/// </summary>
		public virtual String AntigoHtmlId {
			get {
				if ( String.IsNullOrEmpty( _htmlId ) ) {
					_htmlId += HtmlIdsLista[ Tipo ] + Identificacao.ToLower();
					for ( var pai = Pai; pai != null; pai = pai.Pai ) {
						_htmlId = HtmlIdsLista[ pai.Tipo ] + pai.Identificacao.ToLower() + _htmlId;
					}
				}
				return _htmlId;
			}
			set {
				_htmlId = value;
			}
		}

		private String _htmlId2;
		/// <summary>
		/// Built the same way as AntigoHtmlId, but the upward walk stops at the first ancestor
		/// whose type value is lower than Artigo. That ancestor and everything above it are left
		/// out of the anchor.
		/// </summary>
		public virtual String NovoHtmlId {
			get {
				if ( String.IsNullOrEmpty( _htmlId2 ) ) {
					_htmlId2 += HtmlIdsLista[ Tipo ] + Identificacao.ToLower();
					for ( var pai = Pai; pai != null; pai = pai.Pai ) {
						if ( pai.Tipo < TipoNormaComposicao.Artigo ) {
							break;
						}
						_htmlId2 = HtmlIdsLista[ pai.Tipo ] + pai.Identificacao.ToLower() + _htmlId2;
					}
				}
				return _htmlId2;
			}
			set {
				_htmlId2 = value;
			}
		}

		/// <summary>
		/// Deferred query over Alterada, keeping only changes dated on or before data.
		/// </summary>
		public virtual IEnumerable<NormaAlteracaoModel> FiltrarAlteradas( DateTime data ) {
			return ( Alterada.Where( w => w.Data <= data ) );
		}

		/// <summary>
		/// Same filter applied to Vides, ordered oldest first.
		/// </summary>
		public virtual IEnumerable<NormaAlteracaoModel> FiltarVides( DateTime data ) {
			return Vides.Where( w => w.Data <= data ).OrderBy( l => l.Data );
		}

		/// <summary>
		/// Children whose Alteracao is null, leaving out nodes that carry a change-composition
		/// link.
		/// </summary>
		public virtual IEnumerable<NormaComposicaoModel> FilhosSemAlteracoes() {
			return Filhos.Where( w => w.Alteracao == null );
		}

		/// <summary>
		/// Applies None over Alterada to Acrescimo changes dated after data.
		/// </summary>
		public virtual Boolean NaoTemAcrescimos( DateTime data ) {
			return Alterada.None( a => a.Tipo == TipoNormaAlteracao.Acrescimo && a.Data > data );
		}

		/// <summary>
		/// Siblings are the parent's children, or the document's Composicoes when the node has no
		/// parent. The result can include this node itself. It keeps only nodes with no change
		/// dated after data.
		/// </summary>
		public virtual IList<NormaComposicaoModel> IrmaosAlterados( DateTime data ) {
			return ( Pai != null ? Pai.Filhos : Norma.Composicoes ).Where( w => w.Alterada.None( a => a.Data > data ) ).ToList();
		}

		/// <summary>
		/// Returns the Texto of the latest renumbering, or Identificacao when none exist.
		/// OrderByDescending is stable, so when two entries share a date the one earlier in the
		/// list wins.
		/// </summary>
		public virtual String Identificador() {
			var ultimaRenumeracao = Renumerada.OrderByDescending( ob => ob.Data ).FirstOrDefault();
			if ( ultimaRenumeracao == null ) {
				return Identificacao;
			}
			return ultimaRenumeracao.Texto;
		}

		/// <summary>
		/// Only renumberings dated on or before data count. If a node was renumbered to "6" and
		/// later to "7", a date between the two gives "6", and a date before both gives
		/// Identificacao.
		/// </summary>
		public virtual String Identificador( DateTime data ) {
			var ultimaRenumeracao = Renumerada.Where( w => w.Data <= data ).OrderByDescending( ob => ob.Data ).FirstOrDefault();
			if ( ultimaRenumeracao == null ) {
				return Identificacao;
			}
			return ultimaRenumeracao.Texto;
		}
		/// <summary>
		/// Parameterless constructor, which NHibernate needs to materialize the entity.
		/// </summary>
		public NormaComposicaoModel() {		}
	}
}
