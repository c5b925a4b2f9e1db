namespace Cydebex
{
    /// <summary>
    /// Tipos de Sistemas
    /// </summary>
    public enum TipoSistema
    {
        /// <summary>
        /// Sistema do camera
        /// </summary>
        Siscam,
        /// <summary>
        /// Sistema do ave
        /// </summary>
        Siave,
        /// <summary>
        /// Sistema do workflow
        /// </summary>
        Workflow,
        /// <summary>
        /// Sistema do legislação
        /// </summary>
        Legislacao,
        /// <summary>
        /// Sistema do arquivamento
        /// </summary>
        Arquivamento,
        /// <summary>
        /// Sistema do serviço de argos
        /// </summary>
        Servicos
    }
}
