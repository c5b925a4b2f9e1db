/*
 * One group entry in a session layout type, holding a kind, a field name, a prefix and suffix, an
 * order and a variable flag. It belongs to a TipoComposicaoSessaoModel, and Texto turns a value
 * into its display text.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Cydebex;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Sessões - Grupos de Tipos de Composição")]
	public class TipoComposicaoSessaoGrupoModel : IEntidade, ISincronizavel, IAuditoria {
		[IsNotAudit]
		public virtual Int64 Id { get; set; }

		[IsNotAudit]
		public virtual Int32 Versao { get; set; }

		public virtual TipoComposicaoSessaoGrupo Tipo { get; set; }

		public virtual String Campo { get; set; }

		public virtual String Prefixo { get; set; }

		public virtual String Sufixo { get; set; }

		public virtual Int32 Ordem { get; set; }

		public virtual Boolean Variavel { get; set; }

		[IsNotAudit]
		public virtual TipoComposicaoSessaoModel TipoComposicaoSessao { get; set; }

		[IsNotAudit]
		public virtual TipoAcao Acao { get; set; }

		public virtual String Texto( String  valor, Int32 total ){
			// Wraps valor in Prefixo and Sufixo, then replaces every "$TOTAL$" in the result, so
			// the token works in any of the three parts. Prefix "(", value "3", suffix " de
			// $TOTAL$)" and total 5 give "(3 de 5)".
			return (Prefixo + valor + Sufixo).Replace("$TOTAL$",total.ToString());
		}

		public TipoComposicaoSessaoGrupoModel() {}
	}
}
