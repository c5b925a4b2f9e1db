/*
 * File owned by an author instead of a document: it adds the file kind and the owning author to
 * the base file model.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Documentos - Arquivos")]
    public class ArquivoAutorModel : ArquivoModel, IAuditoria
    {
        public virtual TipoArquivoAutor TipoArquivo { get; set; }
        public virtual AutorModel Autor { get; set; }
    }
}
