/*
 * Links a document to the container it is filed in, along with the filing date.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
	[Serializable]
	[Description("Vínculos - Caixas e Documentos")]
	public class CaixaDocumentoModel : IEntidade, ISincronizavel, IAuditoria
	{
		[IsNotAudit]
		public virtual long Id { get; set; }
		[IsNotAudit]
		public virtual int Versao { get; set; }
		public virtual CaixaModel Caixa { get; set; }
		public virtual DocumentoModel Documento { get; set; }
		public virtual DateTime Data { get; set; }

		/// <summary>
		/// In a custom format the slash stands for the current culture's date separator, so this
		/// text varies with culture.
		/// </summary>
		public override string ToString() { return Caixa.Descricao + " - Documento: " + Documento.DescricaoCompleta + " - Data de Arquivamento: " + Data.ToString("dd/MM/yyyy"); }

		[XmlIgnore, IsNotAudit]
		public virtual string DescricaoCompleta
		{
			get
			{
				// Numero is padded to five digits, so Tipo X with Numero 42 and Ano 5 gives
				// X-00042/5; without a Tipo the prefix and dash are dropped.
				var mascaraCaixa = (Caixa.Tipo != null ? Caixa.Tipo.Descricao + "-" : string.Empty);
				mascaraCaixa += Caixa.Numero.ToString("00000") + "/" + Caixa.Ano;
				return mascaraCaixa;
			}
		}

		public CaixaDocumentoModel() { }
	}
}
