/*
 * Models a contract document with a validity period, an optional total value and a list of
 * amendment records. Clonar copies these fields and clones each amendment onto the new contract.
 * The label overrides supply contract-specific captions for the author and subject fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Contrato")]
	public class ContratoModel : DocumentoModel {

		public virtual DateTime DataVigenciaInicial { get; set; }

		public virtual DateTime DataVigenciaFinal { get; set; }

		public virtual Double? ValorTotal { get; set; }

		public ContratoModel() { }
		
		public override DocumentoModel Clonar( Servicos.ArquivoModelService arquivoModelService ) {
			var novo = ( ContratoModel ) base.Clonar( arquivoModelService );
			novo.DataVigenciaFinal = DataVigenciaFinal;
			novo.DataVigenciaInicial = DataVigenciaInicial;
			novo.ValorTotal = ValorTotal;
			// Each amendment's Clonar receives the new contract, so the copies belong to it rather
			// than to the original.
			foreach ( var alteracao in Alteracoes ) {
				novo.Alteracoes.Add( alteracao.Clonar( novo ) );
			}
			return novo;
		}
		
		protected override DocumentoModel Construir( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) {
			return new ContratoModel( tipoDocumento, numero, data );
		}

		public ContratoModel( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) : 
		base( tipoDocumento, numero, data ) { }

		private IList<ContratoAlteracaoModel> _alteracoes;
		public virtual IList<ContratoAlteracaoModel> Alteracoes {
			get {
				return _alteracoes ?? ( _alteracoes = new List<ContratoAlteracaoModel>() );
			}
			set {
				_alteracoes = value;
			}
		}

		public override String DescricaoAutoria( String descricaoAutoria ) {
			descricaoAutoria = "Contratado";
			return descricaoAutoria;
		}

		public override String DescricaoAssunto() {
			return "Objeto";
		}

		public virtual String Vigencia() {
			// Formats both dates as dd/MM/yyyy joined by " à ", dropping the time part.
			return String.Format("{0:dd/MM/yyyy} à {1:dd/MM/yyyy}", DataVigenciaInicial, DataVigenciaFinal);
		}

		public virtual Boolean TemValorTotal() {
			return ValorTotal != null;
		}
		
		public virtual String ValorTotalDescricao() {
			// Throws when ValorTotal is null; call TemValorTotal first.
			return ValorTotal.Value.ToString("C");
		}

		public virtual Boolean TemAlteracoes() {
			// True when at least one amendment exists. The lazy getter means this never sees a
			// null list.
			return Alteracoes.Any();
		}
	}
}
