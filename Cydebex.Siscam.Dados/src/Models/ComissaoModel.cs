/*
 * Models a standing committee as a composition whose TipoAutor is forced to ComissaoPermanente,
 * with an assignment text and a situation.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable]
	[Description("Comissões Permanentes")]
	public class ComissaoModel : ComposicaoModel
	{
		public virtual string Atribuicao { get; set; }
		public virtual TipoModel Situacao { get; set; }

		/// <summary>
		/// Every constructor calls this after the base constructor has finished, so it overwrites
		/// any TipoAutor set during base construction, including one set by Encontrar.
		/// </summary>
		private void Inicializar()
		{
			TipoAutor = TipoAutor.ComissaoPermanente;
		} 

		public ComissaoModel()
		{
			Inicializar();
		}

		public ComissaoModel(string nome) : base(nome)
		{
			Inicializar();
		}

		public ComissaoModel(string nome, DateTime criacao, DateTime encerramento) : base(nome)
		{
			Inicializar();
			DataCriacaoEleicao = criacao;
			DataEncerramento = encerramento;
		}

		public virtual bool TemSituacao() { return Situacao != null; }
		public virtual bool TemAtribuicao() { return !string.IsNullOrEmpty(Atribuicao); }
		/// <summary>
		/// Same conversion as ObservacoesHtml: a null value becomes empty and each
		/// Environment.NewLine becomes &lt;br /&gt;.
		/// </summary>
		public virtual string AtribuicaoHtml() { return (Atribuicao + string.Empty).Replace(Environment.NewLine, "<br />"); }
	}
}
