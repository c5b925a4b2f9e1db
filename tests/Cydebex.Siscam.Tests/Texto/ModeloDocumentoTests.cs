/*
 * Builds small Word files with DocumentoTexto, fills or converts them through the Texto layer, and
 * reads the text back. The checks cover variable replacement, BBCode items, RTF conversion and
 * protocol stamps. Arquivos.Documento supplies Requerimento 12/2024 of 23/03/2024 and the subject
 * used in the expected strings.
 */
using System.Drawing;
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
        /// <summary>
        /// The stub answers true; the upper-cased $MAI_ASSUNTO$ result below is checked with this
        /// setting on.
        /// </summary>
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
            // The template is attached as the model file, and the test reads the same path after
            // Executar, so the event fills that file in place.
            documento.Arquivos.Add(new ArquivoDocumentoModel { Modelo = true, Caminho = modelo, Documento = documento });

            // With the protocol stamp on, the converted PDF is expected to carry a single image on
            // its first page.
            var configuracao = new Configuracao2 { DiversosCarimboProtocolo = true, DiversosTextoAdicionalCarimbo = "RECEBIDO" };
            new TrocarVariaveisDocumentoEvento(configuracao, new ClienteConfiguracao(), new UsuarioModel()).Executar(documento);

            var lido = DocumentoTexto.Extrair(modelo);
            Assert.Contains("Requerimento Nº 12/2024", lido);
            Assert.Contains("Assunto: PAVIMENTAÇÃO DA RUA DAS FLORES em 23 de março de 2024.", lido);
            // No "$" left means every variable in the file was replaced.
            Assert.DoesNotContain("$", lido);

            // The text index passes the extension as written, so an upper-case name loads too.
            var maiusculo = Arquivo("MODELO.DOCX");
            File.Copy(modelo, maiusculo);
            Assert.Contains("Requerimento Nº 12/2024", FilterReader.ExtractText(maiusculo));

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
                // The [b] and [br] marks become formatted items, and [br] shows up as "\r" in the
                // extracted text.
                var itens = texto.TrocarVariaveis("[b]$TIPO$[/b] nº $NUMERACAO$[br]$ASSUNTO$", new Variaveis.DocumentoModel(Arquivos.Documento()));
                // The items are written where $MATERIAS$ stood, and the text around the variable
                // is kept on both sides.
                texto.SobrescreverTexto("$MATERIAS$", itens);
                texto.Salvar();
            }

            Assert.Equal("Pauta: Requerimento nº 12/2024\rPavimentação da Rua das Flores Encerramento.",
                DocumentoTexto.Extrair(modelo).Trim());
        }

        /// <summary>
        /// RTF paragraph breaks: the text after "\par " keeps its first letter, and a "\par" right
        /// before another control word or a brace is read too.
        /// </summary>
        [Fact]
        public void ToBbCode_QuebrasDeParagrafo_MantemOTextoSeguinte()
        {
            // The first case ends in "\par" followed by CRLF and a brace. The second has "\par"
            // directly before another "\par".
            Assert.Equal("[b]Ola[/b][br]Mundo", DocumentoTexto.ToBbCode("{\\rtf1\\b Ola\\b0\\par Mundo\\par\r\n}"));
            Assert.Equal("Ola[br][br]Mundo", DocumentoTexto.ToBbCode(@"{\rtf1\fs20 Ola\par\par Mundo\par}"));
        }

        /// <summary>
        /// A stamp template left with only the user's name gives no stamp; a stamp that is drawn
        /// leaves what is written next in the body, not in the page header.
        /// </summary>
        [Fact]
        public void Carimbo_SoComONomeDoUsuario_NenhumEOTextoSeguinteFicaNoCorpo()
        {
            var configuracao = new Configuracao2 { DiversosTextoCarimbo = "$MAI_PROTOCOLODESCRICAO$ - $USUARIONOME$" };
            var usuario = new UsuarioModel { Nome = "Fulano de Tal", Login = "fulano" };
            var documento = Arquivos.Documento();
            // With no protocol, only the user name would be left, so MontarCarimbo gives null.
            Assert.Null(configuracao.MontarCarimbo(documento, usuario));

            documento.Protocolo = new ProtocoloModel { Numero = 5, Ano = 2024, Data = documento.Data, Hora = documento.Data };
            var carimbo = configuracao.MontarCarimbo(documento, usuario);
            // With protocol 5/2024, $MAI_PROTOCOLODESCRICAO$ gives "PROTOCOLO 5/2024".
            Assert.Equal("PROTOCOLO 5/2024 - Fulano de Tal", carimbo);

            var arquivo = Arquivo("despacho.docx");
            using (var texto = DocumentoTexto.Criar(arquivo))
            using (var fonte = new Font("Courier New", 10))
            {
                texto.GerarCarimbo(carimbo, fonte, Color.Black, 40);
                texto.Escrever(new DocumentoTextoItem { Valor = "Despacho favorável" });
                texto.Salvar();
            }
            // The extracted text holds only the body, so the drawn stamp does not appear in it.
            Assert.Equal("Despacho favorável", DocumentoTexto.Extrair(arquivo).Trim());
        }
    }
}
