using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Templates de Documentos - Autoria")]
    public class TemplateDocumentoAutorModel : IEntidade, ISincronizavel, IAuditoria
    {
        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual TemplateDocumentoModel TemplateDocumento { get; set; }

        public virtual AutorModel Autor { get; set; }

        public virtual bool UsarApelido { get; set; }

        public virtual AutorIniciativa Iniciativa { get; set; }

        public virtual int Ordem { get; set; }

        /// <summary>
        /// Acao realizada no registro (inclusao, alteracao ou exclusao)
        /// </summary>
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Returns Autor.Apelido when UsarApelido is true and Autor.Nome otherwise. Autor must be
        /// set, because it is dereferenced directly.
        /// </summary>
        [XmlIgnore, IsNotAudit]
        public virtual string Autoria
        {
            get
            {
                if (!UsarApelido)
                    return Autor.Nome;
                else
                    return Autor.Apelido;
            }
        }

        public TemplateDocumentoAutorModel()
        {
        }

        /// <summary>
        /// Ordem and UsarApelido are not set here and stay 0 and false until they are assigned.
        /// </summary>
        public TemplateDocumentoAutorModel(TemplateDocumentoModel templateDocumento, AutorModel autor, AutorIniciativa iniciativa)
        {
            TemplateDocumento = templateDocumento;
            Autor = autor;
            Iniciativa = iniciativa;
        }

        /// <summary>
        /// Copies UsarApelido, Ordem and Iniciativa onto a new document author marked
        /// TipoAcao.Incluir. The result is a fresh row to insert, not a link back to this template
        /// row.
        /// </summary>
        public virtual DocumentoAutorModel ToDocumentoAutor(DocumentoModel documento)
        {
            return new DocumentoAutorModel(documento, Autor)
            {
                UsarApelido = UsarApelido,
                Ordem = Ordem,
                Iniciativa = Iniciativa,
                Acao = TipoAcao.Incluir
            };
        }
    }
}
