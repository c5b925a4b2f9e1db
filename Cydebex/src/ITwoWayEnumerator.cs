using System.Collections.Generic;

namespace Cydebex
{
    /// <summary>
    /// Um enumerador que pode andar para frente ou pra traz
    /// </summary>
    /// <typeparam name="T">O tipo de objeto a ser retornado.</typeparam>
    /// <value>Permite que os tipo derivados utilizem subtipos de <see cref="IList{T}"/></value>
    public interface ITwoWayEnumerator<out T> : IEnumerator<T>
    {
        /// <summary>
        /// Retrocede na lista.
        /// </summary>
        /// <returns><see langword="true"/> caso tenha um elemento anterior, <see langword="false"/> caso tenha chego ao início da iteração.</returns>
        bool MovePrevious();

        /// <summary>
        /// Obtém o índice do elemento atual na lista
        /// </summary>
        int Index { get; }
    }
}
