/*
 * Kinds of assignment, numbered implicitly from 0 (Materia) to 21 (NotificacaoTramitacao). Most
 * members carry a Description with accented or spaced display text.
 */
namespace Cydebex.Siscam.Dados
{
    using System.ComponentModel;

    public enum TipoAtribuicao
    {
        [Description("Matéria")]
        Materia,
        [Description("Alteração")]
        Alteracao,
        [Description("Documento de Sessão")]
        DocumentoSessao,
        /// <summary>
        /// Protocolo, Arquivamento and Destaque have no Description attribute, so code that reads
        /// these attributes finds none for them. Inserting a member anywhere but the end shifts the
        /// value of every member after it.
        /// </summary>
        Protocolo,
        Arquivamento,
        Destaque,
        [Description("Tramitação")]
        Tramitacao,
        [Description("Vínculo")]
        Vinculo,
        [Description("Pacote")]
        Pacote,
        [Description("Workflow")]
        Workflow,
        [Description("Compilação")]
        Compilacao,
        [Description("Protocolo Interno")]
        ProtocoloInterno,
        [Description("Protocolo Preliminar")]
        ProtocoloPreliminar,
        [Description("Lote de Envio")]
        LoteEnvio,
        [Description("Sessão")]
        Sessao,
        [Description("Workflow - Incluir")]
        WorkflowInclusao,
        [Description("Destinatários")]
        Destinatarios,
        [Description("Geolocalização")]
        Geolocalizacao,
        [Description("Notificação")]
        Notificacao,
        [Description("Bloquear Flag Finalizado")]
        BloquearFlagFinalizado,
        [Description("Permissão por Documento")]
        PermissaoPorDocumento,
        [Description("Notificação Tramitação")]
        NotificacaoTramitacao
    }
}
