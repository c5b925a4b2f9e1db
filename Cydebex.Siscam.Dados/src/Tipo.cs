/*
 * Names the kinds of record the system distinguishes, ranging from menus and document types to
 * parties, sessions, bids and the archival levels Fundo, Grupo, Serie and SubSerie.
 */
namespace Cydebex.Siscam.Dados
{
    /// <summary>
    /// Values are implicit, running from 0 for Menu to 55 for SubSerie. Inserting a member anywhere
    /// but the end shifts every value after it, so any stored numbers would then point to different
    /// kinds.
    /// </summary>
    public enum Tipo
    {
        Menu,
        TipoDocumento,
        Documento,
        SubTipo,
        TipoDocumentoVinculo,
        Autor,
        PorAutor,
        Fase,
        Veiculo,
        Regime,
        Quorum,
        Partido,
        TipoSessao,
        TipoVotacao,
        ResultadoVotacao,
        MomentoFrequencia,
        PresencaFrequencia,
        LocalizacaoCaixa,
        Situacao,
        Classificacao,
        Correspondente,
        Cargo,
        OrgaoInterno,
        Feriado,
        TramitacaoObjetivo,
        TramitacaoResultado,
        SituacaoComissao,
        MotivoEncerramentoComissao,
        Numeracao,
        Telefone,
        Tratamento,
        Escolaridade,
        Esfera,
        Parentesco,
        EstadoCivil,
        Endereco,
        TipoCaixa,
        LicitacaoTipo,
        AlteracaoContratoTipo,
        TipoArquivamentoClassificacao,
        DataDocumento,
        TipoReuniao,
        VinculoDocumento,
        LicitacaoSubModalidade,
        TipoAudienciaPublica,
        TipoDiscussao,
        LicitacaoFornecimento,
        Genero,
        EspecieDocumental,
        Tipologia,
        Material,
        Cromia,
        Fundo,
        Grupo,
        Serie, 
        SubSerie
    }
}
