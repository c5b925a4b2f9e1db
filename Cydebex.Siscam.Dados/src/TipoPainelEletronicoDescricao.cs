/*
 * Pairs each TipoPainelEletronico value with the label shown for it, in one static list built once
 * and shared by every caller.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados
{
    public class TipoPainelEletronicoDescricao : DescricaoEnumerador<TipoPainelEletronico>
    {
        public static readonly List<TipoPainelEletronicoDescricao> Lista = new List<TipoPainelEletronicoDescricao>() {
                new TipoPainelEletronicoDescricao() { Tipo = TipoPainelEletronico.Nenhum, Descricao = "Nenhum" },
                new TipoPainelEletronicoDescricao() { Tipo = TipoPainelEletronico.Cydebex, Descricao = "Cydebex" },
                new TipoPainelEletronicoDescricao() { Tipo = TipoPainelEletronico.Install, Descricao = "Install" },
                new TipoPainelEletronicoDescricao() { Tipo = TipoPainelEletronico.Vpn, Descricao = "VPN" }
        };
    }
}
