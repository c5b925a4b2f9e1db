/*
 * Link row from a parent signature to a child signature; each row is one edge behind the Pais and
 * Filhos lists. It takes part in sync but not in auditing.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Armazena os vínculos entre as assinaturas (fluxo hierárquico)
    /// </summary>
    [Serializable]
    public class ArquivoAssinaturaDigitalVinculoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual ArquivoAssinaturaDigitalModel Pai { get; set; }
        public virtual ArquivoAssinaturaDigitalModel Filho { get; set; }
    }
}
