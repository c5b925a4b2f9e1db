/*
 * Models an archive container (box, book or folder) with number, year, type, location and links to
 * the documents filed in it. Descricao is built from the class label, number and year, and
 * ToString, DescricaoCompleta and the document links reuse it. Helper methods report whether
 * optional fields are filled and look up links in the in-memory Vinculos list by id, or by
 * document and volume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable]
	[Description("Arquivo Permanente")]
	public class CaixaModel : IEntidade, ISincronizavel, IAuditoria
	{
		/// <summary>
		/// Labels for each ClasseCaixa; ClasseDescricao indexes this dictionary directly, so a
		/// Classe without an entry throws KeyNotFoundException.
		/// </summary>
		private readonly static Dictionary<ClasseCaixa, string> Classes = new Dictionary<ClasseCaixa, string>
		{
			{ClasseCaixa.Caixa, "Caixa"},
			{ClasseCaixa.Livro, "Livro"},
			{ClasseCaixa.Pasta, "Pasta"}
		};

		[IsNotAudit]
		public virtual long Id { get; set; }
		[IsNotAudit]
		public virtual int Versao { get; set; }
		public virtual ClasseCaixa Classe { get; set; }
		public virtual int Numero { get; set; }
		public virtual int Ano { get; set; }
		public virtual DateTime Data { get; set; }
		public virtual TipoModel Tipo { get; set; }
		public virtual TipoModel Localizacao { get; set; }
		public virtual string Identificacao { get; set; }
		public virtual string Prateleira { get; set; }
		public virtual string Conteudo { get; set; }
		/// <summary>
		/// Unlike Vinculos, this list is not created on demand and can be null on a new instance.
		/// </summary>
		[XmlIgnore, IsNotAudit]
		public virtual IList<ArquivoCaixaModel> Arquivos { get; set; }
		public virtual string Observacoes { get; set; }
		public virtual bool Publicar { get; set; }
		
		/// <summary>
		/// Created empty on first read, so the lookups below never meet a null list.
		/// </summary>
		private IList<CaixaDocumentoModel> _vinculos;
		[XmlIgnore, IsNotAudit]
		public virtual IList<CaixaDocumentoModel> Vinculos { get { return _vinculos ?? (_vinculos = new List<CaixaDocumentoModel>()); } set { _vinculos = value; } }

		public virtual string ClasseDescricao() { return Classes[Classe]; }

		/// <summary>
		/// The year is appended only when positive: Classe Livro with Numero 12 and Ano 5 gives
		/// Livro 12/5, and with Ano 0 gives Livro 12.
		/// </summary>
		[XmlIgnore, IsNotAudit]
		public virtual string Descricao { get { return ClasseDescricao() + " " + Numero + (Ano > 0 ? "/" + Ano : string.Empty); } }
		[XmlIgnore, IsNotAudit]
		public virtual string DescricaoCompleta
		{
			get
			{
				var retorno = Descricao;
				if (Tipo != null) retorno += " - " + Tipo.Descricao;
				return retorno;
			}
		}

		public CaixaModel() { }

		public CaixaModel(int numero, int ano)
		{
			Numero = numero;
			Ano = ano;
		}

		public override string ToString() { return Descricao; }

		public virtual string ConteudoParaHtml() { return (Conteudo + string.Empty).Replace(Environment.NewLine, "<br />"); }
		public virtual string ObservacoesParaHtml() { return (Observacoes + string.Empty).Replace(Environment.NewLine, "<br />"); }
		public virtual bool TemConteudo() { return !string.IsNullOrEmpty(Conteudo); }
		public virtual bool TemObservacoes() { return !string.IsNullOrEmpty(Observacoes); }
		
		public virtual bool TemTipo() { return Tipo != null; }
		public virtual string TipoDescricao() { return Tipo == null ? string.Empty : Tipo.Descricao; }
		
		public virtual bool TemLocalizacao() { return Localizacao != null; }
		public virtual string LocalizacaoDescricao() { return Localizacao == null ? string.Empty : Localizacao.Descricao; }
		
		public virtual bool TemIdentificacao() { return !string.IsNullOrEmpty(Identificacao); }
		public virtual bool TemPrateleira() { return !string.IsNullOrEmpty(Prateleira); }

		/// <summary>
		/// Only TemporalidadeCaixaDocumentoModel links count; a match needs the same document Id
		/// and an equal Volume string, where null equals only null.
		/// </summary>
		public virtual bool JahVinculado(DocumentoModel documento, string volume)
		{
			return Vinculos.OfType<TemporalidadeCaixaDocumentoModel>().Any(a => a.Documento.Id == documento.Id && a.Volume == volume);
		}
		
		/// <summary>
		/// With no match, vinculo is null and null is passed to Remove; only the in-memory list
		/// changes here.
		/// </summary>
		public virtual void RemoverFilhoPeloId(long id)
		{
			var vinculo = Vinculos.FirstOrDefault(f => f.Id == id);
			Vinculos.Remove(vinculo);
		}

		/// <summary>
		/// Returns null when the id is absent or belongs to a link of another type.
		/// </summary>
		public virtual TemporalidadeCaixaDocumentoModel CarregarFilhoPeloId(long id)
		{
			return Vinculos.OfType<TemporalidadeCaixaDocumentoModel>().FirstOrDefault(f => f.Id == id);
		}
	}
}
