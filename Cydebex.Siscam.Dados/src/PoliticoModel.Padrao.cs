/*
 * Fills a PoliticoModel's name, nickname and party from one line of text. The patterns are tried
 * in order, ignoring case, and the setter paired with the first match is applied. Lines starting
 * with VEREADOR or VEREADORA are tried first. After them come dash-separated forms, where a last
 * part of at most four word characters counts as the party. When nothing matches, name and
 * nickname stay as they were and the party becomes Sem Partido.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;
using Cydebex;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados
{
    public class PoliticoPadraoTextual : IPadraoTextual<PoliticoModel>
    {
        /// <summary>
        /// The order matters: three-part forms must precede two-part ones. "Maria - PSOL" gives
        /// party PSOL. "Joao - Silva" fails the party form because Silva has five letters, so it
        /// falls through to name and nickname.
        /// </summary>
        private readonly Dictionary<string, Action<PoliticoModel, Match>> _padroes
            = new Dictionary<string, Action<PoliticoModel, Match>>()
            {
                { "^VEREADORA?(.+?)\\s*-\\s*(.+?)\\s*-\\s*(.+)$", AtribuicaoNomeApelidoPartido },
                { "^VEREADORA?(.+?)\\s*-\\s*(.+)$", AtribuicaoNomePartido },
                { "^VEREADORA?(.+?)$", AtribuicaoNome },
                { "^(.+?)\\s*-\\s*(.+?)\\s*-\\s*(\\w{0,4})$", AtribuicaoNomeApelidoPartido },
                { "^(.+?)\\s*-\\s*(\\w{0,4})$", AtribuicaoNomePartido },
                { "^(.+?)\\s*-\\s*(.+?)$", AtribuicaoNomeApelido },
            };

        public void Encontrar(PoliticoModel entidade, string texto)
        {
            foreach (var item in _padroes)
            {
                // The title is matched with nothing required after it, so "Vereador Joao" gives
                // group " Joao", which the setter trims.
                var match = Regex.Match(texto, item.Key, RegexOptions.IgnoreCase);

                if (match.Success)
                {
                    item.Value(entidade, match);
                    return;
                }
            }

            entidade.Partido = new PartidoModel("Sem Partido", "S/P");
        }

        private static void AtribuicaoNome(PoliticoModel entidade, Match match)
        {
            entidade.Nome = match.Groups[1].Value.Trim();
            // With no nickname in the text, Apelido repeats Nome.
            entidade.Apelido = entidade.Nome;
            entidade.Partido = new PartidoModel("Sem Partido", "S/P");
        }

        private static void AtribuicaoNomeApelidoPartido(PoliticoModel entidade, Match match)
        {
            // "Ana - Aninha - PT" gives Nome Ana, Apelido Aninha and Partido from PT.
            entidade.Nome = match.Groups[1].Value.Trim();
            entidade.Apelido = match.Groups[2].Value.Trim();
            entidade.Partido = new PartidoModel(match.Groups[3].Value.Trim());
        }

        private static void AtribuicaoNomePartido(PoliticoModel entidade, Match match)
        {
            entidade.Nome = match.Groups[1].Value.Trim();
            entidade.Apelido = entidade.Nome;
            entidade.Partido = new PartidoModel(match.Groups[2].Value.Trim());
        }

        private static void AtribuicaoNomeApelido(PoliticoModel entidade, Match match)
        {
            entidade.Nome = match.Groups[1].Value.Trim();
            entidade.Apelido = match.Groups[2].Value.Trim();
            entidade.Partido = new PartidoModel("Sem Partido", "S/P");
        }
    }
}
