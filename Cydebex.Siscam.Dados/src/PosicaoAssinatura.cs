/*
 * Where a signature is placed: invisible, header, footer, or the right or left margin.
 */
namespace Cydebex.Siscam.Dados {

    public enum PosicaoAssinatura {
        Invisivel,
        Cabecalho,
        Rodape,
        MargemDireita,
        MargemEsquerda
    }
}
