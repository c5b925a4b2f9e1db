/*
 * Text stored for a document, with a class and a document type; Entidade is a bare numeric key,
 * not a mapped reference, and the record is synced but not audited.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Documento Texto")]
    public class DocumentoTextoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual DocumentoTextoClasse Classe { get; set; }
        public virtual TipoDocumentoModel TipoDocumento { get; set; }
        public virtual DocumentoModel Documento { get; set; }
        public virtual long Entidade { get; set; }
        public virtual string Texto { get; set; }
    }
}
