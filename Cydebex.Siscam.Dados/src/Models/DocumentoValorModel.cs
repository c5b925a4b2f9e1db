using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models {
	[Serializable]
	[Description("Documentos - Valores")]
	public class DocumentoValorModel : ISincronizavel, IEntidade, IAuditoria, IDocumentoTextoConsulta {
		[IsNotAudit]
		public virtual Int64 Id { get; set; }

		/// <summary>
		/// Unlike composition nodes, Valor is indexed as it is, with no tag stripping. Documento
		/// must be set.
		/// </summary>
		public virtual List<DocumentoTextoModel> ToDocumentoTexto() {
			return new List<DocumentoTextoModel>() { new DocumentoTextoModel() {
				Documento = Documento,
				Entidade = Id,
				Texto = Valor,
				TipoDocumento = Documento.TipoDocumento,
				Classe = DocumentoTextoClasse.DocumentoValorValor
			}};
		}

		[IsNotAudit]
		public virtual Int32 Versao { get; set; }

		public virtual DocumentoModel Documento { get; set; }

		public virtual TipoDocumentoCampoModel TipoDocumentoCampo { get; set; }

		public virtual String Valor { get; set; }

		[XmlIgnore]
		[IsNotAudit]
		public virtual TipoAcao Acao { get; set; }

		public override String ToString() {
			// A null Documento only leaves the leading part empty, but a null TipoDocumentoCampo
			// throws.
			return ( Documento != null ? Documento.ToString() : null ) + " - Campo: " + TipoDocumentoCampo.Descricao + " - Valor: " + Valor;
		}
		public DocumentoValorModel() { }
		public DocumentoValorModel( DocumentoModel documento, TipoDocumentoCampoModel tipoDocumentoCampo, String valor ) {
			Documento = documento;
			TipoDocumentoCampo = tipoDocumentoCampo;
			Valor = valor;
		}
	}
}
