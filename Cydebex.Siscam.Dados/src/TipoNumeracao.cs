/*
 * TipoNumeracao uses explicit values 0–4 and TipoNumeracaoDocumento uses 0–2, so reordering
 * members never changes their codes.
 */

namespace Cydebex.Siscam.Dados {
    public enum TipoNumeracao {
        Global = 0,
        Sequencial = 1,
        Semestral = 2,
        Anual = 3,
        PorLegislatura = 4
    }

    public enum TipoNumeracaoDocumento {
        PeloTipoDocumento = 0,
        PeloVinculo = 1,
        PeloDocumentoPai = 2
    }
}
