/*
 * Join row linking a norm change to one of the compositions it affects, so a single change can
 * target several compositions.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Alteração de Composição de Norma")]
    public class NormaAlteracaoComposicaoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual NormaAlteracaoModel Alteracao { get; set; }
        public virtual NormaComposicaoModel Composicao { get; set; }
    }
}
