/*
 * Represents a numbered legislative session inside a legislature, with a start date and an end
 * date. Acao and Descricao carry both the IsNotAudit and IsNotSync markers. Descricao is computed
 * from Numero and has no setter.
 */
using System;
using System.ComponentModel;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Sessões Legislativas")]
    public class SessaoLegislativaModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Atributos

        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual int Numero { get; set; }

        public virtual DateTime DataInicio { get; set; }

        public virtual DateTime DataTermino { get; set; }

        public virtual LegislaturaModel Legislatura { get; set; }

        /// <summary>
        /// Nothing in this class reads Acao; callers set it on the in-memory object.
        /// </summary>
        [IsNotAudit, IsNotSync]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Propriedade criada para exibir na dowpdownlist com violação de chave única para 
        /// "Numero" e "LegislaturaId" na montagem do XML que é jogado no banco.
        /// </summary>
        [IsNotAudit, IsNotSync]
        public virtual string Descricao
        {
            // The text is built from Numero alone, so Numero 3 gives "3ª Sessão Legislativa". The
            // legislature is not part of the text, so sessions with the same number in different
            // legislatures produce identical text.
            get { return string.Format("{0}ª Sessão Legislativa", Numero); }
            
        }

        #endregion
    }
}
