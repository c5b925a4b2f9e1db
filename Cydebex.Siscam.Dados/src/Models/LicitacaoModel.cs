/*
 * Models a tender document, extending DocumentoModel with type, sub-modality, supply type, opening
 * date and time, estimated value and a list of bidders. Clonar copies the tender's own fields and
 * clones each bidder onto the new tender. The description methods return an empty string when an
 * optional reference is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Licitação")]
	public class LicitacaoModel : DocumentoModel {

		public virtual TipoModel LicitacaoTipo { get; set; }

		public virtual TipoModel SubModalidade { get; set; }

		public virtual DateTime DataAbertura { get; set; }

		public virtual DateTime HoraAbertura { get; set; }

		public virtual Double? ValorEstimado { get; set; }

		public virtual TipoModel TipoFornecimento { get; set; }

		protected override DocumentoModel Construir( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) {
			return new LicitacaoModel( tipoDocumento, numero, data );
		}
		public LicitacaoModel() { }
		public LicitacaoModel( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) : 
		base( tipoDocumento, numero, data ) { }

		public override DocumentoModel Clonar( Servicos.ArquivoModelService arquivoModelService ) {
			var novo = ( LicitacaoModel ) base.Clonar( arquivoModelService );
			novo.DataAbertura = DataAbertura;
			novo.HoraAbertura = HoraAbertura;
			novo.LicitacaoTipo = LicitacaoTipo;
			novo.ValorEstimado = ValorEstimado;
			novo.SubModalidade = SubModalidade;
			novo.TipoFornecimento = TipoFornecimento;
			// Each bidder is cloned with Licitacao set to the new tender, so the copy owns
			// separate bidder rows instead of sharing the original's.
			foreach(var participante in Participantes) {
				novo.Participantes.Add( participante.Clonar(novo) );
			}
			return novo;
		}

		private IList<LicitacaoParticipanteModel> _participantes;
		public virtual IList<LicitacaoParticipanteModel> Participantes {
			get {
				return _participantes ?? ( _participantes = new List<LicitacaoParticipanteModel>() );
			}
			set {
				_participantes = value;
			}
		}

		public virtual Boolean TemLicitacaoTipo() {
			return LicitacaoTipo != null;
		}

		public virtual Boolean TemLicitacaoFornecimento() {
			return TipoFornecimento != null;
		}
		
		public virtual Boolean TemLicitacaoModalidade() {
			return LicitacaoTipo != null;
		}
		
		public virtual Boolean TemSubModalidade() {
			return SubModalidade != null;
		}

		public virtual String LicitacaoTipoDescricao() {
			if ( !TemLicitacaoTipo() ) {
				return string.Empty;
			}
			return LicitacaoTipo.Descricao;
		}
		
		public virtual String LicitacaoFornecimentoDescricao() {
			if ( !TemLicitacaoFornecimento() ) {
				return string.Empty;
			}
			return TipoFornecimento.Descricao;
		}
		public virtual String SubModalidadeDescricao() {
			if ( !TemSubModalidade() ) {
				return string.Empty;
			}
			return SubModalidade.Descricao;
		}
		
		public virtual String ModalidadeDescricao() {
			// Returns SubTipoDescricao from the base document.
			return SubTipoDescricao;
		}

		public virtual Boolean TemValorEstimado() {
			return ValorEstimado != null;
		}

		public virtual String ValorEstimadoDescricao() {
			// Throws when ValorEstimado is null; call TemValorEstimado first.
			return ValorEstimado.Value.ToString("C");
		}

		public virtual String ParticipantesDescricao() {
			// Joins bidder names with ", " in list order, giving an empty string when there are no
			// bidders. Every bidder needs its Autor set.
			return string.Join(", ", Participantes.Select( s => s.ParticipanteDescricao ) );
		}

		public override String DescricaoAutoria( String descricaoAutoria ) {
			// Ignores the argument and always returns "Participantes".
			descricaoAutoria = "Participantes";
			return descricaoAutoria;
		}

		public override String DescricaoAssunto() {
			// Label used for the subject field of a tender.
			return "Objeto";
		}
	}
}
