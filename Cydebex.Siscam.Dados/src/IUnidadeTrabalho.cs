/*
 * Disposable contract with one Salvar method; as with any IDisposable, callers should dispose it
 * after use.
 */
namespace Cydebex.Siscam.Dados
{
    using System;

    public interface IUnidadeTrabalho : IDisposable
    {
        void Salvar();
    }
}
