/*
 * Stores two signature counts, a single count and a joint count, for one combination of document
 * type and author. Id and Versao carry the IsNotAudit marker.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Quantidade de Assinatura")]
    public class QuantidadeAssinaturaModel : IEntidade, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        public virtual AutorModel Autoria { get; set; }

        public virtual int QuantidadeAssinatura { get; set; }

        public virtual int QuantidadeAssinaturaConjunta { get; set; }

        /// <summary>
        /// NHibernate needs this parameterless constructor; both counts start at 0.
        /// </summary>
        public QuantidadeAssinaturaModel()
        {
        }

        /// <summary>
        /// QuantidadeAssinaturaConjunta is not set here and stays 0 until it is assigned
        /// separately.
        /// </summary>
        public QuantidadeAssinaturaModel(TipoDocumentoModel tipoDocumento, AutorModel autoria, int quantidadeAssinatura)
        {
            TipoDocumento = tipoDocumento;
            Autoria = autoria;
            QuantidadeAssinatura = quantidadeAssinatura;
        }

        public override string ToString()
        {
            // Concatenation prints a null TipoDocumento or Autoria as empty text, so this does not
            // throw for unset links. The count always prints, for example 0 on a new row.
            return TipoDocumento + " - " + Autoria + " - Quantidade Assinaturas: " + QuantidadeAssinatura;
        }
    }
}
