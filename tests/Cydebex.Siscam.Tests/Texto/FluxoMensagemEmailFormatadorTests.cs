/*
 * Formats a flow e-mail template with FluxoMensagemEmailFormatador and compares the whole HTML,
 * including the listing of attached files.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;
using Xunit;

namespace Cydebex.Siscam.Tests.Texto
{
    public class FluxoMensagemEmailFormatadorTests
    {
        [Fact]
        public void Formatar_MensagemDeFluxo_TrocaVariaveisEListaOsArquivos()
        {
            var documento = Arquivos.Documento();
            documento.Arquivos.Add(new ArquivoDocumentoModel { Descricao = "Parecer <final>", Extensao = ".pdf", Tamanho = 2048, Documento = documento });
            var fluxo = new FluxoModel { Documento = documento, DataEnvio = new DateTime(2024, 3, 25), Status = StatusFluxo.Enviado };
            // The notification date is three days back, which is expected as "há 3 dias" in the
            // text.
            var notificacao = new FluxoNotificacaoModel(fluxo, new FluxoNotificacaoRegraModel(), DateTime.Now.AddDays(-3));

            var mensagem = new FluxoMensagemEmailFormatador().Formatar(
                "<p>$TIPO$ $NUMERACAO$ ($FLUXOSTATUS$, enviado em $TRAMITEDATAENVIO$) aguarda $FLUXONOTIFICACAODIASEXTENSOEX$.</p>$DOCUMENTOSANEXADOS$",
                notificacao);

            // The angle brackets of the file description come out HTML-encoded. The size is taken
            // from TamanhoLegivel rather than written literally.
            Assert.Equal("<p>Requerimento 12/2024 (Enviado, enviado em 25/03/2024) aguarda há 3 dias.</p>"
                         + "DOCUMENTO ANEXADO: <strong> " + documento.DescricaoCompleta + " </strong><br>"
                         + "Arquivo (1): <strong>Parecer &lt;final&gt;.pdf - (" + documento.Arquivos[0].TamanhoLegivel() + ")</strong> <br><br>",
                mensagem);
        }
    }
}
