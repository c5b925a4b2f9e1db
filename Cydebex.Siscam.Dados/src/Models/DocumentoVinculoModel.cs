/*
 * Models a link from a parent document to a child document, with its type, link kind and notes.
 * Id, Versao and Acao are marked to be left out of auditing, and Acao is also left out of XML
 * serialization. Clonar builds a copy of the same link that points at a different child.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Vínculos - Documentos")]
    public class DocumentoVinculoModel : IEntidade, ISincronizavel, IAuditoria
    {
        /// <summary>
        /// Values of Tipo: 0 marks sub-documents, deleted with their parent, and 1 the links made
        /// by hand; routing links its documents as Aguardar.
        /// </summary>
        public static class TipoVinculo
        {
            public const int Simples = 1;
            public const int Aguardar = 2;
        }

        #region Propriedades
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual int Tipo { get; set; }
        public virtual TipoDocumentoVinculoModel TipoDocumentoVinculo { get; set; }
        public virtual DocumentoModel Pai { get; set; }
        public virtual DocumentoModel Filho { get; set; }
        public virtual TipoModel Vinculacao { get; set; }
		public virtual string Observacoes { get; set; }
		[XmlIgnore, IsNotAudit]
		public virtual TipoAcao Acao { get; set; }
	    #endregion

	    #region Métodos
		public override string ToString ()
		{
			// Both Pai and Filho must be set, or this throws.
			return "Vinculo: " + Pai.DescricaoCompleta + " - " + Filho.DescricaoCompleta;
		}

		/// <summary>
		/// Copies Acao, Pai, Tipo and TipoDocumentoVinculo and sets the given child. Id, Versao,
		/// Vinculacao and Observacoes keep their defaults (0 or null).
		/// </summary>
		public virtual DocumentoVinculoModel Clonar (DocumentoModel filho)
		{
			return new DocumentoVinculoModel
			{
				Acao = Acao,
				Filho = filho,
				Pai = Pai,
				Tipo = Tipo,
				TipoDocumentoVinculo = TipoDocumentoVinculo,
			};
		} 
		#endregion
	}
}
