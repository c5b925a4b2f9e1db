/*
 * Archive boxes and featured items through the program's container: a box registered from the box
 * list gets the next number of its year and a number in use is refused; a featured link is
 * registered from the featured list and listed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using CaixasListarView = Cydebex.Siscam.Desktop.Views.Caixas.ListarView;
using CaixasCadastrarView = Cydebex.Siscam.Desktop.Views.Caixas.CadastrarView;
using DestaquesListarView = Cydebex.Siscam.Desktop.Views.Destaques.ListarView;
using DestaquesCadastrarView = Cydebex.Siscam.Desktop.Views.Destaques.CadastrarView;

namespace Cydebex.Siscam.Tests.Caixas
{
    [Collection(ProgramaFixture.Colecao)]
    public class CaixasTests
    {
        private readonly ProgramaFixture _programa;

        public CaixasTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Caixa_CadastrarPelaLista_NumeraNoAnoERecusaNumeroEmUso()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            // A year of its own, so the box is the first of it.
            var ano = 2200 + new Random().Next(700);
            var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
            Tela.Gravar(_programa, session => session.Save(localizacao));
            ValidacaoExcecao recusa = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<CaixasCadastrarView>().Controle;
                            var locais = Tela.Campo<ComboBox>(cadastro, "LocalizacaoComboBox");
                            locais.SelectedIndex = locais.Items.Cast<TipoModel>().ToList().FindIndex(f => f.Id == localizacao.Id);
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            Tela.Campo<TextBox>(cadastro, "ConteudoTextBox").Text = "Atas " + marca;
                            var ok = Tela.Campo<Button>(cadastro, "OkButton");
                            ok.PerformClick();
                            // The form is cleared for the next box: the same number again is refused.
                            Tela.Campo<TextBox>(cadastro, "NumeroTextBox").Text = "1";
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            Assert.Equal("Já existe uma outra caixa com esta numeração!", recusa.Message);
            using (var session = Tela.Sessao(_programa))
            {
                var caixa = session.Query<CaixaModel>().Single(w => w.Ano == ano);
                Assert.Equal(1, caixa.Numero);
                Assert.Equal("Atas " + marca, caixa.Conteudo);
                Assert.Equal(localizacao.Id, caixa.Localizacao.Id);
            }
        }

        [Fact(Skip = "Waits for VincularGerarDocumentosView (embedded in the featured-item form): Mono guard in DocumentoListaSourceChanged and the null check of Configuracao2.DocumentoSessao (requests/vtipos.md)")]
        public void Destaque_CadastrarLinkPelaLista_GravaEListaDeNovo()
        {
            var titulo = "Portal " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var esfera = new TipoModel { Tipo = Tipo.Esfera, Descricao = "Municipal " + titulo, Descricoes = "Municipal " + titulo };
            Tela.Gravar(_programa, session => session.Save(esfera));
            var listado = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<DestaquesListarView>(sl, TipoModulo.DestaquesLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<DestaquesCadastrarView>().Controle;
                            var esferas = Tela.Campo<ComboBox>(cadastro, "EsferaComboBox");
                            esferas.SelectedIndex = esferas.Items.Cast<TipoModel>().ToList().FindIndex(f => f.Id == esfera.Id);
                            Tela.Campo<TextBox>(cadastro, "TituloTextBox").Text = titulo;
                            Tela.Campo<TextBox>(cadastro, "UrlTextBox").Text = "http://127.0.0.1/transparencia";
                            Tela.Campo<Button>(cadastro, "CadastrarButton").PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            var lista = (BindingSource)Tela.Controle<DataGridView>(formulario, "ListaGridView").DataSource;
                            listado = lista.Cast<DestaqueViewModel>().Any(a => a.Dados.Titulo == titulo);
                            return true;
                    }
                });
            }

            Assert.True(listado);
            using (var session = Tela.Sessao(_programa))
            {
                var destaque = session.Query<DestaqueModel>().Single(w => w.Titulo == titulo);
                Assert.Equal(TipoDestaque.Url, destaque.Tipo);
                Assert.Equal("http://127.0.0.1/transparencia", destaque.Url);
                Assert.Equal(esfera.Id, destaque.Esfera.Id);
            }
        }
    }
}
