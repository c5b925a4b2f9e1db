/*
 * Entities expose a long Id and an int Versao, both settable.
 */
namespace Cydebex.Siscam.Dados
{
    public interface IEntidade
    {
        long Id { get; set; }

        int Versao { get; set; }
    }
}
