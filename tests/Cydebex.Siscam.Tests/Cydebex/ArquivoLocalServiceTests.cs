/*
 * Builds the file service from a Configuracao2 with network storage off and checks it is an
 * ArquivoLocalService that stores, reads back and deletes a file kept under a subfolder path.
 */
using System.IO;
using System.Text;
using Cydebex.Siscam.Dados;
using Xunit;

namespace Cydebex.Siscam.Tests.Cydebex
{
    public class ArquivoLocalServiceTests
    {
        [Fact]
        public void Armazenamento_Local_GuardaLeEExclui()
        {
            // A fresh folder under the temp path, removed with its contents at the end.
            var pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var servico = new Configuracao2 { ArmazenamentoCaminho = pasta, ArmazenamentoRede = false }.CriarArquivoService();

            servico.Enviar(new MemoryStream(Encoding.UTF8.GetBytes("conteúdo")), "2024/ata.txt");
            using (var leitor = new StreamReader(servico.AbrirStream("2024/ata.txt")))
                Assert.Equal("conteúdo", leitor.ReadToEnd());

            servico.Excluir("2024/ata.txt");

            Assert.IsType<ArquivoLocalService>(servico);
            Assert.False(servico.Existe("2024/ata.txt"));
            Directory.Delete(pasta, true);
        }
    }
}
