/*
 * Base row for a type list, holding a Tipo category, a description, a second Descricoes text and
 * an order. Id and Versao carry the IsNotAudit marker.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Vínculos - Tipos")]
    public class TipoBaseModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual Tipo Tipo { get; set; }

        public virtual string Descricao { get; set; }

        public virtual string Descricoes { get; set; }

        public virtual int Ordem { get; set; }

        #endregion

        /// <summary>
        /// The enum value prints as its member name, so the output reads like "Member: text". A
        /// null Descricao leaves the text ending after the colon.
        /// </summary>
        public override string ToString(){
            return Tipo + ": " + Descricao;
        }
    }
}
