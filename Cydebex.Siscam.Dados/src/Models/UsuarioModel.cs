/*
 * User entity holding credentials, notification flags and links to groups and authors. The Grupos
 * and Autores lists are created on demand, so their getters never return null. Permission checks
 * treat the user and its groups as one set of entities: TodasAtribuicoes gathers assignments from
 * all of them, and ContemEntidade matches any of them. Author links are compared by Id, so
 * RepresentaAutorDocumento is true when any author of the document is linked to this user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable, Description("Usuários")]
	public class UsuarioModel : EntidadeModel, IAuditoria
	{
		private IList<GrupoUsuarioModel> _grupos;
		private IList<AutorUsuarioModel> _autores;

		public virtual string Login { get; set; }
		public virtual string Senha { get; set; }
		public virtual string Email { get; set; }
		public virtual bool Ativo { get; set; }
		public virtual bool Administrador { get; set; }
		public virtual bool ForcarTrocaSenha { get; set; } 
		public virtual bool NotificarRemetenteRecebido { get; set; }
		public virtual bool NotificarRemetenteEnviado { get; set; }
		public virtual bool NotificarRemetenteCancelado { get; set; }
		public virtual bool NotificarRemetenteRespondido { get; set; }
		public virtual bool NotificarRemetenteFinalizado { get; set; }
		public virtual bool NotificarRemetenteAssinaEnviado { get; set; }
		public virtual bool NotificarRemetenteAssinaRespost { get; set; }
		public virtual bool NotificarDestinatarioRecebido { get; set; }
		public virtual bool NotificarDestinatarioEnviado { get; set; }
		public virtual bool NotificarDestinatarioCancelado { get; set; }
		public virtual bool NotificarDestinatarioRespondido { get; set; }
		public virtual bool NotificarDestinatarioFinalizado { get; set; }
		public virtual long? AutorPadraoWorkflow { get; set; }

		public override String Descricao
		{
			get { return this.Nome + " (" + this.Login + ")"; }
		}

		[XmlIgnore]
		[IsNotAudit]
		public virtual IList<GrupoUsuarioModel> Grupos
		{
			// A list is also created after null is assigned, so GruposDescricao and Entidades can
			// enumerate it without a null check.
			get { return _grupos ?? (_grupos = new List<GrupoUsuarioModel>()); }
			set { _grupos = value; }
		}

		[XmlIgnore]
		[IsNotAudit]
		public virtual IList<AutorUsuarioModel> Autores
		{
			get { return _autores ?? (_autores = new List<AutorUsuarioModel>()); }
			set { _autores = value; }
		}

		[XmlIgnore]
		[IsNotAudit]
		public virtual String GruposDescricao
		{
			// Joins group names with a comma and a space, e.g. groups A and B give "A, B"; it
			// yields an empty string when there are no groups.
			get { return String.Join(", ", this.Grupos.Select(s => s.Grupo.Nome)); }
		}

		[XmlIgnore]
		[IsNotAudit]
		public virtual String AutoresDescricao
		{
			get { return String.Join(", ", this.Autores.Select(s => s.Autor.Descricao)); }
		}

		public override String ToString()
		{
			return "Usuário: " + this.Login + " / " + this.Nome;
		}

		public virtual Boolean ContemAutor(AutorModel autor)
		{
			// Matches by Id rather than by reference, so a separately loaded instance of the same
			// author still counts.
			return this.Autores.Any(a => a.Autor.Id == autor.Id);
		}

		public virtual List<EntidadeModel> Entidades()
		{
			// The user comes first, followed by each linked group.
			var entidades = new List<EntidadeModel> { this };
			entidades.AddRange(this.Grupos.Select(s => s.Grupo));
			return entidades;
		}

		public virtual List<AtribuicaoModel> TodasAtribuicoes(TipoAtribuicao tipoAtribuicao, TipoDocumentoModel tipoDocumento)
		{
			return this.TodasAtribuicoes(tipoAtribuicao, tipoDocumento.Id);
		}

		public virtual List<AtribuicaoModel> TodasAtribuicoes(TipoAtribuicao tipoAtribuicao, Int64 tipoDocumentoId)
		{
			var entidades = new List<EntidadeModel> { this };
			entidades.AddRange(this.Grupos.Select(s => s.Grupo));

			// Both filters must hold: only assignments of the given kind for that document type,
			// taken from the user and every group.
			return
				entidades.SelectMany(sm => sm.Atribuicoes)
					.Where(w => w.TipoAtribuicao == tipoAtribuicao).Where(w => w.TipoDocumento.Id == tipoDocumentoId)
					.ToList();
		}

		public UsuarioModel()
		{
			base.TipoEntidade = TipoEntidade.Usuario;
		}

		public virtual Boolean Valido(String usuario, String senha)
		{
			// The login comparison ignores case through ToLower. The password is accepted if the
			// stored value equals the input as given or equals ToSha1 of the input with "ONIS" in
			// front.
			return this.Login.ToLower() == usuario.ToLower()
				&& (this.Senha == senha || this.Senha == ("ONIS" + senha).ToSha1());
		}

		public virtual Boolean TemEmail()
		{
			return !String.IsNullOrEmpty(this.Email);
		}

		public virtual Boolean ContemEntidade(EntidadeModel entidade)
		{
			// True when the entity is the user itself or one of its groups, compared by Id only.
			return this.Id == entidade.Id || this.Grupos.Any(a => a.Grupo.Id == entidade.Id);
		}

		public virtual Boolean RepresentaAutorDocumento(DocumentoModel documento)
		{
			return documento.Autores.Any(a => this.ContemAutor(a.Autor));
		}
	}
}
