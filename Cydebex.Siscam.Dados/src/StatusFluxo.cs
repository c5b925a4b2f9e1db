/*
 * Flow statuses, numbered implicitly from 0 (Nenhum) to 8 (AssinarResposta); StatusFluxoDescricao
 * lists them in a different order.
 */
namespace Cydebex.Siscam.Dados
{

    public enum StatusFluxo
    {
        Nenhum,
        Enviado,
        Resposta,
        Finalizado,
        Cancelado,
        Recebido,
        Aguardando,
        AssinarEnviado,
        AssinarResposta
    }     
}
