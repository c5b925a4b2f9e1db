/*
 * Contract for phonetic algorithms that turn a string into its encoded form under the implementing
 * class's rules.
 */
namespace Cydebex.Phonetic
{
    public interface IPhonetic
    {
        /// <summary>
        /// Traduz uma determinada string segundo as especificidades do algoritmo do algoritmo fonético da classe
        /// </summary>
        /// <param name="str">String a ser traduzida</param>
        /// <returns>String traduzida segundo os parâmetros do método fonético da classe</returns>
        string Translate(string str);
    }
}
