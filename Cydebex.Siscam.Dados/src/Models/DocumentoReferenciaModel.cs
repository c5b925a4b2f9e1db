/*
 * Holds a reference attached to a document. Two type values classify the reference, Referencia
 * stores a numeric key and Descricao holds free text.
 */
using System;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class DocumentoReferenciaModel: IEntidade, ISincronizavel
    {
        #region Atributos

        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual DocumentoReferenciaTipo Tipo { get; set; }

        public virtual DocumentoReferenciaTipoReferencia TipoReferencia { get; set; }

        public virtual long Referencia { get; set; }

        public virtual string Descricao { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        #endregion

        /// <summary>
        /// NHibernate needs a parameterless constructor to create entities from rows. Here Tipo and
        /// TipoReferencia keep their default values.
        /// </summary>
        public DocumentoReferenciaModel()
        {
        }

        /// <summary>
        /// Sets only the two classifying values. Referencia, Descricao and Documento must be
        /// assigned afterwards.
        /// </summary>
        public DocumentoReferenciaModel(DocumentoReferenciaTipo tipo,
                                        DocumentoReferenciaTipoReferencia tipoReferencia)
        {
            Tipo = tipo;
            TipoReferencia = tipoReferencia;
        }
    }
}
