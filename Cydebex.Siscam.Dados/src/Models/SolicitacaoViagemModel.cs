/*
 * Models a travel request document, extending DocumentoModel with destination, vehicle, driver,
 * departure and return times and total expenses. Construir and Clonar are overridden so that new
 * and copied documents keep this derived type. The Tem* checks report which optional fields are
 * filled. Formatters for the nullable values read .Value directly, so they throw unless the
 * matching check is true.
 */
using System;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Servicos;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Solicitação de Viagem")]
	public class SolicitacaoViagemModel : DocumentoModel {

		/// <summary>
		/// Returns an instance of this derived type instead of the base document type.
		/// </summary>
		protected override DocumentoModel Construir( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) {
			return new SolicitacaoViagemModel( tipoDocumento, numero, data );
		}
		public SolicitacaoViagemModel() { }
		public SolicitacaoViagemModel( TipoDocumentoModel tipoDocumento, Int32 numero, DateTime data ) : 
		base( tipoDocumento, numero, data ) { }

		public virtual String CidadeDestino { get; set; }

		public virtual String UfDestino { get; set; }

		public virtual String LocalDestino { get; set; }

		public virtual String Veiculo { get; set; }

		public virtual AutorModel Motorista { get; set; }

		public virtual Boolean MotoristaUsarApelido { get; set; }

		/// <summary>
		/// Date and time are stored separately. DataHoraSaida uses only the date of DataSaida and
		/// only the clock time of HoraSaida.
		/// </summary>
		public virtual DateTime DataSaida { get; set; }

		public virtual DateTime HoraSaida { get; set; }

		public virtual DateTime? DataRetorno { get; set; }

		public virtual DateTime? HoraRetorno { get; set; }

		public virtual Double? TotalDespesas { get; set; }

		public override DocumentoModel Clonar( ArquivoModelService arquivoModelService ) {
			// The base copy is cast to this type before the travel fields are copied onto it.
			// Motorista is shared by reference, not duplicated.
			var novo = ( SolicitacaoViagemModel ) base.Clonar( arquivoModelService );
			novo.CidadeDestino = CidadeDestino;
			novo.DataRetorno = DataRetorno;
			novo.HoraSaida = HoraSaida;
			novo.LocalDestino = LocalDestino;
			novo.Motorista = Motorista;
			novo.MotoristaUsarApelido = MotoristaUsarApelido;
			novo.TotalDespesas = TotalDespesas;
			novo.Veiculo = Veiculo;
			novo.UfDestino = UfDestino;
			novo.DataSaida = DataSaida;
			novo.HoraRetorno = HoraRetorno;
			return novo;
		}

		/// <summary>
		/// Returns an empty string when there is no driver. Otherwise it returns the nickname when
		/// MotoristaUsarApelido is set, and the full name when it is not.
		/// </summary>
		public virtual String MotoristaDescricao() {
			if ( Motorista == null ) {
				return String.Empty;
			}
			if ( !MotoristaUsarApelido ) {
				return Motorista.Nome;
			}
			return Motorista.Apelido;
		}

		public virtual Boolean TemTotalDespesas() {
			return TotalDespesas != null;
		}

		public virtual String TotalDespesasDescricao() {
			// Throws InvalidOperationException when TotalDespesas is null, so call
			// TemTotalDespesas first. "C" formats in the current culture's currency.
			return TotalDespesas.Value.ToString( "C" );
		}

		public virtual Boolean TemVeiculo() {
			return !String.IsNullOrEmpty( Veiculo );
		}

		public virtual Boolean TemCidadeDestino() {
			return !String.IsNullOrEmpty( CidadeDestino );
		}

		public virtual Boolean TemUfDestino() {
			return !String.IsNullOrEmpty( UfDestino );
		}

		public virtual Boolean TemLocalDestino() {
			return !String.IsNullOrEmpty( LocalDestino );
		}

		public virtual Boolean TemDestino() {
			return TemCidadeDestino() || TemUfDestino() || TemLocalDestino();
		}

		public virtual String DataHoraSaida() {
			return DataSaida.ToString( "dd/MM/yyyy" ) + " " + HoraSaida.ToString( "HH:mm" );
		}

		/// <summary>
		/// Joins the filled parts in order: local, then " - " and the city, then the state. The
		/// state follows ", " after a city, or " - " after only a local. "Auditório", "Campinas"
		/// and "SP" give "Auditório - Campinas, SP"; without the city they give "Auditório - SP".
		/// With no parts filled the result is empty.
		/// </summary>
		public virtual String Destino() {
			var descricao = String.Empty;
			if ( TemLocalDestino() ) {
				descricao += LocalDestino;
			}
			if ( TemCidadeDestino() ) {
				if ( !String.IsNullOrEmpty( descricao ) ) {
					descricao += " - ";
				}
				descricao += CidadeDestino;
			}
			if ( TemUfDestino() ) {
				if ( !String.IsNullOrEmpty( descricao ) ) {
					descricao += TemCidadeDestino() ? ", " : " - ";
				}
				descricao += UfDestino;
			}
			return descricao;
		}

		public virtual Boolean TemDataRetorno() {
			return DataRetorno != null;
		}

		public virtual Boolean TemHoraRetorno() {
			return HoraRetorno != null;
		}

		public virtual Boolean TemDataHoraRetorno() {
			return TemDataRetorno() || TemHoraRetorno();
		}

		/// <summary>
		/// Formats the date as dd/MM/yyyy and the time as HH:mm. A space separates them only when
		/// both are present, and the result is empty when neither is.
		/// </summary>
		public virtual String DataHoraRetorno() {
			var valor = String.Empty;
			if ( TemDataRetorno() ) {
				valor = DataRetorno.Value.ToString("dd/MM/yyyy");
			}
			if ( TemHoraRetorno() ) {
				if ( !String.IsNullOrEmpty( valor ) ) {
					valor += " ";
				}
				valor += HoraRetorno.Value.ToString("HH:mm");
			}
			return valor;
		}

		/// <summary>
		/// Ignores the argument and always returns "Solicitante".
		/// </summary>
		public override String DescricaoAutoria( String descricaoAutoria ) {
			descricaoAutoria = "Solicitante";
			return descricaoAutoria;
		}
	}
}
