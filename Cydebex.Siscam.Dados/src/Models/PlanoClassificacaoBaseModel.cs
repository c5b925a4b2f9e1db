/*
 * Base row for a classification plan, holding a Tipo category, a description, a second Descricoes
 * text and a sort order. Id and Versao carry the IsNotAudit marker.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Plano de Classificação Base")]
    public class PlanoClassificacaoBaseModel : IEntidade, ISincronizavel, IAuditoria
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

        public override string ToString()
        {
            // The enum value prints as its member name, followed by a colon and Descricao. A null
            // Descricao leaves the text ending after the colon and space.
            return Tipo + ": " + Descricao;
        }
    }
}
