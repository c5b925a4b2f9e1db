/*
 * Pairs an enum value with its label, with value equality over both fields.
 */
using System;
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados {
	public partial class DescricaoEnum<T> where T : struct  {
		public T Tipo { get; set; }
		public string Descricao { get; set; }

    public DescricaoEnum() { }
    
    public DescricaoEnum(T tipo, string descricao) {
			Tipo = tipo;
			Descricao = descricao;
		}

		public override bool Equals( object obj ) {
			if( ReferenceEquals( null, obj ) ) return false;
			if( ReferenceEquals( this, obj ) ) return true;
			// Requires the exact runtime type, so a derived instance never equals a base one.
			if( obj.GetType() != GetType() ) return false;
			return Equals( ( DescricaoEnum<T> )obj );
		}

		protected bool Equals( DescricaoEnum<T> Outro ) {
			return Tipo.Equals( Outro.Tipo ) && string.Equals( Descricao, Outro.Descricao );
		}

		public override int GetHashCode() {
			// Overflow of the 397 multiply wraps instead of throwing, and a null label hashes as
			// 0.
			unchecked {
				return ( Tipo.GetHashCode() * 397 ) ^ ( Descricao != null ? Descricao.GetHashCode() : 0 );
			}
		}

    public static IEnumerable<DescricaoEnum<T>> ParaLista( params string[] grupos ) {
      // Forwards to the overload that takes a leading flag, passing true.
      return ParaLista(true, grupos);
		}


  }
}
