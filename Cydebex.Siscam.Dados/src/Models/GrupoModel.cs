/*
 * Group entity built on EntidadeModel; the constructor tags it as TipoEntidade.Grupo, and its
 * Vinculo link list is kept out of XML serialization and auditing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable, Description("Grupos")]
	public class GrupoModel : EntidadeModel, IAuditoria
	{
		[XmlIgnore]
		[IsNotAudit]
		public virtual IList<GrupoUsuarioModel> Vinculo { get; set; }

		public override String ToString()
		{
			return "Grupo: " + Nome;
		}

		public GrupoModel()
		{
			base.TipoEntidade = TipoEntidade.Grupo;
		}
	}
}
