using System;

namespace Cydebex
{
    /// <summary>
    /// Service Locator permite registrar dependências e resolvê-las.
    /// </summary>
    public interface IServiceLocator : IDisposable
    {
        /// <summary>
        /// Registra uma implementação de um tipo para ser retorna
        /// </summary>
        /// <typeparam name="TC">Tipo da implementação que será retornada</typeparam>
        /// <typeparam name="TI">Tipo da interface que será resolvida</typeparam>
        /// <param name="reuse">Forma de reutilização da dependência</param>
        void Bind<TC, TI>(ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient) where TC : TI;

        /// <summary>
        /// Registra uma função que será chamada para resolver um determinado tipo.
        /// </summary>
        /// <typeparam name="T">Tipo da interface a ser resolvida</typeparam>
        /// <param name="func">Função para resolução da dependência</param>
        /// <param name="reuse">Forma de reutilização da dependência</param>
        void Bind<T>(Func<IServiceLocator, T> func, ServiceLocatorReuse reuse = ServiceLocatorReuse.Transient);

        /// <summary>
        /// Obtém uma instância de um tipo registrado
        /// </summary>
        /// <typeparam name="T">Tipo da interface</typeparam>
        /// <returns>Retorna uma instância de um tipo registrado no container</returns>
        T Get<T>();

        /// <summary>
        /// Obtém uma instância de um tipo registrado do container de serviços.
        /// </summary>
        /// <param name="type">Tipo a ser resolvido no <see cref="IServiceLocator"/></param>
        /// <returns>Retorna uma instância de um tipo registrado no container.</returns>
        object Get(Type type);

        /// <summary>
        /// Obtém um instância de um tipo registrado no container.
        /// </summary>
        /// <typeparam name="T">Tipo a ser obtido do container de serviços.</typeparam>
        /// <param name="instance">A instância a ser resolvida no container de serviços.</param>
        /// <returns>Retorna <see langword="true"/> caso esteja registrado o tipo base, <see langword="false"/> caso o tipo base não esteja registrado.</returns>
        bool TryGet<T>(out T instance);

        /// <summary>
        /// Obtém uma instância de um tipo registrado no container
        /// </summary>
        /// <typeparam name="T">Tipo da interface</typeparam>
        /// <param name="key">Chave de redirecionamento</param>
        /// <returns>Retorna uma instância de um tipo registrado no container</returns>
        T Get<T>(object key);

        /// <summary>
        /// Obtém uma instância de um tipo registrado no container.
        /// </summary>
        /// <typeparam name="T">Tipo base a ser obtido do container de serviços.</typeparam>
        /// <param name="key">Chave de redirecionamento</param>
        /// <param name="instance">A instância a ser resolvida no container de serviços.</param>
        /// <returns>Retorna <see langword="true"/> caso esteja registrado o tipo base, <see langword="false"/> caso o tipo base não esteja registrado.</returns>
        bool TryGet<T>(object key, out T instance);

        /// <summary>
        /// Obtém uma instância nomeada de um tipo registrado no container
        /// </summary>
        /// <typeparam name="T">Tipo da interface</typeparam>
        /// <param name="name">Chave de redirecionamento</param>
        /// <returns>Retorna uma instância de um tipo registrado no container</returns>
        T Get<T>(string name);

        /// <summary>
        /// Obtém uma instância nomeada de um tipo registrado no container.
        /// </summary>
        /// <typeparam name="T">Tipo base a ser obtido do container de serviços.</typeparam>
        /// <param name="name">Chave de redirecionamento</param>
        /// <param name="instance">A instância a ser resolvida no container de serviços.</param>
        /// <returns>Retorna <see langword="true"/> caso esteja registrado o tipo base, <see langword="false"/> caso o tipo base não esteja registrado.</returns>
        bool TryGet<T>(string name, out T instance);

        /// <summary>
        /// Cria um escopo para instâncias do tipo <see cref="IServiceLocator"/> 
        /// </summary>
        /// <returns>Retorna a instância de um <see cref="IServiceLocator"/> em um escopo</returns>
        IServiceLocator CreateScope();
    }
}
