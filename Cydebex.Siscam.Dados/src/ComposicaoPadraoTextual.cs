/*
 * Fills a composition's name with the full text, and its short label with initials plus any number
 * found in the text.
 */
using Cydebex.Siscam.Dados.Models;
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Dados
{
    public class ComposicaoPadraoTextual : IPadraoTextual<ComposicaoModel>
    {
        public void Encontrar(ComposicaoModel entidade, string texto)
        {
            entidade.Nome = texto;
            // The lazy first group stops at the first run of digits, and the second group takes
            // those digits with an optional "/digits" part. For example, "Comissão de Justiça
            // 2/2021" gives the Iniciais of "Comissão de Justiça" plus "-2/2021".
            var m = Regex.Match(texto, @"(.+?)\s*(\d+(/\d+)?)");
            if (m.Success)
            { 
                entidade.Apelido = m.Groups[1].Value.Trim().Iniciais();
                entidade.Apelido += $"-{m.Groups[2].Value}";
            }   
            else
            { 
                entidade.Apelido = texto.Iniciais();
            }
        }
    }
}
