/*
 * Jobs of the author screens (politicians, parties, internal departments, terms ...), each opened by
 * its TipoModulo key from the program's container with the administrator logged in, on data the
 * test enters; plus the harmless mistake of an empty required field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Usuarios;
using NHibernate;
using NHibernate.Linq;
using Xunit;
using Politicos = Cydebex.Siscam.Desktop.Views.Autores.Politicos;

namespace Cydebex.Siscam.Tests.Autores
{
    [Collection(ProgramaFixture.Colecao)]
    public class AutoresTests
    {
        private readonly ProgramaFixture _programa;

        public AutoresTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        private T Ler<T>(Func<ISession, T> consulta)
        {
            using (var session = _programa.Banco.SessionFactory.OpenSession()) return consulta(session);
        }

        private static string Nome(string prefixo) => (prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8)).ToUpper();

        private PartidoModel NovoPartido()
        {
            var sigla = Nome("P").Replace(" ", "").Substring(0, 8);
            var partido = new PartidoModel { Sigla = sigla, Descricao = "PARTIDO " + sigla, Descricoes = "PARTIDO " + sigla };
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                var session = sl.Get<ISession>();
                using (var transacao = session.BeginTransaction())
                {
                    session.Save(partido);
                    transacao.Commit();
                }
            }
            return partido;
        }

        [Fact]
        public void Partidos_Incluir_GravaEListaOPartido()
        {
            var descricao = Nome("PARTIDO DO TESTE");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<PartidosView>(sl, TipoModulo.Partidos, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "SiglaTextBox").Text = "PTT";
                        Tela.Controle<TextBox>(f, "DescricaoTextBox").Text = descricao;
                        Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        return true;
                    },
                    f => Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                        .Any(r => ((PartidoModel)r.DataBoundItem).Descricao == descricao));
            }

            Assert.True(Ler(s => s.Query<PartidoModel>().Any(w => w.Descricao == descricao)));
        }

        [Fact]
        public void OrgaosInternos_Incluir_GravaOAutorDoTipoOrgaoInterno()
        {
            var nome = Nome("SECRETARIA");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<OrgaosInternosView>(sl, TipoModulo.OrgaosInternos, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        return true;
                    });
            }

            Assert.Equal(TipoAutor.OrgaoInterno, Ler(s => s.Query<AutorModel>().Single(w => w.Nome == nome).TipoAutor));
        }

        [Fact]
        public void Vereadores_Cadastrar_GravaOPoliticoComPartido()
        {
            var partido = NovoPartido();
            var nome = Nome("ANA MARIA");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "PartidoComboBox").SelectedValue = partido.Id;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            var gravado = Ler(s => s.Query<PoliticoModel>().Where(w => w.Nome == nome).Select(p => new { p.TipoAutor, Partido = p.Partido.Id, p.Apelido }).Single());
            Assert.Equal(TipoAutor.Vereador, gravado.TipoAutor);
            Assert.Equal(partido.Id, gravado.Partido);
            Assert.Equal("ANA", gravado.Apelido);
        }

        [Fact]
        public void Vereadores_NomeVazio_AvisaENaoGrava()
        {
            Exception erro = null;
            var antes = Ler(s => s.Query<PoliticoModel>().Count());
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(),
                    f =>
                    {
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            Assert.Equal(antes, Ler(s => s.Query<PoliticoModel>().Count()));
        }
    }
}
