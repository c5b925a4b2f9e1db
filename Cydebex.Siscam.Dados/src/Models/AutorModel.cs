using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados.Models
{
	/// <summary>
	/// Members are virtual so NHibernate can substitute lazy-loading proxies for this class and for
	/// the classes derived from it.
	/// </summary>
	[Serializable]
	[Description("Autores")]
	public class AutorModel : IEntidade, ISincronizavel, IAuditoria
	{
		[IsNotAudit]
		public virtual long Id { get; set; }
		[IsNotAudit]
		public virtual int Versao { get; set; }
		public virtual TipoAutor TipoAutor { get; set; }
		public virtual string Nome { get; set; }
		public virtual bool UsarApelido { get; set; }
		public virtual string Apelido { get; set; }
		public virtual string Observacoes { get; set; }
		public virtual bool Legislativo { get; set; }
		public virtual bool Ativo { get; set; }
		public virtual bool Publicar { get; set; }
		
		#region [Relacionamentos]

		[XmlIgnore, IsNotAudit]
		public virtual IList<DocumentoAutorModel> Documentos { get; set; }
		[XmlIgnore, IsNotAudit]
		public virtual IList<AutorUsuarioModel> Usuarios { get; set; }
		[XmlIgnore, IsNotAudit]
		public virtual IList<ComposicaoAutorModel> Composicoes { get; set; }
        [XmlIgnore, IsNotAudit]
		public virtual IList<FrequenciaModel> Frequencias { get; set; }
        [XmlIgnore, IsNotAudit]
		public virtual IList<VotoModel> Votos { get; set; }
        [XmlIgnore, IsNotAudit]
		public virtual IList<TribunaModel> Tribunas { get; set; }
        [XmlIgnore, IsNotAudit]
		public virtual IList<LegislaturaAutorModel> Legislaturas { get; set; }
        [XmlIgnore, IsNotAudit]
		public virtual IList<ProtocoloInternoAutorModel> ProtocolosInternos { get; set; }

		private IList<ArquivoAutorModel> _arquivos;
		/// <summary>
		/// Created empty on first read, so Arquivos and ImagemAssinatura never see null; a list
		/// assigned by NHibernate replaces it.
		/// </summary>
		[XmlIgnore, IsNotAudit, IsNotSync]
		public virtual IList<ArquivoAutorModel> Arquivos { get { return _arquivos ?? (_arquivos = new List<ArquivoAutorModel>()); } set { _arquivos = value; } }
		/// <summary>
		/// First linked file whose TipoArquivo is ImagemAssinatura, or null when there is none.
		/// </summary>
		[XmlIgnore, IsNotAudit, IsNotSync]
		public virtual ArquivoAutorModel ImagemAssinatura { get { return Arquivos.FirstOrDefault(f => f.TipoArquivo == TipoArquivoAutor.ImagemAssinatura); } }
		/// <summary>
		/// Unlike Descricao, the choice comes from the argument, not from the stored UsarApelido
		/// flag.
		/// </summary>
		public virtual string Descrever(bool usarApelido) { return usarApelido ? Apelido : Nome; }

		#region [Campos Temporários]

		private IList<FluxoPastaModel> _pastas;
		[XmlIgnore, IsNotAudit, IsNotSync]
		public virtual IList<FluxoPastaModel> Pastas { get { return _pastas ?? (_pastas = new List<FluxoPastaModel>()); } set { _pastas = value; } }
		#endregion

		#endregion

		[XmlIgnore, IsNotAudit]
		public virtual string Descricao { get { return UsarApelido ? Apelido : Nome; } }
		
		[XmlIgnore, IsNotAudit]
		public virtual string TipoDescricao { get { return TipoAutorDescricao.Dicionario[TipoAutor]; } }
		
		[XmlIgnore, IsNotAudit]
		public virtual string DescricaoCompleta { get { return Nome + " - " + Apelido; } }
		
		/// <summary>
		/// For OrgaoInterno authors the author's own display name stands as the office; every other
		/// kind shows the label of its TipoAutor.
		/// </summary>
		[XmlIgnore, IsNotAudit]
		public virtual string CargoDescricao { get { return TipoAutor == TipoAutor.OrgaoInterno ? Descricao : TipoDescricao; } }
		
		public override string ToString()
		{
			// The enum name comes first, so a Vereador with UsarApelido false and Nome X gives
			// Vereador: X.
			return TipoAutor + ": " + (UsarApelido ? Apelido : Nome);
		}

		public AutorModel() { }

		public AutorModel(TipoAutor tipoAutor, string nome)
		{
			// Apelido starts equal to nome, so the display text is the same whichever way
			// UsarApelido is later set.
			TipoAutor = tipoAutor;
			Nome = nome;
			Apelido = nome;
		}

		public virtual bool TemObservacoes() { return !string.IsNullOrEmpty(Observacoes); }
		/// <summary>
		/// Concatenating string.Empty turns a null Observacoes into an empty string; only whole
		/// Environment.NewLine sequences are replaced, so a, NewLine, b becomes a&lt;br /&gt;b.
		/// </summary>
		public virtual string ObservacoesHtml() { return (Observacoes + string.Empty).Replace(Environment.NewLine, "<br />"); }

		public static IList<AutorModel> Listar(ISession session)
		{
			return session.Query<AutorModel>().OrderBy(ob => ob.Nome).ToList();
		}

		public static IList<AutorModel> Listar(ISession session, bool ativo)
		{
			return session.Query<AutorModel>().Where(w => w.TipoAutor != TipoAutor.Todos).Where(w => w.Ativo == ativo).OrderBy(ob => ob.Nome).ToList();
		}

		public static IList<AutorModel> Listar(ISession session, TipoAutor tipoAutor)
		{
			return session.Query<AutorModel>().Where(w => w.TipoAutor != TipoAutor.Todos).Where(w => w.TipoAutor == tipoAutor).OrderBy(ob => ob.Nome).ToList();
		}

		/// <summary>
		/// Builds a picker list: an optional leading entry, then authors of tipoAutor. With
		/// somenteRepresentacao true, only authors linked to at least one AutorUsuarioModel are
		/// included; otherwise all authors of that type are included, active or not.
		/// </summary>
		public static IList<AutorModel> Listar(ISession session, TipoAutor tipoAutor, IEnumerable<AutorModel> excecoes, bool somenteRepresentacao = true, string texto = null)
		{
			var retorno = new List<AutorModel>();
			if (!string.IsNullOrEmpty(texto))
			{
				retorno.Add(new AutorModel(TipoAutor.Todos, texto));
			}
			if (somenteRepresentacao)
			{
				// Distinct runs in memory after ToList; within one session NHibernate returns the
				// same instance for the same row, so an author linked to several users appears
				// once.
				retorno.AddRange(session.Query<AutorUsuarioModel>()
					.Where(w => w.Autor.TipoAutor != TipoAutor.Todos)
					.Where(w => w.Autor.TipoAutor == tipoAutor)
					.OrderBy(ob => ob.Autor.Nome)
					.Select(s => s.Autor)
					.ToList().Distinct());
			}
			else
			{
				retorno.AddRange(session.Query<AutorModel>()
					.Where(w => w.TipoAutor != TipoAutor.Todos)
					.Where(w => w.TipoAutor == tipoAutor)
					.OrderBy(ob => ob.Nome));
			}
			if (excecoes != null)
			{
				var idsExcecoes = excecoes.Where(e => e != null).Select(e => e.Id).ToList();
				retorno.RemoveAll(r => r.TipoAutor != TipoAutor.Todos && idsExcecoes.Contains(r.Id));
			}
			return retorno;
		}

		public static IList<AutorModel> Listar(ISession session, List<TipoAutor> tipoAutores, bool usarApelido = false, bool transformar = false)
		{
			var consulta = session.Query<AutorModel>()
				.Where(w => w.TipoAutor != TipoAutor.Todos)
				.Where(w => tipoAutores.Contains(w.TipoAutor))
				.OrderBy(ob => ob.Nome);

			// With transformar true, the query projects into new AutorModel objects holding only
			// the listed columns. These are not session entities, and their relationship lists
			// stay null, except Arquivos and Pastas, which create themselves empty.
			return !transformar
				? consulta.ToList()
				: consulta.Select(s => new AutorModel
				{
					Id = s.Id,
					TipoAutor = s.TipoAutor,
					Nome = s.Nome,
					Apelido = s.Apelido,
					UsarApelido = s.UsarApelido,
					Ativo = s.Ativo,
					Publicar = s.Publicar,
					Legislativo = s.Legislativo
				}).ToList();
		}

		public static IList<AutorModel> Listar(ISession session, TipoAutor tipoAutor, bool ativo)
		{
			var consultaAutorModel = session.Query<AutorModel>();

			var autorModels = consultaAutorModel
				.Where(w => w.TipoAutor != TipoAutor.Todos)
				.Where(w => w.TipoAutor == tipoAutor && w.Ativo == ativo)
				.OrderBy(ob => ob.Nome).ToList();

			return autorModels;
		}

		public static IList<AutorModel> Listar(ISession session, TipoAutor tipoAutor, bool ativo, string texto)
		{
			// Unlike the overload taking excecoes, this one always inserts the leading entry, even
			// for a null or empty texto; Insert works because the called overload returns a List.
			var retorno = Listar(session, tipoAutor, ativo);
			retorno.Insert(0, new AutorModel { TipoAutor = TipoAutor.Todos, Nome = texto });
			return retorno;
		}

		public virtual bool PermiteLegislatura()
		{
			// True only for Prefeito and Vereador authors.
			return TipoAutor == TipoAutor.Prefeito || TipoAutor == TipoAutor.Vereador;
		}

		public virtual bool EhVereador()
		{
			return TipoAutor == TipoAutor.Vereador;
		}

		public virtual bool EhComissaoPermanente()
		{
			return TipoAutor == TipoAutor.ComissaoPermanente;
		}

		public virtual bool EhComissaoTemporaria()
		{
			return TipoAutor == TipoAutor.ComissaoTemporaria;
		}

		public virtual bool EhMesa()
		{
			return TipoAutor == TipoAutor.Mesa;
		}

		public virtual bool EhPrefeito()
		{
			return TipoAutor == TipoAutor.Prefeito;
		}

		public virtual bool TemLegislaturas()
		{
			// Legislaturas has no default value, so it must be set before this is called, as
			// NHibernate does for a loaded author.
			return Legislaturas.Any();
		}

		public virtual IEnumerable<AutorEmail> Emails()
		{
			// Deferred: the query runs each time the result is enumerated and yields one Vinculo
			// entry per linked user whose TemEmail is true.
			return Usuarios.Where(w => w.Usuario.TemEmail())
				.Select(autorUsuario => new AutorEmail(TipoAutorEmail.Vinculo, autorUsuario.Usuario.Email));
		}
	}

	/// <summary>
	/// Holds one address of an author together with the kind of link it came from.
	/// </summary>
	public class AutorEmail
	{
		public TipoAutorEmail Tipo { get; set; }
		public string Email { get; set; }

		public AutorEmail(TipoAutorEmail tipo, string email)
		{
			Tipo = tipo;
			Email = email;
		}
	}
}
