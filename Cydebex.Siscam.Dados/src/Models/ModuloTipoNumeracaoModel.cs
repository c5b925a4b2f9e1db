/*
 * Links one module to one numbering type, carrying Id and Versao for persistence and
 * synchronization.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	public class ModuloTipoNumeracaoModel : IEntidade, ISincronizavel {

		public virtual Int64 Id { get; set; }

		public virtual Int32 Versao { get; set; }

		public virtual TipoNumeracaoModel TipoNumeracao { get; set; }

		public virtual ModuloModel Modulo { get; set; }

		public ModuloTipoNumeracaoModel() { }
	}
}
