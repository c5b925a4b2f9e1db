/*
 * Represents one bidder in a tender, linking the tender to an author entry. It holds an order, a
 * total value and score, notes, and flags for invited, took part and won. The display name is the
 * author's nickname or full name depending on UsarApelido. Clonar copies the row onto another
 * tender.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Licitações - Participantes")]
	public class LicitacaoParticipanteModel : IEntidade, ISincronizavel, IAuditoria {
		[IsNotAudit]
		public virtual Int64 Id { get; set; }

		[IsNotAudit]
		public virtual Int32 Versao { get; set; }

		public virtual LicitacaoModel Licitacao { get; set; }

		public virtual Boolean UsarApelido { get; set; }

		public virtual AutorModel Autor { get; set; }

		public virtual Int32 Ordem { get; set; }

		public virtual Double? ValorTotal { get; set; }

		public virtual Double? PontuacaoTotal { get; set; }

		public virtual String Observacoes { get; set; }

		public virtual Boolean Convidado { get; set; }

		public virtual Boolean Participante { get; set; }

		public virtual Boolean Vencedor { get; set; }

		[XmlIgnore]
		[IsNotAudit]
		public virtual TipoAcao Acao { get; set; }

		/// <summary>
		/// Autor must be set, or this throws. The value is computed, not persisted to XML, and not
		/// audited.
		/// </summary>
		[XmlIgnore]
		[IsNotAudit]
		public virtual String ParticipanteDescricao {
			get {
				if ( !UsarApelido ) {
					return Autor.Nome;
				}
				return Autor.Apelido;
			}
		}

		public override String ToString() {
			// Licitacao and Autor must both be set.
			return Licitacao.DescricaoCompleta + " - Licitacao Participante: " + ( UsarApelido ? Autor.Apelido : Autor.Nome );
		}

		/// <summary>
		/// Builds a new row that points at the given tender and copies every field except Id and
		/// Versao, which stay at their defaults. Autor is shared by reference.
		/// </summary>
		public virtual LicitacaoParticipanteModel Clonar( LicitacaoModel licitacao ) {
			return new LicitacaoParticipanteModel() {
				Licitacao = licitacao,
				Autor = Autor,
				Convidado = Convidado,
				Acao = Acao,
				Observacoes = Observacoes,
				Ordem = Ordem,
				Participante = Participante,
				PontuacaoTotal = PontuacaoTotal,
				UsarApelido = UsarApelido,
				ValorTotal = ValorTotal,
				Vencedor = Vencedor
			};
		}
	}
}
