/*
 * Elections (Eleicoes), opened by their TipoModulo key from the program's container with the
 * administrator logged in, on data the test enters; checked from a new session of the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using EleicoesCadastrarView = Cydebex.Siscam.Desktop.Views.Eleicoes.CadastrarView;

namespace Cydebex.Siscam.Tests.Sessoes
{
    [Collection(ProgramaFixture.Colecao)]
    public class EleicoesTests
    {
        private readonly ProgramaFixture _programa;

        public EleicoesTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Eleicao_Cadastrar_GravaAnoTurnoEData()
        {
            var ano = 2200 + new Random().Next(700);
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<EleicoesCadastrarView>(sl, TipoModulo.EleicoesCadastro);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var cadastro = Tela.Aberto<EleicoesCadastrarView>().Controle;
                    Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                    Tela.Campo<TextBox>(cadastro, "TurnoTextBox").Text = "2";
                    Tela.Campo<DateTextBox>(cadastro, "DataTextBox").Text = "04/10/" + ano;
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                var eleicao = session.Query<EleicaoModel>().Single(w => w.Ano == ano);
                Assert.Equal(2, eleicao.Turno);
                Assert.Equal(new DateTime(ano, 10, 4), eleicao.Data);
            }
        }
    }
}
