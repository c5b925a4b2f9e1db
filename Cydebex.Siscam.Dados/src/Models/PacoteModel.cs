/*
 * Describes a package of documents with a required description, optional notes, a send date, an
 * optional receipt date and a publish flag. The two helper methods turn the optional fields into
 * yes/no checks.
 */
using Cydebex.Siscam.Servicos.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Cydebex.Siscam.Dados.Models
{
    public class PacoteModel
    {
        #region Atributos

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        /// <summary>
        /// Required and DisplayName are metadata that only take effect when something validates or
        /// labels the model. Code can still set an empty value directly.
        /// </summary>
        [DisplayName("Descrição")]
        [Required]
        public virtual string Descricao { get; set; }

        [DisplayName("Observações")]
        public virtual string Observacoes { get; set; }

        [DisplayName("Data de Envio")]
        [DataType(DataType.DateTime)]
        public virtual DateTime DataEnvio { get; set; }

        public virtual DateTime? DataRecebimento { get; set; }

        public virtual bool Publicar { get; set; }

        // Documentos

        public virtual IList<PacoteDocumentoModel> Documentos { get; set; }

        #endregion

        /// <summary>
        /// A null Observacoes and an empty one both count as having no notes.
        /// </summary>
        public virtual bool TemObservacoes()
        {
            return !string.IsNullOrEmpty(Observacoes);
        }

        /// <summary>
        /// The package counts as received as soon as DataRecebimento holds any value. Setting it
        /// back to null makes this return false again.
        /// </summary>
        public virtual bool FoiRecebido()
        {
            return DataRecebimento != null;
        }
    }
}
