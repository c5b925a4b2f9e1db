using System.IO;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Eventos;
using Xunit;
using Variaveis = Cydebex.Siscam.Texto.Models.Variaveis;

namespace Cydebex.Siscam.Tests.Texto
{
    public class ModeloDocumentoTests : PastaTemporaria
    {
        private class ClienteConfiguracao : IClienteConfiguracao
        {
            public bool VariaveisCaixaAltaBaixa => true;
        }

        [Fact]
        public void TrocarVariaveis_PreencheModeloDocx_ELeDeVoltaEEmPdf()
        {
            var modelo = Arquivo("modelo.docx");
            using (var texto = DocumentoTexto.Criar(modelo))
            {
                texto.Escrever(new DocumentoTextoCabecalho("$TIPO$ Nº $NUMERACAO$", 14));
                texto.Escrever(new DocumentoTextoItem { Valor = "Assunto: $MAI_ASSUNTO$ em $DATAEXTENSO$." });
                texto.Salvar();
            }
            var documento = Arquivos.Documento();
            documento.Arquivos.Add(new ArquivoDocumentoModel { Modelo = true, Caminho = modelo, Documento = documento });

            var configuracao = new Configuracao2 { DiversosCarimboProtocolo = true, DiversosTextoAdicionalCarimbo = "RECEBIDO" };
            new TrocarVariaveisDocumentoEvento(configuracao, new ClienteConfiguracao(), new UsuarioModel()).Executar(documento);

            var lido = DocumentoTexto.Extrair(modelo);
            Assert.Contains("Requerimento Nº 12/2024", lido);
            Assert.Contains("Assunto: PAVIMENTAÇÃO DA RUA DAS FLORES em 23 de março de 2024.", lido);
            Assert.DoesNotContain("$", lido);

            var pdf = Arquivo("modelo.pdf");
            DocumentoTexto.Conversor.Converter(modelo, pdf);
            Assert.Contains("Requerimento Nº 12/2024 Assunto: PAVIMENTAÇÃO DA RUA DAS FLORES", FilterReader.ExtractText(pdf));
            using (var convertido = UglyToad.PdfPig.PdfDocument.Open(pdf))
                Assert.Single(convertido.GetPage(1).GetImages());
        }

        [Fact]
        public void SobrescreverTexto_ItensDeTextoComMarcacao_EscritosNoLugarDaVariavel()
        {
            var modelo = Arquivo("ata.docx");
            using (var texto = DocumentoTexto.Criar(modelo))
            {
                texto.Escrever(new DocumentoTextoItem { Valor = "Pauta: $MATERIAS$ Encerramento." });
                texto.Salvar();
            }

            using (var texto = DocumentoTexto.Carregar(modelo))
            {
                var itens = texto.TrocarVariaveis("[b]$TIPO$[/b] nº $NUMERACAO$[br]$ASSUNTO$", new Variaveis.DocumentoModel(Arquivos.Documento()));
                texto.SobrescreverTexto("$MATERIAS$", itens);
                texto.Salvar();
            }

            Assert.Equal("Pauta: Requerimento nº 12/2024\rPavimentação da Rua das Flores Encerramento.",
                DocumentoTexto.Extrair(modelo).Trim());
        }
    }
}
