/*
 * Shows one party change as a read-only grid row: the party's full description and the affiliation
 * date, both read from Dados on every access.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Mudanças partidárias.
    /// </summary>
    public class MudancaPartidariaViewModel
    {
        public MudancaPartidariaModel Dados;

        public MudancaPartidariaViewModel(MudancaPartidariaModel mudancaPartidaria)
        {
            Dados = mudancaPartidaria;
        }

        public string Partido
        {
            get { return (Dados.Partido.DescricaoCompleta); }
        }

        [System.ComponentModel.DisplayName("Data Filiação")]
        public DateTime DataFiliacao
        {
            get { return (Dados.DataFiliacao); }
        }
    }
}
