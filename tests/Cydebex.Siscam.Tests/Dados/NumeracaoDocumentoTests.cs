/*
 * Saves two documents of a new type with annual numbering through DocumentoService, each with the
 * automatic numbering event, and checks they get numbers 1 and 2, then that saving a third built
 * with number 2 throws DocumentoExistenteException.
 */
using System;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [Collection(BancoDadosFixture.Colecao)]
    public class NumeracaoDocumentoTests
    {
        private readonly BancoDadosFixture _banco;

        public NumeracaoDocumentoTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void Salvar_NumeracaoAnual_DaOProximoNumeroERecusaRepetido()
        {
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                escopo.Resolve<IRepositorio<TipoNumeracaoModel>>().Salvar(anual);
                // The description gets a random suffix so the type is new and has no earlier
                // documents, which the expected numbers 1 and 2 rely on.
                var tipo = new TipoDocumentoModel
                {
                    Descricao = "Indicação " + Guid.NewGuid().ToString("N").Substring(0, 8), Descricoes = "Indicações",
                    TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual
                };
                BancoDadosFixture.SalvarTipoDocumento(escopo.Resolve<NHibernate.ISession>(), tipo);

                var servico = escopo.Resolve<DocumentoService>();
                var numeracao = escopo.Resolve<NumeracaoAutomaticaServiceEvento>();
                var primeiro = new DocumentoModel(tipo, new DateTime(2024, 3, 1)) { Assunto = "Primeiro" };
                // The numbering event is attached to each document before its save; the repeated
                // one at the end has none and keeps the number it was built with.
                primeiro.AdicionarAntesSalvarEvento(numeracao);
                servico.Salvar(primeiro);
                var segundo = new DocumentoModel(tipo, new DateTime(2024, 5, 2)) { Assunto = "Segundo" };
                segundo.AdicionarAntesSalvarEvento(numeracao);
                servico.Salvar(segundo);
                // The unit of work is saved before the numbers are checked.
                uow.Salvar();

                Assert.Equal(1, primeiro.Numero);
                Assert.Equal(2, segundo.Numero);
                // Number 2 is given directly for the same type, in 2024 like segundo, which
                // already holds 2, so the save is refused.
                Assert.Throws<DocumentoExistenteException>(() => servico.Salvar(new DocumentoModel(tipo, 2, new DateTime(2024, 6, 3)) { Assunto = "Repetido" }));
            }
        }
    }
}
