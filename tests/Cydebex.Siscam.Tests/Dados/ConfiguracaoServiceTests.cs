/*
 * Changes the system's Configuracao2 through ConfiguracaoService in one scope and reads it back in
 * a second, checking that the changed fields, a list of days among them, were stored and that a
 * field left alone keeps its stored value.
 */
using System;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [Collection(BancoDadosFixture.Colecao)]
    public class ConfiguracaoServiceTests
    {
        private readonly BancoDadosFixture _banco;

        public ConfiguracaoServiceTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void SaveEGet_Configuracao2_VoltaComOsValoresGravados()
        {
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                var servico = escopo.Resolve<ConfiguracaoService>();
                var configuracao = servico.Get<Configuracao2>(TipoSistema.Siscam);
                configuracao.SmtpServidor = "127.0.0.1";
                configuracao.SmtpPorta = 2525;
                configuracao.SessoesDias = new[] { DayOfWeek.Monday, DayOfWeek.Wednesday };
                servico.Save(configuracao, TipoSistema.Siscam);
                uow.Salvar();
            }

            // A second scope opens its own session, so the values come from the database and not
            // from the first session's objects.
            using (var escopo = _banco.NovoEscopo())
            {
                var configuracao = escopo.Resolve<ConfiguracaoService>().Get<Configuracao2>(TipoSistema.Siscam);

                // ClienteNome is not changed here; its value comes from what was stored before
                // this test.
                Assert.Equal("Câmara Municipal", configuracao.ClienteNome);
                Assert.Equal("127.0.0.1", configuracao.SmtpServidor);
                Assert.Equal(2525, configuracao.SmtpPorta);
                Assert.Equal(new[] { DayOfWeek.Monday, DayOfWeek.Wednesday }, configuracao.SessoesDias);
            }
        }
    }
}
