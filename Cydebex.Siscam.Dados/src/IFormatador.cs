/*
 * Formats an input string using a parameter of type T; the interface is contravariant in T.
 */
namespace Cydebex.Siscam.Dados
{
    public interface IFormatador<in T>
    {
        string Formatar(string input, T param);
    }
}
