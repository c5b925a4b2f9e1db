/*
 * Runs Encontrar over a text for one entity; T must implement IEntidade and is contravariant.
 */
namespace Cydebex.Siscam.Dados
{
    public interface IPadraoTextual<in T> where T : IEntidade
    {
        void Encontrar(T entidade, string texto);
    }
}
