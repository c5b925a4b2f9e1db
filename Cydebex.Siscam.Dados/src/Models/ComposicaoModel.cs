/*
 * Models a composition as a kind of author, adding creation and closing dates and its member
 * links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable]
	[Description("Composições")]
	public class ComposicaoModel: AutorModel
	{
		public virtual DateTime DataCriacaoEleicao { get; set; }
		public virtual DateTime? DataEncerramento { get; set; }

		/// <summary>
		/// Created empty on first read, so members can be added to a new composition.
		/// </summary>
		private IList<ComposicaoAutorModel> _membros;
		[XmlIgnore, IsNotAudit]
		public virtual IList<ComposicaoAutorModel> Membros { get { return _membros ?? (_membros = new List<ComposicaoAutorModel>()); } set { _membros = value; } }

		public ComposicaoModel() { }

		public ComposicaoModel(string nome, IPadraoTextual<ComposicaoModel> padraoTextual)
		{
			Nome = nome;
			Apelido = Nome;
			// Encontrar receives the instance only after Nome and Apelido are set; the
			// one-argument constructor passes a new ComposicaoPadraoTextual.
			padraoTextual.Encontrar(this, nome);
		}

		public ComposicaoModel(string nome) : this(nome, new ComposicaoPadraoTextual()) { }
	}
}
