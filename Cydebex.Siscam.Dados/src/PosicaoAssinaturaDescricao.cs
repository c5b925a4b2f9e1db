/*
 * Maps each PosicaoAssinatura value to its accented display label, in one static list built once
 * when the type is first used.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados
{
    public class PosicaoAssinaturaDescricao : DescricaoEnumerador<PosicaoAssinatura>
    {
        /// <summary>
        /// The entries run invisible, header, footer, right margin, left margin. Finding the label
        /// for a Tipo means searching the list.
        /// </summary>
        public static readonly List<PosicaoAssinaturaDescricao> Lista = new List<PosicaoAssinaturaDescricao>() {
                new PosicaoAssinaturaDescricao() { Tipo = PosicaoAssinatura.Invisivel, Descricao = "Invisível" },
                new PosicaoAssinaturaDescricao() { Tipo = PosicaoAssinatura.Cabecalho, Descricao = "Cabeçalho" },
                new PosicaoAssinaturaDescricao() { Tipo = PosicaoAssinatura.Rodape, Descricao = "Rodapé" },
                new PosicaoAssinaturaDescricao() { Tipo = PosicaoAssinatura.MargemDireita, Descricao = "Margem Direita" },
                new PosicaoAssinaturaDescricao() { Tipo = PosicaoAssinatura.MargemEsquerda, Descricao = "Margem Esquerda" }
        };
    }
}
