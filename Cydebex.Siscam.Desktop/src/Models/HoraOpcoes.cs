/*
 * How a search compares the time of sending with the time typed: Intervalo between the start and
 * the end time, Ate up to the time on the reference day, or one comparison with the start time.
 * HoraOpcoesDescricao pairs each option with the label its combo box shows.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop
{
    public enum HoraOpcoes
    {
        Intervalo,
        Ate,
        Menor,
        MenorOuIgual,
        Igual,
        MaiorOuIgual,
        Maior
    }

    public class HoraOpcoesDescricao : DescricaoEnumerador<HoraOpcoes>
    {
        public static readonly List<HoraOpcoesDescricao> Lista = new List<HoraOpcoesDescricao>
        {
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.Intervalo, Descricao = "Intervalo" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.Ate, Descricao = "Até" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.Menor, Descricao = "Menor" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.MenorOuIgual, Descricao = "Menor ou igual" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.Igual, Descricao = "Igual" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.MaiorOuIgual, Descricao = "Maior ou igual" },
            new HoraOpcoesDescricao { Tipo = HoraOpcoes.Maior, Descricao = "Maior" }
        };
    }
}
