/*
 * Gives a legislative session an Id and a readable label for list binding.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class SessaoLegislativaListaViewModel
    {
        public SessaoLegislativaModel Dados;

        public SessaoLegislativaListaViewModel(SessaoLegislativaModel legislaturaAutorVinculo)
        {
            Dados = legislaturaAutorVinculo;
        }

        public long Id => Dados.Id;

        /// <summary>
        /// Numero 2 with Legislatura.Numero 18 gives "2ª Sessão Legislativa da 18ª Legislatura"; an
        /// Id of 0 or less returns "Não especificado" without reading Legislatura.
        /// </summary>
        public string Descricao => Dados.Id > 0
            ? $"{Dados.Numero}ª Sessão Legislativa da {Dados.Legislatura.Numero}ª Legislatura"
            : "Não especificado";

    }
}
