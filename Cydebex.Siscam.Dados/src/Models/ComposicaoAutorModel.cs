/*
 * Links a member author to a composition with an office, a start date, an optional end date and an
 * ordering number. The display text and the type checks read through to the linked author, so
 * Autor must be set before they are used.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable]
	[Description("Vínculos - Composições e Autores")]
	public class ComposicaoAutorModel : IEntidade, ISincronizavel, IAuditoria
	{
		[IsNotAudit]
		public virtual long Id { get; set; }
		[IsNotAudit]
		public virtual int Versao { get; set; }
		public virtual ComposicaoModel Composicao { get; set; }
		public virtual bool UsarApelido { get; set; }
		public virtual AutorModel Autor { get; set; }
		public virtual TipoModel Cargo { get; set; }
		public virtual DateTime DataInicio { get; set; }
		public virtual DateTime? DataTermino { get; set; }
		public virtual int Ordem { get; set; }

		[XmlIgnore, IsNotAudit]
		public virtual TipoAcao Acao { get; set; }
		/// <summary>
		/// Uses this link's own UsarApelido, which can differ from the flag stored on the author.
		/// </summary>
		[XmlIgnore, IsNotAudit]
		public virtual string AutorDescricao { get { return UsarApelido ? Autor.Apelido : Autor.Nome; } }

		public override string ToString()
		{
			return Composicao + " - Autor: " + (UsarApelido ? Autor.Apelido : Autor.Nome);
		}

		public ComposicaoAutorModel() { }

		/// <summary>
		/// DataTermino always receives a value here, so a term without an end needs the
		/// parameterless constructor.
		/// </summary>
		public ComposicaoAutorModel(ComposicaoModel composicao, AutorModel autor, TipoModel cargo, DateTime dataInicio, DateTime dataTermino) : this()
		{
			Composicao = composicao;
			Autor = autor;
			Cargo = cargo;
			DataInicio = dataInicio;
			DataTermino = dataTermino;
		}

		/// <summary>
		/// Each check also requires the author's Publicar flag, so an unpublished councillor gives
		/// false here.
		/// </summary>
		public virtual bool EhVereador() { return Autor.TipoAutor == TipoAutor.Vereador && Autor.Publicar; }
		
		public virtual bool EhPermanente() { return Autor.TipoAutor == TipoAutor.ComissaoPermanente && Autor.Publicar; }

		public virtual bool EhTemporaria() { return Autor.TipoAutor == TipoAutor.ComissaoTemporaria && Autor.Publicar; }
	}
}
