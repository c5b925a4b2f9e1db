/*
 * A temporary committee that adds a deadline, a report, a closing reason and a linked document to
 * the base committee, and turns the report's line breaks into HTML.
 */
using System;
using System.ComponentModel;
namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Comissões Temporárias")]
    public class ComissaoTemporariaModel : ComissaoModel
    {
        public ComissaoTemporariaModel()
        {
            // Every instance is tagged as a temporary-committee author at construction, so the
            // type need not be set by callers.
            this.TipoAutor = TipoAutor.ComissaoTemporaria;
        }

        #region Propriedades

        public virtual DateTime DataPrazo { get; set; }
        public virtual string Relatorio { get; set; }
        public virtual TipoModel MotivoEncerramento { get; set; }
        public virtual DocumentoModel Documento { get; set; }

        #endregion Propriedades

        #region Métodos
        public virtual bool TemMotivoEncerramento()
        {
            return this.MotivoEncerramento != null;
        }

        public virtual bool TemRelatorio()
        {
            return !string.IsNullOrEmpty(Relatorio);
        }

        public virtual string RelatorioHtml()
        {
            // Appending string.Empty turns a null report into "", and only Environment.NewLine
            // sequences become "<br />", so a lone "\n" on Windows is left unchanged.
            return (Relatorio + string.Empty).Replace(Environment.NewLine, "<br />");
        }

        #endregion Métodos
    }
}
