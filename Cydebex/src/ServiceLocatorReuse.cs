namespace Cydebex
{
    /// <summary>
    /// Representa o tipo abstrato da origem das dependências.
    /// </summary>
    public enum ServiceLocatorReuse
    {
        /// <summary>
        /// Sempre busca a implementação da classe.
        /// </summary>
        Transient,
        /// <summary>
        /// Retorna sempre a mesma instância registrada.
        /// </summary>
        Singleton,
        /// <summary>
        /// Mantém o objeto no escopo, quando disposed invalida o escopo, criando novamente a instância.
        /// </summary>
        Scoped
    }
}
