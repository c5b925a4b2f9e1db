namespace Cydebex.Siscam.Dados.Descriptions
{
    using System.Collections.Generic;

    public class StatusFluxoDescricao : DescricaoEnumerador<StatusFluxo>
    {
        /// <summary>
        /// Tipo and Descricao are set together; nothing checks that the text matches the one in
        /// Dicionario.
        /// </summary>
        public StatusFluxoDescricao(StatusFluxo statusFluxo, string descricao)
        {
            Tipo = statusFluxo;
            Descricao = descricao;
        }

        /// <summary>
        /// Covers all nine statuses, including the two that await a signature.
        /// </summary>
        public static Dictionary<StatusFluxo, string> Dicionario = new Dictionary<StatusFluxo, string>
        {
            { StatusFluxo.Nenhum, "Todos" },
            { StatusFluxo.Enviado, "Enviado" },
            { StatusFluxo.Recebido, "Recebido" },
            { StatusFluxo.Cancelado, "Cancelado" },
            { StatusFluxo.Resposta, "Respondido" },
            { StatusFluxo.Finalizado, "Finalizado" },
            { StatusFluxo.Aguardando, "Aguardando" },
            { StatusFluxo.AssinarEnviado, "Documento de envio aguardando assinatura" },
            { StatusFluxo.AssinarResposta, "Documento de resposta aguardando assinatura" }
        };

        /// <summary>
        /// Identical to Dicionario except that Enviado reads "Não Recebido".
        /// </summary>
        public static Dictionary<StatusFluxo, string> DicionarioEntrada = new Dictionary<StatusFluxo, string>
        {
            { StatusFluxo.Nenhum, "Todos" },
            { StatusFluxo.Enviado, "Não Recebido" },
            { StatusFluxo.Recebido, "Recebido" },
            { StatusFluxo.Cancelado, "Cancelado" },
            { StatusFluxo.Resposta, "Respondido" },
            { StatusFluxo.Finalizado, "Finalizado" },
            { StatusFluxo.Aguardando, "Aguardando" },
            { StatusFluxo.AssinarEnviado, "Documento de envio aguardando assinatura" },
            { StatusFluxo.AssinarResposta, "Documento de resposta aguardando assinatura" }
        };

        /// <summary>
        /// Uses the same texts and order as Dicionario. That order differs from the enum: Recebido
        /// and Cancelado come before Resposta and Finalizado.
        /// </summary>
        public static List<StatusFluxoDescricao> Lista = new List<StatusFluxoDescricao>
        {
            new StatusFluxoDescricao(StatusFluxo.Nenhum, "Todos"),
            new StatusFluxoDescricao(StatusFluxo.Enviado, "Enviado"),
            new StatusFluxoDescricao(StatusFluxo.Recebido, "Recebido"),
            new StatusFluxoDescricao(StatusFluxo.Cancelado, "Cancelado"),
            new StatusFluxoDescricao(StatusFluxo.Resposta, "Respondido"),
            new StatusFluxoDescricao(StatusFluxo.Finalizado, "Finalizado"),
            new StatusFluxoDescricao(StatusFluxo.Aguardando, "Aguardando"),
            new StatusFluxoDescricao(StatusFluxo.AssinarEnviado, "Documento de envio aguardando assinatura"),
            new StatusFluxoDescricao(StatusFluxo.AssinarResposta, "Documento de resposta aguardando assinatura")
        };
        
        /// <summary>
        /// Offers five statuses and leaves out Resposta, Finalizado and both awaiting-signature
        /// states.
        /// </summary>
        public static List<StatusFluxoDescricao> PesquisaLista = new List<StatusFluxoDescricao>
        {
            new StatusFluxoDescricao(StatusFluxo.Nenhum, "Todos"),
            new StatusFluxoDescricao(StatusFluxo.Enviado, "Enviado"),
            new StatusFluxoDescricao(StatusFluxo.Recebido, "Recebido"),
            new StatusFluxoDescricao(StatusFluxo.Cancelado, "Cancelado"),
            new StatusFluxoDescricao(StatusFluxo.Aguardando, "Aguardando")
        };

        /// <summary>
        /// Offers the same five statuses as PesquisaLista in plural wording, with Enviado shown as
        /// "Não recebidos" as in DicionarioEntrada.
        /// </summary>
        public static List<StatusFluxoDescricao> CaixaEntradaLista = new List<StatusFluxoDescricao>
        {
            new StatusFluxoDescricao(StatusFluxo.Nenhum, "Todos"),
            new StatusFluxoDescricao(StatusFluxo.Enviado, "Não recebidos"),
            new StatusFluxoDescricao(StatusFluxo.Recebido, "Recebidos"),
            new StatusFluxoDescricao(StatusFluxo.Cancelado, "Cancelados"),
            new StatusFluxoDescricao(StatusFluxo.Aguardando, "Aguardando")
        };

        /// <summary>
        /// Offers only three choices: all, sent and received.
        /// </summary>
        public static List<StatusFluxoDescricao> ItensEnviadosLista = new List<StatusFluxoDescricao>
        {
            new StatusFluxoDescricao(StatusFluxo.Nenhum, "Todos"),
            new StatusFluxoDescricao(StatusFluxo.Enviado, "Enviados"),
            new StatusFluxoDescricao(StatusFluxo.Recebido, "Recebidos")
        };
    }
}
