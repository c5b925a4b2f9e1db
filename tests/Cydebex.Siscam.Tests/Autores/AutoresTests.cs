/*
 * Jobs of the author screens (politicians, parties, internal departments, terms ...), each opened by
 * its TipoModulo key from the program's container with the administrator logged in, on data the
 * test enters; plus the harmless mistake of an empty required field.
 */
using System;
using Autofac;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Usuarios;
using NHibernate;
using NHibernate.Linq;
using Xunit;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using LoteAutoresView = Cydebex.Siscam.Desktop.Views.Autores.LoteView;
using ArquivosAutorView = Cydebex.Siscam.Desktop.Views.Autores.ArquivosView;
using CorrigirAutoresView = Cydebex.Siscam.Desktop.Views.Autores.CorrigirView;
using Bancadas = Cydebex.Siscam.Desktop.Views.Autores.Bancadas;
using Comissoes = Cydebex.Siscam.Desktop.Views.Autores.Comissoes;
using ComissoesTemporarias = Cydebex.Siscam.Desktop.Views.Autores.ComissoesTemporarias;
using Mesas = Cydebex.Siscam.Desktop.Views.Autores.Mesas;
using Correspondentes = Cydebex.Siscam.Desktop.Views.Autores.Correspondentes;
using Funcionarios = Cydebex.Siscam.Desktop.Views.Autores.Funcionarios;
using Legislaturas = Cydebex.Siscam.Desktop.Views.Legislaturas;
using Politicos = Cydebex.Siscam.Desktop.Views.Autores.Politicos;
using AutoresDocumentosListarView = Cydebex.Siscam.Desktop.Views.Autores.Documentos.ListarView;
using AutoresDocumentosCadastrarView = Cydebex.Siscam.Desktop.Views.Autores.Documentos.CadastrarView;

namespace Cydebex.Siscam.Tests.Autores
{
    /// <summary>
    /// xUnit runs the test classes of one collection one after another and hands them the same
    /// ProgramaFixture. The tests here rely on that: they change shared settings on Configuracao2
    /// and count rows in a shared database, and neither would be reliable if another class of the
    /// collection ran at the same time.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class AutoresTests
    {
        /// <summary>
        /// This fixture comes from xUnit through the constructor. The tests use three parts of it:
        /// Banco for direct reads, Container to resolve Configuracao2, and NovoEscopo for each
        /// screen run.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public AutoresTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Reads through a session of its own, opened on the fixture's session factory and disposed
        /// as soon as the query returns. It therefore sees only data the screens have committed,
        /// not the state of a form's session. Queries should project or materialize everything they
        /// need inside the lambda, because lazy references cannot load once the session is gone.
        /// </summary>
        private T Ler<T>(Func<ISession, T> consulta)
        {
            using (var session = _programa.Banco.SessionFactory.OpenSession()) return consulta(session);
        }

        /// <summary>
        /// Builds a name that is unique for each call. It takes the prefix, a space and the first 8
        /// hex digits of a new Guid, all upper-cased; for example "P" becomes "P 1A2B3C4D". The
        /// unique part lets a test find its own rows with Single or Any in a database that other
        /// tests also fill.
        /// </summary>
        private static string Nome(string prefixo) => (prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8)).ToUpper();

        private PartidoModel NovoPartido()
        {
            // Removes the space and keeps 8 characters, so the sigla stays short. Tracing the
            // example: "P 1A2B3C4D" becomes "P1A2B3C4D" (9 characters) and then "P1A2B3C4". Only 7
            // of the 8 hex digits survive, which leaves the sigla less unique than the
            // description.
            var sigla = Nome("P").Replace(" ", "").Substring(0, 8);
            var partido = new PartidoModel { Sigla = sigla, Descricao = "PARTIDO " + sigla, Descricoes = "PARTIDO " + sigla };
            // Enters the scope as the screen tests do, then saves the party in one transaction
            // committed before the scope is disposed. After that, partido.Id holds the value
            // NHibernate assigned on Save, and callers pass it to combo boxes and assertions.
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


        /// <summary>
        /// Saves all given entities, in argument order, in one committed transaction. Callers list
        /// referenced rows before the rows that point at them, for example the legislature before
        /// its LegislaturaAutorModel, or the type before its TipoPorAutorModel. Each saved object
        /// carries its Id afterwards.
        /// </summary>
        private void Gravar(params object[] entidades)
        {
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                var session = sl.Get<ISession>();
                using (var transacao = session.BeginTransaction())
                {
                    foreach (var entidade in entidades) session.Save(entidade);
                    transacao.Commit();
                }
            }
        }

        private PoliticoModel NovoVereador(PartidoModel partido)
        {
            // Creates an active councillor whose party must already be saved, so callers pass the
            // result of NovoPartido.
            var vereador = new PoliticoModel(TipoAutor.Vereador, Nome("VEREADOR")) { Partido = partido, Ativo = true };
            Gravar(vereador);
            return vereador;
        }

        [Fact]
        public void Partidos_Incluir_GravaEListaOPartido()
        {
            // The unique description is what both checks look for: the grid's bound rows and the
            // database query. Other parties already stored therefore cannot satisfy the test.
            var descricao = Nome("PARTIDO DO TESTE");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // The first callback fills sigla and description and clicks Incluir. The second
                // passes only when some grid row is bound to a PartidoModel carrying the typed
                // description. The fixed sigla "PTT" is reused on every run, so only the
                // description tells this run's party apart.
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

            // Reads back through a separate session, which proves the party was committed and not
            // only added to the form's list.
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

            // Single throws when the screen saved the name zero times or twice, so this single
            // line checks that exactly one author was saved and that its TipoAutor is
            // OrgaoInterno.
            Assert.Equal(TipoAutor.OrgaoInterno, Ler(s => s.Query<AutorModel>().Single(w => w.Nome == nome).TipoAutor));
        }

        /// <summary>
        /// A name typed over in the grid is saved (with the nickname) when the user moves to
        /// another row.
        /// </summary>
        [Fact]
        public void OrgaosInternos_NomeAlteradoNaGrade_Gravado()
        {
            // Two rows are stored so the edit can be committed by moving the current cell to
            // another row. With one row there would be nowhere to move, and the typed text would
            // stay in the editing control.
            var orgao = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA")) { Ativo = true };
            var outro = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA")) { Ativo = true };
            Gravar(orgao, outro);
            var nome = Nome("SECRETARIA NOVA");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<OrgaosInternosView>(sl, TipoModulo.OrgaosInternos, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        // Finds a grid row by the Id of the AutorModel inside its
                        // OrgaoInternoViewModel. The grid's order and the other departments stored
                        // by earlier tests do not matter.
                        Func<AutorModel, DataGridViewRow> linha = a => grade.Rows.Cast<DataGridViewRow>().Single(r => ((OrgaoInternoViewModel)r.DataBoundItem).Dados.Id == a.Id);
                        grade.CurrentCell = linha(orgao).Cells["nomeDataGridViewTextBoxColumn"];
                        // BeginEdit(true) opens the cell's editing control with its text selected;
                        // the test then replaces that text directly.
                        grade.BeginEdit(true);
                        grade.EditingControl.Text = nome;
                        // Moving CurrentCell to the other row ends the edit. This is the user
                        // action the summary describes, and it is what must trigger the save.
                        grade.CurrentCell = linha(outro).Cells["nomeDataGridViewTextBoxColumn"];
                        return true;
                    });
            }

            // Projects Nome and Apelido inside the query so nothing lazy is touched after Ler
            // disposes the session.
            var gravado = Ler(s => s.Query<AutorModel>().Where(w => w.Id == orgao.Id).Select(x => new { x.Nome, x.Apelido }).Single());
            Assert.Equal(nome, gravado.Nome);
            // The nickname must have followed the edited name, so both columns hold the new value.
            Assert.Equal(nome, gravado.Apelido);
        }

        [Fact]
        public void Vereadores_Cadastrar_GravaOPoliticoComPartidoEOsDoisEnderecos()
        {
            // A fresh party gives the party combo a value that exists only for this test; its Id
            // is compared after the save.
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
                        Tela.Controle<TextBox>(f, "EnderecoResidencialTextBox").Text = "RUA DA CASA";
                        Tela.Controle<TextBox>(f, "EnderecoComercialTextBox").Text = "RUA DO ESCRITORIO";
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // Projects only Id, type, party Id and nickname. The party is read as p.Partido.Id
            // inside the query, so no proxy is left to load after the session closes.
            var gravado = Ler(s => s.Query<PoliticoModel>().Where(w => w.Nome == nome).Select(p => new { p.Id, p.TipoAutor, Partido = p.Partido.Id, p.Apelido }).Single());
            Assert.Equal(TipoAutor.Vereador, gravado.TipoAutor);
            Assert.Equal(partido.Id, gravado.Partido);
            // The expected nickname is the first word of the typed name; the random part that Nome
            // appends after the space is not included.
            Assert.Equal("ANA", gravado.Apelido);
            // ToList loads the addresses before the in-memory OrderBy and string building. The
            // expected array lists Residencial before Comercial, so it relies on that ordering of
            // TipoEndereco. Each entry joins the address type and the typed street with one space.
            Assert.Equal(new[] { TipoEndereco.Residencial + " RUA DA CASA", TipoEndereco.Comercial + " RUA DO ESCRITORIO" },
                Ler(s => s.Query<PessoaEnderecoModel>().Where(w => w.Pessoa.Id == gravado.Id).ToList().OrderBy(o => o.Tipo).Select(e => e.Tipo + " " + e.Endereco).ToArray()));
        }

        /// <summary>
        /// A senior councillor registered from its form is saved with the success balloon; Corrigir
        /// Autores then opens with the senior councillors among its author types.
        /// </summary>
        [Fact]
        public void Vereadores3I_Cadastrar_GravaComAvisoEOCorrigirAutoresListaOTipo()
        {
            var partido = NovoPartido();
            var nome = Nome("JOSE DA TERCEIRA IDADE");
            // The error, the balloon flag and the type names are captured inside the callbacks and
            // asserted only after the scope is disposed. Because of that, a failure cannot leave
            // the forms open.
            Exception erro = null;
            var aviso = false;
            string[] tipos = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.Vereadores3ICadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "PartidoComboBox").SelectedValue = partido.Id;
                        // Record.Exception returns any exception the OK click throws instead of
                        // letting it escape, so the balloon check on the next line still runs and
                        // the later Assert.Null reports the error.
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        // The success balloon is found among Application.OpenForms by its type
                        // name and exact text. That text joins the screen title, the saved name
                        // and the success phrase; a different title or name means the balloon is
                        // not found.
                        aviso = Application.OpenForms.Cast<Form>().Any(a => a.GetType().Name == "BalloonWindow" && a.Text == "Vereadores da 3ª Idade " + nome + " cadastrado(a) com êxito!");
                        return true;
                    });
                // A second Executar in the same scope opens Corrigir Autores after the
                // registration form. The type combo's items are read as TipoAutorDescricao and
                // turned into their descriptions.
                Tela.Executar<CorrigirAutoresView>(sl, TipoModulo.CorrigirAutores, v => v.Carregar(),
                    f =>
                    {
                        tipos = Tela.Controle<ComboBox>(f, "TipoComboBox").Items.Cast<TipoAutorDescricao>().Select(t => t.Descricao).ToArray();
                        return true;
                    });
            }

            Assert.Null(erro);
            Assert.True(aviso);
            Assert.Equal(TipoAutor.Vereador3I, Ler(s => s.Query<PoliticoModel>().Single(w => w.Nome == nome).TipoAutor));
            // The saved TipoAutor is checked separately from the combo text, so both the stored
            // author kind and the name shown for it are covered.
            Assert.Contains("Vereadores da 3ª Idade", tipos);
        }

        [Fact]
        public void Prefeitos_Cadastrar_GravaMudancaPartidariaDependenteAssessorETelefone()
        {
            var partido = NovoPartido();
            // The relationship type and the phone type are stored first, so the combos on the form
            // can be set by their Ids. Descricao carries the unique suffix, while Descricoes holds
            // the plain word.
            var parentesco = new TipoModel { Tipo = Tipo.Parentesco, Descricao = Nome("FILHA"), Descricoes = "FILHA", Ativo = true };
            var telefone = new TipoModel { Tipo = Tipo.Telefone, Descricao = Nome("CELULAR"), Descricoes = "CELULAR", Ativo = true };
            Gravar(parentesco, telefone);
            var nome = Nome("CARLOS PREFEITO");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.PrefeitosCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "PartidoComboBox").SelectedValue = partido.Id;
                        // The party-change grid reuses the same party. Its Incluir click must come
                        // after both the party and the affiliation date are set, because the row
                        // is added from the current values of those fields.
                        Tela.Controle<ComboBox>(f, "MudancasPartidoComboBox").SelectedValue = partido.Id;
                        Tela.Controle<DateTextBox>(f, "MudancasDataFiliacaoTextBox").Date = new DateTime(2019, 3, 15);
                        Tela.Clicar(f, "MudancasAcoesTool.MudancasAcoesIncluirToolButton");
                        // Each group (dependents, advisers, phones) follows the same pattern: fill
                        // the group's fields, then click that group's Incluir. The row is added to
                        // the in-memory lists and is written only by the final OK.
                        Tela.Controle<TextBox>(f, "DependentesNomeTextBox").Text = "JULIA";
                        Tela.Controle<ComboBox>(f, "DependentesParentescoComboBox").SelectedValue = parentesco.Id;
                        Tela.Clicar(f, "DependentesAcoesTool.DependentesAcoesIncluirToolButton");
                        Tela.Controle<TextBox>(f, "AssessoresNomeTextBox").Text = "PEDRO ASSESSOR";
                        Tela.Clicar(f, "AssessoresAcoesTool.AssessoresAcoesIncluirToolButton");
                        Tela.Controle<ComboBox>(f, "TelefonesTipoComboBox").SelectedValue = telefone.Id;
                        Tela.Controle<MaskedTextBox>(f, "TelefonesNumeroTextBox").Text = "1933334444";
                        Tela.Clicar(f, "TelefonesAcoesTool.EnderecoTelefonesAcoesIncluirToolButton");
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // ToList materializes the politician while the session is still open. The Select then
            // walks its four collections in memory and copies them into plain lists, which stay
            // valid after Ler disposes the session.
            var gravado = Ler(s => s.Query<PoliticoModel>().Where(w => w.Nome == nome).ToList().Select(p => new
            {
                p.TipoAutor,
                Mudancas = p.MudancasPartidarias.Select(m => new { Partido = m.Partido.Id, m.DataFiliacao }).ToList(),
                Dependentes = p.Dependentes.Select(d => d.Nome + " " + d.Parentesco.Id).ToList(),
                Assessores = p.Assessores.Select(a => a.Nome).ToList(),
                Telefones = p.Telefones.Select(t => t.Tipo.Id).ToList()
            }).Single());
            Assert.Equal(TipoAutor.Prefeito, gravado.TipoAutor);
            // Assert.Single fails when the party change was not added or was added twice, and it
            // returns the one row for the next two checks.
            var mudanca = Assert.Single(gravado.Mudancas);
            Assert.Equal(partido.Id, mudanca.Partido);
            Assert.Equal(new DateTime(2019, 3, 15), mudanca.DataFiliacao);
            // A dependent is checked as its name joined with the Id of its relationship type, so
            // the check covers both the text and the chosen combo value.
            Assert.Equal(new[] { "JULIA " + parentesco.Id }, gravado.Dependentes);
            Assert.Equal(new[] { "PEDRO ASSESSOR" }, gravado.Assessores);
            Assert.Equal(new[] { telefone.Id }, gravado.Telefones);
        }

        [Fact]
        public void Vereadores_Alterar_GravaONomeMantemOPartidoEMostraOMandato()
        {
            var partido = NovoPartido();
            var vereador = NovoVereador(partido);
            // The legislature number is 1000 plus a value below 1000000, so it falls between 1000
            // and 1000999. That keeps it apart from the numbers used by earlier runs and other
            // tests. The term covers the legislature's whole posse-to-end period.
            var legislatura = new LegislaturaModel(1000 + new Random().Next(1000000), new DateTime(2021, 1, 1), new DateTime(2024, 12, 31));
            // The legislature must come before the term that points to it. The term also records
            // the party, which this test expects to survive the edit.
            Gravar(legislatura, new LegislaturaAutorModel(legislatura, vereador, legislatura.DataPosse, legislatura.DataEncerramento) { Partido = partido });
            var nome = Nome("NOVO NOME");
            // -1 stays in place if the callback never reads the grid, so the assertion fails
            // instead of passing on a default of zero.
            var mandatos = -1;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // The politician is loaded through the view's own Session. The form therefore
                // edits an entity attached to the session it will save with.
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                    f =>
                    {
                        // Counts the terms grid before the edit, which shows the form loads the
                        // one stored term of this councillor.
                        mandatos = Tela.Controle<DataGridView>(f, "LegislaturasDataGridView").Rows.Count;
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            Assert.Equal(1, mandatos);
            var gravado = Ler(s => s.Query<PoliticoModel>().Where(w => w.Id == vereador.Id).Select(p => new { p.Nome, Partido = p.Partido.Id }).Single());
            Assert.Equal(nome, gravado.Nome);
            // The party was not touched on the form, so the saved party Id must be the one the
            // councillor already had.
            Assert.Equal(partido.Id, gravado.Partido);
        }

        [Fact]
        public void Vereadores_NomeVazio_AvisaENaoGrava()
        {
            Exception erro = null;
            // The count taken before is compared with the count after. Both are database-wide, so
            // the check holds only while no other test saves politicians in between.
            var antes = Ler(s => s.Query<PoliticoModel>().Count());
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(),
                    f =>
                    {
                        // OK is clicked with the name empty. The thrown exception is captured for
                        // the type assertion, and nothing else on the form is filled.
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            Assert.Equal(antes, Ler(s => s.Query<PoliticoModel>().Count()));
        }

        [Fact]
        public void Legislaturas_Cadastrar_GravaMembroComPartidoESessaoLegislativa_MembroSemDataAvisa()
        {
            var partido = NovoPartido();
            var vereador = NovoVereador(partido);
            var numero = 1000 + new Random().Next(1000000);
            var semData = -1;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Legislaturas.CadastrarView>(sl, TipoModulo.LegislaturasCadastro, v => v.Carregar(),
                    f =>
                    {
                        // The author-type combo is bound through a BindingSource, so the test
                        // moves its Position instead of setting SelectedValue. FindIndex returns
                        // -1 when no Vereador entry is listed.
                        var tipos = (BindingSource)Tela.Controle<ComboBox>(f, "MembrosTipoAutorComboBox").DataSource;
                        tipos.Position = tipos.Cast<TipoAutorDescricao>().ToList().FindIndex(t => t.Tipo == TipoAutor.Vereador);
                        // The author combo is set after the type, because the type position comes
                        // first on the form and the councillor is chosen among authors of that
                        // type.
                        Tela.Controle<ComboBox>(f, "MembrosAutorComboBox").SelectedValue = vereador.Id;
                        Tela.Controle<ComboBox>(f, "PartidoComboBox").SelectedValue = partido.Id;
                        // No dates yet: the member is refused with the balloon, nothing listed.
                        Tela.Clicar(f, "MembrosAcoesTool.MembrosAcoesIncluirToolButton");
                        // The row count is read right after the refused Incluir. With no
                        // legislature dates typed, the grid must still be empty.
                        semData = Tela.Controle<DataGridView>(f, "MembrosListaGridView").Rows.Count;

                        // The number and both dates are typed next, and the same Incluir is
                        // clicked again. The member's values are still in their fields from the
                        // refused attempt.
                        Tela.Controle<TextBox>(f, "NumeroTextBox").Text = numero.ToString();
                        Tela.Controle<DateTextBox>(f, "DataPosseTextBox").Date = new DateTime(2025, 1, 1);
                        Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").Date = new DateTime(2028, 12, 31);
                        Tela.Clicar(f, "MembrosAcoesTool.MembrosAcoesIncluirToolButton");
                        // One legislative session numbered 1 is added before OK, which the final
                        // assertion reads back as the array { 1 }.
                        Tela.Controle<TextBox>(f, "SessoesLegislativasNumeroTextBox").Text = "1";
                        Tela.Clicar(f, "SessoesLegislativasAcoesTool.SessoesLegislativasIncluirToolButton");
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            Assert.Equal(0, semData);
            // ToList runs inside the open session, so the members and sessions collections load
            // there and are copied to plain lists before Ler disposes it.
            var gravada = Ler(s => s.Query<LegislaturaModel>().Where(w => w.Numero == numero).ToList()
                .Select(l => new
                {
                    Membros = l.Membros.Select(m => new { Autor = m.Autor.Id, Partido = m.Partido.Id, m.DataPosse }).ToList(),
                    Sessoes = l.SessoesLegislativas.Select(x => x.Numero).ToList()
                }).Single());
            var membro = Assert.Single(gravada.Membros);
            Assert.Equal(vereador.Id, membro.Autor);
            Assert.Equal(partido.Id, membro.Partido);
            // The member's posse date is expected to equal the legislature's posse date typed on
            // the form, because no separate date was typed for the member.
            Assert.Equal(new DateTime(2025, 1, 1), membro.DataPosse);
            Assert.Equal(new[] { 1 }, gravada.Sessoes);
        }

        [Fact]
        public void Legislaturas_SemDataDePosse_AvisaSemMensagemDeExitoENaoGrava()
        {
            // A random number is used both to type and to look up, so the final Any finds only a
            // legislature this test might have saved.
            var numero = 1000 + new Random().Next(1000000);
            Exception erro = null;
            var numeroNaTela = string.Empty;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Legislaturas.CadastrarView>(sl, TipoModulo.LegislaturasCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NumeroTextBox").Text = numero.ToString();
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        return true;
                    },
                    f =>
                    {
                        // The second callback reads the number box after the refused OK. The form
                        // must still hold what was typed, which shows the refusal did not clear
                        // the form.
                        numeroNaTela = Tela.Controle<TextBox>(f, "NumeroTextBox").Text;
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            Assert.Equal(numero.ToString(), numeroNaTela);
            // Nothing with this number may reach the database when the posse date is missing.
            Assert.False(Ler(s => s.Query<LegislaturaModel>().Any(w => w.Numero == numero)));
        }

        [Fact]
        public void ComissoesPermanentes_Cadastrar_GravaComMembroECargo_SemDatasAvisaENaoGrava()
        {
            var vereador = NovoVereador(NovoPartido());
            var situacao = new TipoModel { Tipo = Tipo.SituacaoComissao, Descricao = Nome("EM FUNCIONAMENTO"), Descricoes = "EM FUNCIONAMENTO", Ativo = true };
            var cargo = new TipoModel { Tipo = Tipo.Cargo, Descricao = Nome("PRESIDENTE"), Descricoes = "PRESIDENTE", Ativo = true };
            // The position is linked to the permanent-committee author type, and the test then
            // chooses it as the member's cargo. The link is saved after the cargo it points to.
            Gravar(situacao, cargo, new TipoPorAutorModel(TipoAutor.ComissaoPermanente, cargo));
            var nome = Nome("COMISSAO DE JUSTICA");
            Exception erro = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Comissoes.CadastrarView>(sl, TipoModulo.ComissoesPermanentesCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "SiglaTextBox").Text = "CJR";
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "SituacaoComboBox").SelectedValue = situacao.Id;
                        // The first OK has sigla, name and situation but no dates, and its
                        // exception is only recorded. The test goes on with the same form.
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());

                        // The second pass adds the creation and end dates and one member, then
                        // clicks OK again. The first pass's fields are still filled, so only this
                        // second OK can save.
                        Tela.Controle<DateTextBox>(f, "DataCriacaoTextBox").Date = new DateTime(2025, 2, 1);
                        Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").Date = new DateTime(2026, 12, 31);
                        Tela.Controle<ComboBox>(f, "MembrosAutorComboBox").SelectedValue = vereador.Id;
                        Tela.Controle<ComboBox>(f, "MembrosCargoComboBox").SelectedValue = cargo.Id;
                        Tela.Clicar(f, "MembrosAcoesTool.MembrosAcoesIncluirToolButton");
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            var gravada = Ler(s => s.Query<ComissaoModel>().Where(w => w.Nome == nome).ToList()
                .Select(c => new
                {
                    c.TipoAutor, Situacao = c.Situacao.Id, c.DataEncerramento,
                    Membros = c.Membros.Select(m => new { Autor = m.Autor.Id, Cargo = m.Cargo.Id, m.DataInicio }).ToList()
                }).Single());
            Assert.Equal(TipoAutor.ComissaoPermanente, gravada.TipoAutor);
            Assert.Equal(situacao.Id, gravada.Situacao);
            // The end date typed on the form is stored on the committee itself.
            Assert.Equal(new DateTime(2026, 12, 31), gravada.DataEncerramento);
            var membro = Assert.Single(gravada.Membros);
            Assert.Equal(vereador.Id, membro.Autor);
            Assert.Equal(cargo.Id, membro.Cargo);
            // The member's start date is expected to be the committee's creation date, because no
            // member date was typed.
            Assert.Equal(new DateTime(2025, 2, 1), membro.DataInicio);
        }

        /// <summary>
        /// The user's preference that keeps a registration window open after an insert, cleared
        /// for the next record.
        /// </summary>
        private static void ManterJanelaAberta(BaseView view)
        {
            // Reflection reaches the non-public instance property UsuarioConfiguracao on BaseView.
            // If the property is renamed, GetProperty returns null and GetValue throws a
            // NullReferenceException before any form action. The cast expects the nested
            // BaseView.UsrConfiguracao type.
            var configuracao = typeof(BaseView).GetProperty("UsuarioConfiguracao", BindingFlags.NonPublic | BindingFlags.Instance);
            ((BaseView.UsrConfiguracao)configuracao.GetValue(view)).FecharJanelaCadastrar = false;
        }

        [Fact]
        public void ComissoesPermanentes_CadastrarDuasNaMesmaJanela_ObservacoesDaPrimeiraNaoPassamParaASegunda()
        {
            // NovoCargo links the position to the permanent-committee type, so the member combo
            // can use it in both registrations.
            var vereador = NovoVereador(NovoPartido());
            var cargo = NovoCargo(TipoAutor.ComissaoPermanente);
            var situacao = new TipoModel { Tipo = Tipo.SituacaoComissao, Descricao = Nome("EM FUNCIONAMENTO"), Descricoes = "EM FUNCIONAMENTO", Ativo = true };
            Gravar(situacao);
            var nomes = new[] { Nome("COMISSAO DE FINANCAS"), Nome("COMISSAO DE OBRAS") };
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Comissoes.CadastrarView>(sl, TipoModulo.ComissoesPermanentesCadastro, v => v.Carregar(),
                    f =>
                    {
                        // Runs once before the loop, on the hosted view (f.Controle). Without it,
                        // the first OK would close the window and the second iteration would work
                        // on a closed form.
                        ManterJanelaAberta(f.Controle);
                        foreach (var nome in nomes)
                        {
                            // Both committees reuse the same sigla and dates. Only the names
                            // differ, so any difference in what is saved comes from the form's own
                            // state.
                            Tela.Controle<TextBox>(f, "SiglaTextBox").Text = "CF";
                            Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                            Tela.Controle<ComboBox>(f, "SituacaoComboBox").SelectedValue = situacao.Id;
                            Tela.Controle<DateTextBox>(f, "DataCriacaoTextBox").Date = new DateTime(2025, 2, 1);
                            Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").Date = new DateTime(2026, 12, 31);
                            // Only the first committee gets an observation. The second
                            // registration must start with that box empty.
                            if (nome == nomes[0]) Tela.Controle<TextBox>(f, "ObservacoesTextBox").Text = "Instalada em sessao solene";
                            // A member is added on each pass, and the committee is saved with that
                            // member.
                            IncluirMembro(f, vereador, cargo);
                            Tela.Controle<Button>(f, "OkButton").PerformClick();
                        }
                        return true;
                    });
            }

            // Each committee is read back by its unique name. Single fails if the kept-open window
            // saved either one twice.
            var observacoes = nomes.Select(nome => Ler(s => s.Query<ComissaoModel>().Single(w => w.Nome == nome).Observacoes)).ToArray();
            Assert.Equal("Instalada em sessao solene", observacoes[0]);
            // IsNullOrEmpty accepts both null and an empty string for the second committee.
            Assert.True(string.IsNullOrEmpty(observacoes[1]));
        }

        [Fact]
        public void Correspondentes_CadastrarEntidade_GravaTelefoneEContatoDaJanelaDeContato()
        {
            // The correspondent type and the phone type are saved first, so the form's combos can
            // be set by Id.
            var tipo = new TipoModel { Tipo = Tipo.Correspondente, Descricao = Nome("ASSOCIACAO"), Descricoes = "ASSOCIACAO", Ativo = true };
            var telefone = new TipoModel { Tipo = Tipo.Telefone, Descricao = Nome("COMERCIAL"), Descricoes = "COMERCIAL", Ativo = true };
            Gravar(tipo, telefone);
            var nome = Nome("ASSOCIACAO DE MORADORES");
            // fase carries the progress between calls of the callback. It goes from 0 (the form
            // filled) to 1 (the contact window expected) to 2 (contact saved). Once it is past 0,
            // later calls do nothing on the form.
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // Carregar(true) here and Carregar(false) in the supplier test decide which fields
                // are filled. After true the test fills the entity's fields (EntidadeNomeTextBox)
                // and expects Entidade saved as true.
                Tela.Executar<Correspondentes.CadastrarView>(sl, TipoModulo.CorrespondentesCadastro, v => v.Carregar(true),
                    f =>
                    {
                        if (fase == 1)
                        {
                            // The contact window, modal over the form.
                            var contato = Application.OpenForms.OfType<Formulario<Correspondentes.ContatoView>>().FirstOrDefault();
                            // While the contact window is not yet open, the call returns false and
                            // the window is looked for again on a later call.
                            if (contato == null) return false;
                            // fase moves to 2 before the Save click. Any call that comes while the
                            // window is closing then falls through to the guard on fase != 0.
                            fase = 2;
                            Tela.Controle<TextBox>(contato, "NomeTextBox").Text = "MARIA DA SILVA";
                            Tela.Controle<TextBox>(contato, "EmailTextBox").Text = "maria@associacao.local";
                            Tela.Controle<Button>(contato, "SalvarButton").PerformClick();
                            return false;
                        }
                        // Guards against filling the form again. Only the first call, with fase
                        // still 0, enters the block below.
                        if (fase != 0) return false;
                        // fase is set to 1 before the contact click, because the modal contact
                        // window opens while this call is still inside that click. A call made
                        // while the window is up then goes to the contact branch above.
                        fase = 1;
                        Tela.Controle<TextBox>(f, "EntidadeNomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "TipoCorrespondenteComboBox").SelectedValue = tipo.Id;
                        Tela.Controle<ComboBox>(f, "TelefonesTipoComboBox").SelectedValue = telefone.Id;
                        Tela.Controle<TextBox>(f, "TelefonesNumeroTextBox").Text = "1155551234";
                        Tela.Clicar(f, "TelefonesAcoesTool.EnderecoTelefonesAcoesIncluirToolButton");
                        Tela.Clicar(f, "ContatosAcoesTool.ContatosAcoesIncluirContatoToolButton");
                        // OK is clicked only after the contact click has returned, that is, after
                        // the contact window has been handled and closed. The saved correspondent
                        // therefore includes the contact.
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // fase equal to 2 shows the contact window was actually found and saved, and not
            // skipped.
            Assert.Equal(2, fase);
            var gravado = Ler(s => s.Query<CorrespondenteModel>().Where(w => w.Nome == nome).ToList()
                .Select(c => new
                {
                    c.TipoAutor, c.Entidade, Tipo = c.TipoCorrespondente.Id,
                    Telefones = c.Telefones.Select(t => t.Numero).ToList(),
                    Contatos = c.Contatos.Select(t => t.Nome + " " + t.Email).ToList()
                }).Single());
            Assert.Equal(TipoAutor.Correspondente, gravado.TipoAutor);
            Assert.True(gravado.Entidade);
            Assert.Equal(tipo.Id, gravado.Tipo);
            Assert.Equal(new[] { "1155551234" }, gravado.Telefones);
            // A contact is checked as its name and e-mail joined by one space, which shows both
            // fields typed in the contact window were kept.
            Assert.Equal(new[] { "MARIA DA SILVA maria@associacao.local" }, gravado.Contatos);
        }

        [Fact]
        public void Fornecedores_PessoaSemCargo_AvisaSemMensagemDeExitoENaoGrava()
        {
            // Only a correspondent type is stored. No position is linked to suppliers, and the
            // comment inside the callback gives that as the reason for the refusal.
            var tipo = new TipoModel { Tipo = Tipo.Correspondente, Descricao = Nome("FORNECEDOR"), Descricoes = "FORNECEDOR", Ativo = true };
            Gravar(tipo);
            var nome = Nome("JOSE FORNECEDOR");
            Exception erro = null;
            var aberto = false;
            var nomeNaTela = string.Empty;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // Carregar(false) opens the person variant of the form, whose name box is
                // CorrespondenteNomeTextBox.
                Tela.Executar<Correspondentes.CadastrarView>(sl, TipoModulo.FornecedoresCadastro, v => v.Carregar(false),
                    f =>
                    {
                        // No position (cargo) is linked to suppliers: the person is refused.
                        Tela.Controle<TextBox>(f, "CorrespondenteNomeTextBox").Text = nome;
                        // The combo name carries a 2, so it is a different control from the entity
                        // variant's TipoCorrespondenteComboBox.
                        Tela.Controle<ComboBox>(f, "TipoCorrespondente2ComboBox").SelectedValue = tipo.Id;
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        return true;
                    },
                    f =>
                    {
                        // The second callback checks that the form is still visible and still
                        // shows the typed name after the refused OK.
                        aberto = f.Visible;
                        nomeNaTela = Tela.Controle<TextBox>(f, "CorrespondenteNomeTextBox").Text;
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            Assert.True(aberto);
            Assert.Equal(nome, nomeNaTela);
            // No correspondent with the unique name may be saved.
            Assert.False(Ler(s => s.Query<CorrespondenteModel>().Any(w => w.Nome == nome)));
        }

        private TipoModel NovoCargo(TipoAutor tipoAutor)
        {
            // Creates a position with a unique description and links it to the given author type
            // in the same transaction, cargo first, so membership grids of that type can use it.
            var cargo = new TipoModel { Tipo = Tipo.Cargo, Descricao = Nome("LIDER"), Descricoes = "LIDER", Ativo = true };
            Gravar(cargo, new TipoPorAutorModel(tipoAutor, cargo));
            return cargo;
        }

        /// <summary>
        /// Sets the author, then the position, then clicks the membership grid's Incluir. Four
        /// tests use it, with the same control names on each composition form.
        /// </summary>
        private static void IncluirMembro(Control f, AutorModel autor, TipoModel cargo)
        {
            Tela.Controle<ComboBox>(f, "MembrosAutorComboBox").SelectedValue = autor.Id;
            Tela.Controle<ComboBox>(f, "MembrosCargoComboBox").SelectedValue = cargo.Id;
            Tela.Clicar(f, "MembrosAcoesTool.MembrosAcoesIncluirToolButton");
        }

        [Fact]
        public void Bancadas_Cadastrar_GravaComMembro_NomeVazioAvisaENaoGrava()
        {
            var vereador = NovoVereador(NovoPartido());
            var cargo = NovoCargo(TipoAutor.Bancada);
            var nome = Nome("BANCADA FEMININA");
            Exception erro = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Bancadas.CadastrarView>(sl, TipoModulo.BancadasCadastro, v => v.Carregar(),
                    f =>
                    {
                        // The dates and the member are filled first. The name stays empty so that
                        // the first OK is refused.
                        Tela.Controle<DateTextBox>(f, "DataCriacaoTextBox").Date = new DateTime(2025, 1, 1);
                        Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").Date = new DateTime(2028, 12, 31);
                        IncluirMembro(f, vereador, cargo);
                        // The refused OK is recorded. Afterwards the name is typed and OK clicked
                        // again on the same form, so the member added before the refusal must
                        // still be in the saved caucus.
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            // Each member is projected as "authorId/cargoId", which is compared against the one
            // expected pair in a single assertion.
            var gravada = Ler(s => s.Query<ComposicaoModel>().Where(w => w.Nome == nome).ToList()
                .Select(c => new { c.TipoAutor, Membros = c.Membros.Select(m => m.Autor.Id + "/" + m.Cargo.Id).ToList() }).Single());
            Assert.Equal(TipoAutor.Bancada, gravada.TipoAutor);
            Assert.Equal(new[] { vereador.Id + "/" + cargo.Id }, gravada.Membros);
        }

        /// <summary>
        /// A stored caucus with no end date opens for edit with its name and the end-date box empty.
        /// </summary>
        [Fact]
        public void Bancadas_AlterarSemDataDeEncerramento_AbreComOCampoVazio()
        {
            // The caucus is stored with only a creation date; DataEncerramento keeps its default.
            var bancada = new ComposicaoModel(Nome("BANCADA RURAL")) { TipoAutor = TipoAutor.Bancada, DataCriacaoEleicao = new DateTime(2025, 1, 1) };
            Gravar(bancada);
            string nome = null;
            DateTime? encerramento = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // Loads the stored caucus through the view's session so the form opens in edit
                // mode on it.
                Tela.Executar<Bancadas.CadastrarView>(sl, TipoModulo.BancadasCadastro, v => v.Carregar(v.Session.Get<ComposicaoModel>(bancada.Id)),
                    f =>
                    {
                        nome = Tela.Controle<TextBox>(f, "NomeTextBox").Text;
                        // NullDate is read instead of Date, so an empty box shows as null and not
                        // as some date value.
                        encerramento = Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").NullDate;
                        return true;
                    });
            }

            Assert.Equal(bancada.Nome, nome);
            Assert.Null(encerramento);
        }

        [Fact]
        public void Mesas_Cadastrar_GravaComMembroENomeDoPeriodo()
        {
            // A fresh councillor and a position linked to the Mesa author type are the only inputs
            // besides the three dates.
            var vereador = NovoVereador(NovoPartido());
            var cargo = NovoCargo(TipoAutor.Mesa);
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Mesas.CadastrarView>(sl, TipoModulo.MesasCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<DateTextBox>(f, "DataEleicaoTextBox").Date = new DateTime(2024, 12, 15);
                        Tela.Controle<DateTextBox>(f, "DataPosseTextBox").Date = new DateTime(2025, 1, 1);
                        Tela.Controle<DateTextBox>(f, "DataEncerramentoTextBox").Date = new DateTime(2026, 12, 31);
                        // No name is typed; the form is expected to build one from its dates.
                        IncluirMembro(f, vereador, cargo);
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // The board has no name known to the test, so it is found through its only member. The
            // lookup matches both the councillor and the position, and both are unique to this
            // test.
            var mesa = Ler(s => s.Query<ComposicaoAutorModel>().Where(w => w.Autor.Id == vereador.Id && w.Cargo.Id == cargo.Id)
                .Select(m => new { m.Composicao.TipoAutor, m.Composicao.Nome, m.DataInicio }).Single());
            Assert.Equal(TipoAutor.Mesa, mesa.TipoAutor);
            // The expected name is the fixed words followed by the year of the posse date and the
            // year of the end date, joined by a slash, both taken from the dates typed above.
            Assert.Equal("Mesa Diretora 2025/2026", mesa.Nome);
            // The member's start date is expected to be the posse date, not the election date.
            Assert.Equal(new DateTime(2025, 1, 1), mesa.DataInicio);
        }

        [Fact]
        public void ComissoesTemporarias_Cadastrar_GravaComPrazoMembroESemEncerramento()
        {
            var vereador = NovoVereador(NovoPartido());
            var cargo = NovoCargo(TipoAutor.ComissaoTemporaria);
            // A situation and an end-reason type are stored. The end reason is chosen on the form
            // even though no end date is set.
            var situacao = new TipoModel { Tipo = Tipo.SituacaoComissao, Descricao = Nome("INSTALADA"), Descricoes = "INSTALADA", Ativo = true };
            var motivo = new TipoModel { Tipo = Tipo.MotivoEncerramentoComissao, Descricao = Nome("PRAZO"), Descricoes = "PRAZO", Ativo = true };
            Gravar(situacao, motivo);
            var nome = Nome("CPI DO TRANSPORTE");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ComissoesTemporarias.CadastrarView>(sl, TipoModulo.ComissoesTemporariasCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "SiglaTextBox").Text = "CPI";
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "SituacaoComboBox").SelectedValue = situacao.Id;
                        Tela.Controle<ComboBox>(f, "MotivoEncerramentoComboBox").SelectedValue = motivo.Id;
                        Tela.Controle<DateTextBox>(f, "DataCriacaoTextBox").Date = new DateTime(2025, 3, 1);
                        // The deadline date is set and the end date left empty; the assertions
                        // expect DataPrazo stored and DataEncerramento null.
                        Tela.Controle<DateTextBox>(f, "DataPrazoTextBox").Date = new DateTime(2025, 9, 1);
                        IncluirMembro(f, vereador, cargo);
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // Materializes inside the session, then projects the member author Ids into a list.
            var gravada = Ler(s => s.Query<ComissaoTemporariaModel>().Where(w => w.Nome == nome).ToList()
                .Select(c => new { c.TipoAutor, c.DataPrazo, c.DataEncerramento, Motivo = c.MotivoEncerramento.Id, Membros = c.Membros.Select(m => m.Autor.Id).ToList() }).Single());
            Assert.Equal(TipoAutor.ComissaoTemporaria, gravada.TipoAutor);
            Assert.Equal(new DateTime(2025, 9, 1), gravada.DataPrazo);
            Assert.Null(gravada.DataEncerramento);
            Assert.Equal(motivo.Id, gravada.Motivo);
            Assert.Equal(new[] { vereador.Id }, gravada.Membros);
        }

        [Fact]
        public void Funcionarios_CadastrarEAlterar_GravaComOrgaoInterno()
        {
            // The internal department must exist before the employee form can choose it in
            // OrgaoInternoComboBox.
            var orgao = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA GERAL"));
            Gravar(orgao);
            var nome = Nome("ANTONIO SERVIDOR");
            var novoNome = Nome("ANTONIO S. SERVIDOR");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Funcionarios.CadastrarView>(sl, TipoModulo.FuncionariosCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Controle<ComboBox>(f, "OrgaoInternoComboBox").SelectedValue = orgao.Id;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }
            // The first scope saves the employee. The department is read back before the edit so
            // that a failure there is reported before the second form opens.
            var cadastrado = Ler(s => s.Query<FuncionarioModel>().Where(w => w.Nome == nome).Select(x => new { x.Id, Orgao = x.OrgaoInterno.Id }).Single());
            Assert.Equal(orgao.Id, cadastrado.Orgao);
            // The Id is copied to a local, so the second Executar and the final Ler capture a
            // plain value.
            var id = cadastrado.Id;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // The second scope opens the same form on the stored employee, loaded through the
                // new view's session. Only the name is changed.
                Tela.Executar<Funcionarios.CadastrarView>(sl, TipoModulo.FuncionariosCadastro, v => v.Carregar(v.Session.Get<FuncionarioModel>(id)),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = novoNome;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            var gravado = Ler(s => s.Query<FuncionarioModel>().Where(w => w.Id == id).Select(x => new { x.Nome, x.TipoAutor, Orgao = x.OrgaoInterno.Id }).Single());
            Assert.Equal(novoNome, gravado.Nome);
            Assert.Equal(TipoAutor.Funcionario, gravado.TipoAutor);
            // The department is not touched during the edit, so it must survive the save
            // unchanged.
            Assert.Equal(orgao.Id, gravado.Orgao);
        }

        [Fact]
        public void Funcionarios_CadastrarDoisNaMesmaJanela_GravaOsDois()
        {
            var orgao = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA GERAL"));
            Gravar(orgao);
            var nomes = new[] { Nome("MARIA SERVIDORA"), Nome("JOSE SERVIDOR") };
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Funcionarios.CadastrarView>(sl, TipoModulo.FuncionariosCadastro, v => v.Carregar(),
                    f =>
                    {
                        // Called before the loop so the first OK leaves the window open for the
                        // second employee.
                        ManterJanelaAberta(f.Controle);
                        foreach (var nome in nomes)
                        {
                            Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                            // The department is chosen again on each pass and not trusted to stay
                            // selected after a save.
                            Tela.Controle<ComboBox>(f, "OrgaoInternoComboBox").SelectedValue = orgao.Id;
                            Tela.Controle<Button>(f, "OkButton").PerformClick();
                        }
                        return true;
                    });
            }

            // nomes.Contains becomes an IN on the name. Both employees must come back with the
            // same department, whatever order the rows are returned in.
            var gravados = Ler(s => s.Query<FuncionarioModel>().Where(w => nomes.Contains(w.Nome)).Select(x => x.OrgaoInterno.Id).ToList());
            // Two equal Ids expect exactly two employees. A missing or repeated save would change
            // the count.
            Assert.Equal(new[] { orgao.Id, orgao.Id }, gravados);
        }

        [Fact]
        public void AutoresLote_Desativar_GravaEmCadaAutor()
        {
            var partido = NovoPartido();
            var vereadores = new[] { NovoVereador(partido), NovoVereador(partido) };
            var ids = vereadores.Select(v => v.Id).ToList();
            // The batch counts as done when none of the two councillors is active any more. The
            // same check is used both as the wait condition and as the assertion.
            Func<bool> desativados = () => !Ler(s => s.Query<AutorModel>().Any(w => ids.Contains(w.Id) && w.Ativo));
            // Precondition: both councillors start active, so a later true is caused by the batch.
            Assert.False(desativados());
            var clicado = false;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // Loads each councillor through the view's session, so the batch works on entities
                // attached to the session it saves with.
                Tela.Executar<LoteAutoresView>(sl, TipoModulo.AutoresLote, v => v.Carregar(ids.Select(id => v.Session.Get<AutorModel>(id)).ToList()),
                    f =>
                    {
                        // After the click has been posted, each call only reports whether the
                        // database already shows the change. The callback ends once it does.
                        if (clicado) return desativados();
                        clicado = true;
                        Tela.Controle<ComboBox>(f, "AtivarComboBox").SelectedIndex = 2;
                        // The batch runs under a modal progress window: clicked outside the step.
                        f.BeginInvoke((Action)(() => Tela.Controle<Button>(f, "AplicarButton").PerformClick()));
                        return false;
                    });
            }

            Assert.True(desativados());
        }

        /// <summary>
        /// The councillors' list searched by name lists only that councillor, and again with a
        /// birthday range that holds his birthday.
        /// </summary>
        [Fact]
        public void Vereadores_PesquisarPorNomeEAniversario_ListaSoOVereador()
        {
            var vereador = new PoliticoModel(TipoAutor.Vereador, Nome("VEREADOR")) { Partido = NovoPartido(), Ativo = true };
            // The birth date is set on Dados before saving, so the later birthday search has a
            // value to match.
            vereador.Dados.Nascimento = new DateTime(1980, 3, 25);
            Gravar(vereador);
            // Empty arrays are the default, so a callback that never runs fails the equality
            // checks instead of throwing.
            var porNome = new long[0];
            var listados = new long[0];
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.ListarView>(sl, TipoModulo.VereadoresLista, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = vereador.Nome;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        // Each row's bound item is read through a public field named Dados, found
                        // by reflection and cast to IEntidade for its Id. GetField returns null if
                        // Dados is a property or is missing, which would throw here.
                        porNome = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((IEntidade)r.DataBoundItem.GetType().GetField("Dados").GetValue(r.DataBoundItem)).Id).ToArray();
                        // The range lies in a different year than the birth date but contains its
                        // day and month. The search is expected to keep listing the councillor
                        // while the name filter is still set.
                        Tela.Controle<DateTextBox>(f, "AniversarioInicialTextBox").Date = new DateTime(2025, 3, 10);
                        Tela.Controle<DateTextBox>(f, "AniversarioFinalTextBox").Date = new DateTime(2025, 4, 20);
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        listados = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((IEntidade)r.DataBoundItem.GetType().GetField("Dados").GetValue(r.DataBoundItem)).Id).ToArray();
                        return true;
                    });
            }

            Assert.Equal(new[] { vereador.Id }, porNome);
            Assert.Equal(new[] { vereador.Id }, listados);
        }

        [Fact]
        public void Vereadores_PesquisarCep_PreencheOEnderecoDoServico_CepDesconhecidoAvisa()
        {
            // The CEP stand-in (stubs/CepServico) on the port the CepServico setting of the tests'
            // App.config names, answering from a table of its own.
            var cep = new Random().Next(10000000, 99999999).ToString();
            var logradouro = Nome("RUA");
            // Writes a one-row table. The columns are the CEP, the street, then the complement,
            // district, city and state that the assertion expects in the address fields, in that
            // order.
            var tabela = Path.GetTempFileName();
            File.WriteAllText(tabela, cep + "\t" + logradouro + "\tCASA 2\tCENTRO\tLIMEIRA\tSP\n");
            // Runs the CEP service on a background thread with its prefix and the table.
            // IsBackground lets the test process end without stopping the thread.
            new Thread(() => CepServico.Program.Main(new[] { "http://127.0.0.1:18086/cep/", tabela })) { IsBackground = true }.Start();
            // Waits for the port to accept a TCP connection: up to 50 tries 100 ms apart, so about
            // five seconds. If the service never answers, the loop simply ends and the lookup
            // below fails.
            for (var i = 0; i < 50 && Record.Exception(() => new TcpClient("127.0.0.1", 18086).Close()) != null; i++) Thread.Sleep(100);

            Exception erro = null;
            var preenchido = new string[0];
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(),
                    f =>
                    {
                        // The user opens the address tab, whose button looks the CEP up.
                        Tela.Controle<TabControl>(f, "OpcoesTabControl").SelectedTab = Tela.Controle<TabPage>(f, "EnderecoResidencialTabPage");
                        var campo = Tela.Controle<MaskedTextBox>(f, "EnderecoResidencialCepTextBox");
                        var pesquisar = Tela.Controle<Button>(f, "EnderecoResidencialPesquisarCepButton");
                        // The first lookup uses a CEP that differs from the generated one. It is
                        // not in the one-row table, so the lookup must be refused.
                        campo.Text = cep == "00000001" ? "00000002" : "00000001";
                        // The refusal is recorded, so the test goes on to the real lookup on the
                        // same form.
                        erro = Record.Exception(() => pesquisar.PerformClick());
                        campo.Text = cep;
                        pesquisar.PerformClick();
                        // Reads the four address text boxes and the selected state, in the same
                        // order as the table columns, for one equality check.
                        preenchido = new[] { "EnderecoResidencialTextBox", "EnderecoResidencialComplementoTextBox", "EnderecoResidencialBairroTextBox", "EnderecoResidencialCidadeTextBox" }
                            .Select(n => Tela.Controle<TextBox>(f, n).Text)
                            .Concat(new[] { (string)Tela.Controle<ComboBox>(f, "EnderecoResidencialUfComboBox").SelectedItem }).ToArray();
                        return true;
                    });
            }

            // IsType both checks the exception type and returns it typed, so its Message can be
            // compared.
            Assert.Equal("Endereço não encontrado!", Assert.IsType<ValidacaoExcecao>(erro).Message);
            Assert.Equal(new[] { logradouro, "CASA 2", "CENTRO", "LIMEIRA", "SP" }, preenchido);
        }

        [Fact]
        public void Vereadores_ExcluirDaLista_ConfirmadoTiraOVereadorDaListaEGuardaOAutor()
        {
            var vereador = NovoVereador(NovoPartido());
            Func<bool> excluido = () => Ler(s => s.Get<AutorModel>(vereador.Id).TipoAutor) == TipoAutor.Todos;
            var listados = -1;
            // fase goes 0 (search, select and post the delete), 1 (confirm in DeleteForm), then
            // default (wait for the database, search again, count rows).
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.ListarView>(sl, TipoModulo.VereadoresLista, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        switch (fase)
                        {
                            case 0:
                                Tela.Controle<TextBox>(f, "NomeTextBox").Text = vereador.Nome;
                                Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                // The unique name makes the search list one row; Single fails
                                // otherwise. The first visible cell is used because a hidden cell
                                // cannot be made current.
                                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 1;
                                // The deletion asks in a modal window: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesExcluirToolButton")));
                                return false;
                            case 1:
                                // The confirmation is looked for on each call until it is open.
                                // Only then is Sim clicked.
                                var confirmacao = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                                if (confirmacao == null) return false;
                                Tela.Controle<Button>(confirmacao, "SimButton").PerformClick();
                                fase = 2;
                                return false;
                            default:
                                // Waits until the deletion is committed before searching again;
                                // otherwise the new search could still list the councillor.
                                if (!excluido()) return false;
                                Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                // The same grid variable, taken at the start of this call, is
                                // counted after the search. It must now be empty.
                                listados = grade.Rows.Count;
                                return true;
                        }
                    });
            }

            // A person who may sign documents is not removed: the record stays, of no kind
            // (TipoAutor.Todos), and leaves the list.
            Assert.True(excluido());
            Assert.Equal(0, listados);
        }

        [Fact]
        public void Vereadores_Certificados_IncluirDoComputadorEExcluir()
        {
            var vereador = NovoVereador(NovoPartido());
            var nome = "certificado-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pfx = Path.Combine(Path.GetTempPath(), nome + ".pfx");
            // A small file named .pfx is enough for the file to be chosen and stored. Its content
            // is never read back as a certificate.
            File.WriteAllBytes(pfx, new byte[] { 0x30, 0x82, 0x01, 0x02 });
            // Counts the certificate rows of this councillor only, so other tests' files do not
            // matter.
            Func<int> certificados = () => Ler(s => s.Query<ArquivoAutorModel>().Count(w => w.Autor.Id == vereador.Id && w.TipoArquivo == TipoArquivoAutor.Certificado));
            var listados = new int[0];
            // fase goes 0 (post Incluir), 1 (answer the file dialog), 2 (wait for the row, record
            // counts, post Excluir), 3 (confirm), then default (wait for the empty grid).
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ArquivosAutorView>(sl, TipoModulo.VereadoresCertificados, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        switch (fase)
                        {
                            case 0:
                                fase = 1;
                                // The file dialog and the confirmation are modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesIncluirToolStripButton")));
                                return false;
                            case 1:
                                // EscolherArquivo is retried on each call until the file dialog is
                                // there to take the path.
                                if (Tela.EscolherArquivo(pfx)) fase = 2;
                                return false;
                            case 2:
                                // The row may appear after the dialog closes, so the step waits
                                // for it instead of counting at once.
                                if (grade.Rows.Count == 0) return false;
                                // Records both the grid's count and the database count at the same
                                // moment. The assertion expects one row in each.
                                listados = new[] { grade.Rows.Count, certificados() };
                                // Selects the first row's first visible cell so Excluir acts on
                                // the certificate just added.
                                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 3;
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesExcluirToolButton")));
                                return false;
                            case 3:
                                var confirmacao = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                                if (confirmacao == null) return false;
                                Tela.Controle<Button>(confirmacao, "SimButton").PerformClick();
                                fase = 4;
                                return false;
                            default:
                                // The run ends only when the grid is empty again; the final
                                // assertion then checks the database.
                                return grade.Rows.Count == 0;
                        }
                    });
            }

            Assert.Equal(new[] { 1, 1 }, listados);
            Assert.Equal(0, certificados());
        }

        [Fact]
        public void CorrigirAutores_JuntarDuplicado_RepontaOMandatoEApagaODuplicado()
        {
            var partido = NovoPartido();
            var certo = NovoVereador(partido);
            // Two councillors of the same party stand for a correct author and its duplicate. The
            // term is given to the duplicate, so the merge has something to move.
            var duplicado = NovoVereador(partido);
            var legislatura = new LegislaturaModel(1000 + new Random().Next(1000000), new DateTime(2021, 1, 1), new DateTime(2024, 12, 31));
            var mandato = new LegislaturaAutorModel(legislatura, duplicado, legislatura.DataPosse, legislatura.DataEncerramento) { Partido = partido };
            Gravar(legislatura, mandato);
            string resumo = null;
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<CorrigirAutoresView>(sl, TipoModulo.CorrigirAutores, v => v.Carregar(),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                fase = 1;
                                // The author search, the question and the summary are modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton")));
                                return false;
                            case 1:
                                // The author search window is looked for until it opens. The
                                // duplicate is then searched by its unique name, selected and
                                // returned to the form.
                                var pesquisa = Application.OpenForms.OfType<Formulario<PesquisaAutoresView>>().FirstOrDefault();
                                if (pesquisa == null) return false;
                                Tela.Controle<TextBox>(pesquisa, "NomeTextBox").Text = duplicado.Nome;
                                Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                                var encontrados = Tela.Controle<DataGridView>(pesquisa, "ListaGridView");
                                encontrados.CurrentCell = encontrados.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                                fase = 2;
                                return false;
                            case 2:
                                // Waits until the form lists exactly the one chosen duplicate
                                // before picking the target author.
                                if (Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count != 1) return false;
                                var alvo = Tela.Controle<ComboBox>(f, "AutorComboBox");
                                // Chooses, in AutorComboBox, the entry whose Id is the correct
                                // councillor's; this is the author the duplicate is merged into.
                                Tipos.Tela.Escolher<AutorViewModel>(alvo, a => a.Id == certo.Id);
                                fase = 3;
                                // Mudar asks a question and then shows a summary, both modal, so
                                // it is posted with BeginInvoke and answered in the next phases.
                                f.BeginInvoke((Action)(() => Tela.Controle<Button>(f, "MudarButton").PerformClick()));
                                return false;
                            case 3:
                                // Responder is retried until the question is answered with Yes.
                                if (Tipos.Tela.Responder("Yes")) fase = 4;
                                return false;
                            case 4:
                                // FecharMensagem returns null until a message is open. When one
                                // is, its text is kept as the summary and the next phase is
                                // reached.
                                resumo = ProgramaFixture.FecharMensagem();
                                if (resumo != null) fase = 5;
                                return false;
                            default:
                                // Closed once the merge is over (the list emptied again).
                                return Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count == 0;
                        }
                    });
            }

            // The summary is two lines joined by Environment.NewLine: one legislature term moved
            // and one author deleted.
            Assert.Equal("Legislaturas: 1" + Environment.NewLine + "Excluídos: 1", resumo);
            // The stored term now points at the correct councillor.
            Assert.Equal(certo.Id, Ler(s => s.Get<LegislaturaAutorModel>(mandato.Id).Autor.Id));
            // Get returns null because the duplicate author row was removed.
            Assert.Null(Ler(s => s.Get<AutorModel>(duplicado.Id)));
        }

        [Fact]
        public void Vereadores_Certificados_AlterarSenha_SenhaAtualErradaAvisaCertaGravaOPfxComANova()
        {
            var vereador = NovoVereador(NovoPartido());
            var pfx = Path.Combine(Path.GetTempPath(), "certificado-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pfx");
            // The stored certificate is built with the password "antiga", which the test uses
            // later as the correct current password.
            File.WriteAllBytes(pfx, Texto.Arquivos.Certificado("antiga"));
            // EmBanco marks the certificate as kept in the database. It is later read back through
            // ArquivoModelService and not from the temp path.
            var certificado = new ArquivoAutorModel { Caminho = pfx, Descricao = "Certificado", Autor = vereador, EmBanco = true };
            Gravar(certificado);
            string aviso = null;
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ArquivosAutorView>(sl, TipoModulo.VereadoresCertificados, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                    f =>
                    {
                        // The dialog is looked up again on each call. It is null before it opens
                        // and after it closes, which the first and last phases rely on.
                        var dialogo = Application.OpenForms.OfType<ChangePasswordDialog>().FirstOrDefault();
                        // Fills the given current password and the same new password in both
                        // new-password boxes, then posts OK so the call can return before any
                        // modal message opens.
                        Action<string> responder = senha =>
                        {
                            Tela.Controle<TextBox>(dialogo, "SenhaAtualTextBox").Text = senha;
                            Tela.Controle<TextBox>(dialogo, "NovaSenhaTextBox").Text = "nova123";
                            Tela.Controle<TextBox>(dialogo, "ConfirmarNovaSenhaTextBox").Text = "nova123";
                            // The dialog tells a refused password in a modal message: clicked outside the step.
                            dialogo.BeginInvoke((Action)(() => Tela.Controle<Button>(dialogo, "OkButton").PerformClick()));
                        };
                        switch (fase)
                        {
                            case 0:
                                // Waits for the stored certificate to be listed before opening the
                                // change-password dialog.
                                if (Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count == 0) return false;
                                fase = 1;
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesAlterarSenhaToolStripButton")));
                                return false;
                            case 1:
                                if (dialogo == null) return false;
                                // The first try uses a wrong current password. A refusal message
                                // is expected and is closed in the next phase.
                                responder("errada");
                                fase = 2;
                                return false;
                            case 2:
                                aviso = ProgramaFixture.FecharMensagem();
                                // Keeps waiting until the refusal message has been closed and its
                                // text captured. Only then is the right password tried.
                                if (aviso == null) return false;
                                responder("antiga");
                                fase = 3;
                                return false;
                            default:
                                // The run ends when the dialog has closed after the accepted
                                // change.
                                return dialogo == null;
                        }
                    });
            }

            Assert.NotNull(aviso);
            using (var sl = _programa.NovoEscopo())
            {
                var gravado = sl.Get<ISession>().Get<ArquivoAutorModel>(certificado.Id);
                // Abrir gives a path for the stored content, so the certificate checks below test
                // what was saved and not the temp file.
                var caminho = sl.Get<ArquivoModelService>().Abrir(gravado);
                // Opening with the old password must now throw, so Record.Exception must return an
                // exception.
                Assert.NotNull(Record.Exception(() => new X509Certificate2(caminho, "antiga")));
                // The new password opens the file and keeps the private key.
                Assert.True(new X509Certificate2(caminho, "nova123").HasPrivateKey);
            }
        }

        [Fact]
        public void Vereadores_Certificados_Exportar_CopiaOPfxGravadoParaOArquivoEscolhido()
        {
            var vereador = NovoVereador(NovoPartido());
            var conteudo = Texto.Arquivos.Certificado("senha");
            var pfx = Path.Combine(Path.GetTempPath(), "certificado-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pfx");
            File.WriteAllBytes(pfx, conteudo);
            Gravar(new ArquivoAutorModel { Caminho = pfx, Descricao = "Certificado", Autor = vereador, EmBanco = true });
            // A unique target path, so File.Exists below can only be true once this export has
            // written the file.
            var destino = Path.Combine(Path.GetTempPath(), "exportado-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pfx");
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ArquivosAutorView>(sl, TipoModulo.VereadoresCertificados, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                if (grade.Rows.Count == 0) return false;
                                // Selects the one certificate before Exportar, so the export acts
                                // on it.
                                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 1;
                                // The save dialog is modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesExportarToolButton")));
                                return false;
                            case 1:
                                // EscolherArquivo is retried until the save dialog takes the
                                // target path.
                                if (Tela.EscolherArquivo(destino)) fase = 2;
                                return false;
                            default:
                                // Waits until the target file exists; only then are its bytes
                                // compared.
                                return File.Exists(destino);
                        }
                    });
            }

            // The exported bytes must equal those built for the stored certificate. The target
            // file is deleted afterwards.
            Assert.Equal(conteudo, File.ReadAllBytes(destino));
            File.Delete(destino);
        }

        [Fact]
        public void Vereadores_Foto_EscolhidaGravaEAJanelaDaFotoMostraNoTamanhoNatural()
        {
            var partido = NovoPartido();
            var nome = Nome("VEREADOR COM FOTO");
            var png = Path.Combine(Path.GetTempPath(), "foto-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png");
            // A 37 by 23 pixel PNG; its size is what the photo window must show later.
            using (var imagem = new System.Drawing.Bitmap(37, 23)) imagem.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                                Tela.Controle<ComboBox>(f, "PartidoComboBox").SelectedValue = partido.Id;
                                // Name and party are set before the photo, because OK in the
                                // default phase saves them together.
                                fase = 1;
                                // The file dialog is modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "FotoAlterarMenuItem").PerformClick()));
                                return false;
                            case 1:
                                if (Tela.EscolherArquivo(png)) fase = 2;
                                return false;
                            default:
                                // OK is clicked on the call after the file was chosen, so the
                                // chosen photo is on the form when it saves.
                                Tela.Controle<Button>(f, "OkButton").PerformClick();
                                return true;
                        }
                    });
            }
            var vereador = Ler(s => s.Query<PoliticoModel>().Single(w => w.Nome == nome));
            // The saved councillor must carry a photo.
            Assert.NotNull(vereador.Foto);

            var tamanho = System.Drawing.Size.Empty;
            // fase is reset because the second run's callback reads and writes the same variable.
            fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                fase = 1;
                                f.BeginInvoke((Action)(() => Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "FotoVisualizarMenuItem").PerformClick()));
                                return false;
                            case 1:
                                var foto = Application.OpenForms.OfType<Formulario<Politicos.FotoView>>().FirstOrDefault();
                                if (foto == null) return false;
                                // Reads the size of the image in the photo window's picture box.
                                // Equal to the bitmap's size means the image is shown unscaled,
                                // then the window is closed.
                                tamanho = Tela.Controle<PictureBox>(foto, "FotoPictureBox").Image.Size;
                                foto.Close();
                                fase = 2;
                                return false;
                            default:
                                return true;
                        }
                    });
            }

            Assert.Equal(new System.Drawing.Size(37, 23), tamanho);
        }

        [Fact]
        public void Vereadores_ExportarPainel_OsSelecionadosVaoParaOArquivoDoPainel()
        {
            var partido = NovoPartido();
            var marca = Nome("PAINEL");
            // Two councillors share a unique prefix, so one search by that prefix lists just them
            // and the export file can be searched for both names.
            var vereadores = new[] { new PoliticoModel(TipoAutor.Vereador, marca + " ANA") { Partido = partido, Ativo = true }, new PoliticoModel(TipoAutor.Vereador, marca + " BIA") { Partido = partido, Ativo = true } };
            Gravar(vereadores.Cast<object>().ToArray());
            var pasta = Path.Combine(Path.GetTempPath(), "painel-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(pasta);
            string mensagem = null;
            var fase = 0;
            // Resolved from the fixture's container. The two panel settings are changed on this
            // instance and restored in finally.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            // The previous values are copied before the change so the finally block can put them
            // back even if the run throws.
            var anterior = new { configuracao.PainelEletronicoTipo, configuracao.PainelEletronicoConfiguracoes };
            configuracao.PainelEletronicoTipo = TipoPainelEletronico.Cydebex;
            // The panel configuration is set to the temp folder, which is where the test later
            // looks for the exported file.
            configuracao.PainelEletronicoConfiguracoes = "caminho=" + pasta;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<Politicos.ListarView>(sl, TipoModulo.VereadoresLista, v => v.Carregar(),
                        f =>
                        {
                            switch (fase)
                            {
                                case 0:
                                    Tela.Controle<TextBox>(f, "NomeTextBox").Text = marca;
                                    Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                    var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                    // Selects every listed row, so the export covers both
                                    // councillors.
                                    foreach (DataGridViewRow linha in grade.Rows) linha.Selected = true;
                                    fase = 1;
                                    // The program's message is modal: clicked outside the step.
                                    f.BeginInvoke((Action)(() => Tipos.Tela.Item(f, "AcoesExportarPainelMenuItem").PerformClick()));
                                    return false;
                                case 1:
                                    // FecharMensagem returns null until the program's message
                                    // opens; its text is then kept for the assertion.
                                    mensagem = ProgramaFixture.FecharMensagem();
                                    if (mensagem != null) fase = 2;
                                    return false;
                                default:
                                    return true;
                            }
                        });
                }
            }
            finally
            {
                configuracao.PainelEletronicoTipo = anterior.PainelEletronicoTipo;
                configuracao.PainelEletronicoConfiguracoes = anterior.PainelEletronicoConfiguracoes;
            }

            Assert.Equal("Cadastros exportados com êxito!", mensagem);
            // The export is expected in vereadores.xml inside the configured folder. The folder is
            // deleted only after both names are found.
            var exportado = File.ReadAllText(Path.Combine(pasta, "vereadores.xml"));
            Assert.Contains(marca + " ANA", exportado);
            Assert.Contains(marca + " BIA", exportado);
            Directory.Delete(pasta, true);
        }

        /// <summary>
        /// The memorial of a politician (Autores.Documentos.ListarView, opened from the politicians'
        /// list with the author document type set) lists only the author's documents; a document
        /// registered from it (Autores.Documentos.CadastrarView) is saved linked to the author and
        /// listed; its number already in use is refused.
        /// </summary>
        [Fact]
        public void Vereadores_Memorial_ListaOsDocumentosDoAutorECadastraJaVinculado()
        {
            var vereador = NovoVereador(NovoPartido());
            // One suffix marks the document type and the subjects, so listing and lookup find only
            // this test's documents.
            var sufixo = Documentos.Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Documentos.Apoio.Entrar(sl);
                tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Memorial " + sufixo);
                // Document 1 of the type has the councillor as author, and document 2 has none.
                // The memorial must list only the first, and number 1 is then taken.
                var doAutor = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 10)) { Assunto = "Do autor " + sufixo };
                doAutor.AddAutor(sl.Get<ISession>().Get<AutorModel>(vereador.Id));
                doAutor.Renomear();
                sl.Get<DocumentoService>().Salvar(doAutor);
                var outro = new DocumentoModel(tipo, 2, new DateTime(DateTime.Today.Year, 1, 11)) { Assunto = "Outro " + sufixo };
                outro.Renomear();
                sl.Get<DocumentoService>().Salvar(outro);
                // The unit of work commits both documents before the screens open.
                uow.Salvar();
            }
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.DocumentoAutores;
            // Points DocumentoAutores at this test's type, so the memorial opened from the list
            // shows documents of that type. The old value is restored in finally.
            configuracao.DocumentoAutores = tipo;
            string[] listados = null, relistados = null;
            ValidacaoExcecao recusa = null;
            var fase = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Documentos.Apoio.Entrar(sl);
                    Tela.Executar<Politicos.ListarView>(sl, TipoModulo.VereadoresLista, v => v.Carregar(),
                        f =>
                        {
                            // The memorial is looked up on each call, because it opens after the
                            // first phase and later closes.
                            var memorial = Tipos.Tela.Aberto<AutoresDocumentosListarView>();
                            Func<string[]> assuntos = () => Tela.Controle<DataGridView>(memorial, "DocumentoFavoritoListaGridView").Rows.Cast<DataGridViewRow>()
                                .Select(r => ((DocumentoViewModel)r.DataBoundItem).Dados.Assunto).ToArray();
                            switch (fase)
                            {
                                case 0:
                                    Tela.Controle<TextBox>(f, "NomeTextBox").Text = vereador.Nome;
                                    Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                    var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                    // The documents button is clicked directly, not posted, and
                                    // the next phase waits for the memorial to appear.
                                    Tipos.Tela.Item(f, "AcoesDocumentosToolButton").PerformClick();
                                    fase = 1;
                                    return false;
                                case 1:
                                    // Waits for the memorial, takes its first listing, then clicks
                                    // its Incluir to open the registration form.
                                    if (memorial == null) return false;
                                    listados = assuntos();
                                    Tipos.Tela.Item(memorial, "AcoesIncluirToolButton").PerformClick();
                                    fase = 2;
                                    return false;
                                case 2:
                                    var cadastro = Tipos.Tela.Aberto<AutoresDocumentosCadastrarView>();
                                    if (cadastro == null) return false;
                                    Tipos.Tela.Campo<MemoTextBox>(cadastro.Controle, "AssuntoTextBox").Text = "Novo " + sufixo;
                                    Tipos.Tela.Campo<RegexMaskedTextBox>(cadastro.Controle, "NumeroTextBox").Text = "1";
                                    var ok = Tipos.Tela.Campo<Button>(cadastro.Controle, "OkButton");
                                    // Number 1 is already used by the author's document, so OK
                                    // must throw ValidacaoExcecao; Assert.Throws returns it for
                                    // the message check.
                                    recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                                    // The number is cleared and OK clicked again. The form must
                                    // then save with a number of its own, and the form is closed.
                                    Tipos.Tela.Campo<RegexMaskedTextBox>(cadastro.Controle, "NumeroTextBox").Text = string.Empty;
                                    ok.PerformClick();
                                    cadastro.Close();
                                    fase = 3;
                                    return false;
                                default:
                                    // Lists again when the form closes.
                                    relistados = assuntos();
                                    // Done when the memorial lists two documents: the author's
                                    // first one and the new one.
                                    return relistados.Length == 2;
                            }
                        });
                }
            }
            finally
            {
                configuracao.DocumentoAutores = anterior;
            }

            Assert.Equal(new[] { "Do autor " + sufixo }, listados);
            Assert.Equal("NÚMERO em uso por outro documento!", recusa.Message);
            Assert.Contains("Novo " + sufixo, relistados);
            var novo = Ler(s => s.Query<DocumentoModel>().Where(w => w.Assunto == "Novo " + sufixo).ToList()
                .Select(d => new { Tipo = d.TipoDocumento.Id, d.Numero, Autores = d.Autores.Select(a => a.Autor.Id).ToList() }).Single());
            Assert.Equal(tipo.Id, novo.Tipo);
            // Numbers 1 and 2 already exist for the type, so the document saved with an empty
            // number is expected to get number 3.
            Assert.Equal(3, novo.Numero);
            // The new document's only author must be the councillor whose memorial it was
            // registered from.
            Assert.Equal(new[] { vereador.Id }, novo.Autores);
        }

        /// <summary>
        /// The program's input window (InputForm) with the given title: types the answer and
        /// confirms; false while none is open.
        /// </summary>
        private static bool Informar(string titulo, string resposta)
        {
            // Matches the window by its exact Text, so the two prompts for skipping and repeating
            // labels can be told apart.
            var janela = Application.OpenForms.OfType<InputForm>().FirstOrDefault(f => f.Text == titulo);
            if (janela == null) return false;
            Tela.Controle<TextBox>(janela, "InputTextBox").Text = resposta;
            Tela.Controle<Button>(janela, "OkButton").PerformClick();
            return true;
        }

        /// <summary>
        /// Counts occurrences of parte as the length removed by deleting every occurrence, divided
        /// by parte's length. For example, "AB-AB" with "AB" gives (5 - 1) / 2 = 2. An empty parte
        /// makes string.Replace throw.
        /// </summary>
        private static int Contar(string texto, string parte) => (texto.Length - texto.Replace(parte, "").Length) / parte.Length;

        /// <summary>
        /// From the politicians' list: the tabulated contact report of a politician with no term is
        /// refused with the program's message, that of one with a term lists the term; the 2-column
        /// labels skip the positions asked and repeat each label as often as asked; the detailed
        /// report of the selected politician holds the term.
        /// </summary>
        [Fact]
        public void Vereadores_RelatoriosEEtiquetas_SemMandatoAvisa_EtiquetasSaltamERepetem()
        {
            var partido = NovoPartido();
            var marca = Nome("RELATADO");
            // Two councillors under one unique prefix: only the first gets a term, so the report
            // is refused for one and produced for the other.
            var comMandato = new PoliticoModel(TipoAutor.Vereador, marca + " ANA") { Partido = partido, Ativo = true };
            var semMandato = new PoliticoModel(TipoAutor.Vereador, marca + " BIA") { Partido = partido, Ativo = true };
            var legislatura = new LegislaturaModel(1000 + new Random().Next(1000000), new DateTime(2021, 1, 1), new DateTime(2024, 12, 31));
            // The legislature is saved before the term that references it.
            Gravar(comMandato, semMandato, legislatura, new LegislaturaAutorModel(legislatura, comMandato, legislatura.DataPosse, legislatura.DataEncerramento) { Partido = partido });
            string aviso = null, tabulada = null, etiquetas = null, detalhada = null;
            var fase = 0;
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                Tela.Executar<Politicos.ListarView>(sl, TipoModulo.VereadoresLista, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        // Clears the selection and makes current the row that has a cell whose
                        // value equals the politician's name. The report then acts on that
                        // politician alone.
                        Action<PoliticoModel> selecionar = politico =>
                        {
                            grade.ClearSelection();
                            grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => politico.Nome.Equals(c.Value))).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        };
                        switch (fase)
                        {
                            case 0:
                                Tela.Controle<TextBox>(f, "NomeTextBox").Text = marca;
                                Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                selecionar(semMandato);
                                fase = 1;
                                // The program's message is modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tipos.Tela.Item(f, "RelacaoTabuladaNomePartidoPolitico").PerformClick()));
                                return false;
                            case 1:
                                aviso = ProgramaFixture.FecharMensagem();
                                if (aviso != null) fase = 2;
                                return false;
                            case 2:
                                selecionar(comMandato);
                                // For the councillor with a term the report opens without a
                                // message, so the click is made directly.
                                Tipos.Tela.Item(f, "RelacaoTabuladaNomePartidoPolitico").PerformClick();
                                fase = 3;
                                return false;
                            case 3:
                                // LerRelatorio returns null until a report is open, so the phase
                                // repeats until the text is read.
                                tabulada = Tipos.Tela.LerRelatorio();
                                if (tabulada != null) fase = 4;
                                return false;
                            case 4:
                                // Waits for the report window to close before starting the labels.
                                if (Tipos.Tela.Aberto<RelatorioView>() != null) return false;
                                Tipos.Tela.Item(f, "AcoesEtiqueta2ColunasMenuItem").PerformClick();
                                fase = 5;
                                return false;
                            case 5:
                                // Skip one label position. The phase repeats until the "Saltar
                                // Etiquetas" prompt is open and answered.
                                if (Informar("Saltar Etiquetas", "1")) fase = 6;
                                return false;
                            case 6:
                                // Repeat each label twice; the assertion counts the name exactly
                                // twice.
                                if (Informar("Repetir Etiquetas", "2")) fase = 7;
                                return false;
                            case 7:
                                etiquetas = Tipos.Tela.LerRelatorio();
                                if (etiquetas != null) fase = 8;
                                return false;
                            case 8:
                                if (Tipos.Tela.Aberto<RelatorioView>() != null) return false;
                                ((ToolStripSplitButton)Tipos.Tela.Item(f, "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                                fase = 9;
                                return false;
                            case 9:
                                detalhada = Tipos.Tela.LerRelatorio();
                                if (detalhada != null) fase = 10;
                                return false;
                            default:
                                // Ends when the last report window has closed.
                                return Tipos.Tela.Aberto<RelatorioView>() == null;
                        }
                    });
            }

            Assert.Equal("Não existem Legislaturas cadastradas para os vereadores selecionados!", aviso);
            Assert.Contains(comMandato.Nome, tabulada);
            Assert.Contains(legislatura.Descricao(), tabulada);
            // Two occurrences of the name match the repeat count typed. The councillor without a
            // term must not appear at all.
            Assert.Equal(2, Contar(etiquetas, comMandato.Nome));
            Assert.DoesNotContain(semMandato.Nome, etiquetas);
            Assert.Contains("True", etiquetas);
            Assert.Contains(comMandato.Nome, detalhada);
            // The detailed report prints the term's legislature number after the label
            // "NumeroLegislatura: ".
            Assert.Contains("NumeroLegislatura: " + legislatura.Numero, detalhada);
        }

        [Fact]
        public void Correspondentes_PesquisarSemCargo_ListaOCorrespondente()
        {
            // A position of correspondents, so that the Cargo filter lists more than its "Todos".
            var cargo = new TipoModel { Tipo = Tipo.Cargo, Descricao = Nome("DIRETOR"), Descricoes = "DIRETOR", Ativo = true };
            var correspondente = new CorrespondenteModel { Nome = Nome("ASSOCIACAO LISTADA"), Entidade = true, Ativo = true };
            // The position, its link to correspondents and the correspondent are saved in one
            // call, position first.
            Gravar(cargo, new TipoPorAutorModel { Tipo = cargo, TipoAutor = TipoAutor.Correspondente }, correspondente);
            var listados = new string[0];
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                Tela.Executar<Correspondentes.ListarView>(sl, TipoModulo.CorrespondentesLista, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = correspondente.Nome;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        // Reads each row's correspondent name through its CorrespondenteViewModel;
                        // the list must hold only this one name.
                        listados = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((CorrespondenteViewModel)r.DataBoundItem).Dados.Nome).ToArray();
                        return true;
                    });
            }

            Assert.Equal(new[] { correspondente.Nome }, listados);
        }

        /// <summary>
        /// From the correspondents' list: the detailed report of the selected correspondent holds
        /// it with its phone and contact; its 3-column labels repeat it as asked with the holder
        /// contact.
        /// </summary>
        [Fact]
        public void Correspondentes_RelacaoDetalhadaEEtiquetas_ComTelefoneEContatoTitular()
        {
            var telefone = new TipoModel { Tipo = Tipo.Telefone, Descricao = Nome("FIXO"), Descricoes = "FIXO", Ativo = true };
            var correspondente = new CorrespondenteModel { Nome = Nome("ASSOCIACAO RELATADA"), Entidade = true, Ativo = true };
            // An address is filled on the correspondent's Endereco before saving, so the report
            // has address data to print.
            correspondente.Endereco.Endereco = "RUA DAS FLORES";
            correspondente.Endereco.Cidade = "LIMEIRA";
            // The report's contacts are those with a form of address and a position.
            var tratamento = new TipoModel { Tipo = Tipo.Tratamento, Descricao = Nome("SENHOR"), Descricoes = "SENHOR", Ativo = true };
            var cargo = new TipoModel { Tipo = Tipo.Cargo, Descricao = Nome("PRESIDENTE"), Descricoes = "PRESIDENTE", Ativo = true };
            // The contact is a holder (Titular) with a form of address and a position, which the
            // comment above gives as what the report includes.
            var contato = new ContatoModel { Tipo = TipoContato.Titular, Nome = Nome("TITULAR"), Tratamento = tratamento, Cargo = cargo, Correspondente = correspondente };
            var numero = new TelefoneModel { Tipo = telefone, Numero = "1934445555", Autor = correspondente };
            // Saved in dependency order: the types, then the correspondent, then the contact and
            // the phone that point to it.
            Gravar(telefone, tratamento, cargo, correspondente, contato, numero);
            string detalhada = null, etiquetas = null;
            var fase = 0;
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                Tela.Executar<Correspondentes.ListarView>(sl, TipoModulo.CorrespondentesLista, v => v.Carregar(),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                Tela.Controle<TextBox>(f, "NomeTextBox").Text = correspondente.Nome;
                                Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                ((ToolStripSplitButton)Tipos.Tela.Item(f, "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                                fase = 1;
                                return false;
                            case 1:
                                detalhada = Tipos.Tela.LerRelatorio();
                                if (detalhada != null) fase = 2;
                                return false;
                            case 2:
                                if (Tipos.Tela.Aberto<RelatorioView>() != null) return false;
                                Tipos.Tela.Item(f, "AcoesEtiqueta3ColunasMenuItem").PerformClick();
                                fase = 3;
                                return false;
                            case 3:
                                // The skip prompt is answered with an empty string, so no
                                // positions are skipped before the labels.
                                if (Informar("Saltar Etiquetas", "")) fase = 4;
                                return false;
                            case 4:
                                if (Informar("Repetir Etiquetas", "3")) fase = 5;
                                return false;
                            case 5:
                                etiquetas = Tipos.Tela.LerRelatorio();
                                if (etiquetas != null) fase = 6;
                                return false;
                            default:
                                return Tipos.Tela.Aberto<RelatorioView>() == null;
                        }
                    });
            }

            Assert.Contains(correspondente.Nome, detalhada);
            Assert.Contains("1934445555", detalhada);
            Assert.Contains(contato.Nome, detalhada);
            // Repeated three times: the name must occur exactly three times in the label text.
            Assert.Equal(3, Contar(etiquetas, correspondente.Nome));
            Assert.Contains(contato.Nome, etiquetas);
        }

        /// <summary>
        /// With the signature on the last page in use, a politician's signature image chosen on
        /// the form is stored with it, shown at natural size in the image window when the form is
        /// opened again, and deleted from the form's menu.
        /// </summary>
        [Fact]
        public void Vereadores_Assinatura_EscolhidaGravaMostraEExcluida()
        {
            var vereador = NovoVereador(NovoPartido());
            var png = Path.Combine(Path.GetTempPath(), "assinatura-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png");
            using (var imagem = new System.Drawing.Bitmap(41, 17)) imagem.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // Counts this councillor's signature-image rows; it is used after the first run
            // (expected one) and at the end (expected zero).
            Func<int> assinaturas = () => Ler(s => s.Query<ArquivoAutorModel>().Count(w => w.Autor.Id == vereador.Id && w.TipoArquivo == TipoArquivoAutor.ImagemAssinatura));
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.AssinaturaDigitalUltimaPagina;
            // The setting is turned on for this test and put back in finally, whatever happens in
            // the runs.
            configuracao.AssinaturaDigitalUltimaPagina = true;
            var tamanho = System.Drawing.Size.Empty;
            var gravadas = -1;
            try
            {
                var fase = 0;
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                        f =>
                        {
                            switch (fase)
                            {
                                case 0:
                                    fase = 1;
                                    // The file dialog is modal: clicked outside the step.
                                    f.BeginInvoke((Action)(() => Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "AssinaturaAlterarMenuItem").PerformClick()));
                                    return false;
                                case 1:
                                    if (Tela.EscolherArquivo(png)) fase = 2;
                                    return false;
                                default:
                                    // OK is clicked only once the signature picture box shows an
                                    // image, that is, once the chosen file has loaded.
                                    if (Tela.Controle<PictureBox>(f, "AssinaturaPictureBox").Image == null) return false;
                                    Tela.Controle<Button>(f, "OkButton").PerformClick();
                                    return true;
                            }
                        });
                }
                // Read between the two runs, so the count reflects the save of the first run
                // alone.
                gravadas = assinaturas();

                // Reset for the second run, which reuses the same variable.
                fase = 0;
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(v.Session.Get<PoliticoModel>(vereador.Id)),
                        f =>
                        {
                            switch (fase)
                            {
                                case 0:
                                    fase = 1;
                                    f.BeginInvoke((Action)(() => Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "AssinaturaVisualizarMenuItem").PerformClick()));
                                    return false;
                                case 1:
                                    var janela = Application.OpenForms.OfType<Formulario<Politicos.FotoView>>().FirstOrDefault();
                                    if (janela == null) return false;
                                    // The size of the image in the window is compared with the 41
                                    // by 17 bitmap, then the window is closed.
                                    tamanho = Tela.Controle<PictureBox>(janela, "FotoPictureBox").Image.Size;
                                    janela.Close();
                                    fase = 2;
                                    return false;
                                default:
                                    // Waits until the image window has closed, then deletes the
                                    // signature from the menu and saves with OK.
                                    if (Application.OpenForms.OfType<Formulario<Politicos.FotoView>>().Any()) return false;
                                    Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "AssinaturaExcluirMenuItem").PerformClick();
                                    Tela.Controle<Button>(f, "OkButton").PerformClick();
                                    return true;
                            }
                        });
                }
            }
            finally
            {
                configuracao.AssinaturaDigitalUltimaPagina = anterior;
            }

            Assert.Equal(1, gravadas);
            Assert.Equal(new System.Drawing.Size(41, 17), tamanho);
            // The delete plus OK must remove the stored row, leaving no signature file for the
            // councillor.
            Assert.Equal(0, assinaturas());
        }

        /// <summary>
        /// The documents report of a politician's form lists the documents the politician wrote.
        /// </summary>
        [Fact]
        public void Vereadores_RelatorioDeDocumentos_ListaOsDoAutor()
        {
            var autor = NovoVereador(NovoPartido());
            var sufixo = Documentos.Apoio.Sufixo();
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Documentos.Apoio.Entrar(sl);
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Indicacao " + sufixo);
                // One document of a new type with this councillor as author; the report must list
                // its subject.
                var documento = new DocumentoModel(tipo, 1, DateTime.Today) { Assunto = "Indicado " + sufixo };
                documento.AddAutor(sl.Get<ISession>().Get<AutorModel>(autor.Id));
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }
            string documentos = null;
            var fase = 0;
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                Tela.Executar<Politicos.CadastrarView>(sl, TipoModulo.VereadoresCadastro, v => v.Carregar(v.Session.Get<PoliticoModel>(autor.Id)),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                // The documents menu item opens the report. The next phase reads
                                // it once it is open.
                                Tipos.Tela.Item(f, "AcoesDocumentosToolMenuItem").PerformClick();
                                fase = 1;
                                return false;
                            case 1:
                                documentos = Tipos.Tela.LerRelatorio();
                                if (documentos != null) fase = 2;
                                return false;
                            default:
                                return Tipos.Tela.Aberto<RelatorioView>() == null;
                        }
                    });
            }

            // The report title is checked as well as the subject, so a different report containing
            // the subject would not pass.
            Assert.Contains("Relatório de Documentos Por Autor", documentos);
            Assert.Contains("Indicado " + sufixo, documentos);
        }

        /// <summary>
        /// The documents report of a caucus', board's, committee's and temporary committee's form
        /// lists the documents the composition wrote.
        /// </summary>
        [Theory]
        [InlineData(TipoModulo.BancadasCadastro)]
        [InlineData(TipoModulo.MesasCadastro)]
        [InlineData(TipoModulo.ComissoesPermanentesCadastro)]
        [InlineData(TipoModulo.ComissoesTemporariasCadastro)]
        public void Composicoes_RelatorioDeDocumentos_ListaOsDaComposicao(TipoModulo modulo)
        {
            var nome = Nome("COMPOSICAO RELATADA");
            // Builds the composition type that matches the module: a plain composition for
            // caucuses, MesaModel, ComissaoModel or ComissaoTemporariaModel. It is named with the
            // unique name.
            var composicao = modulo == TipoModulo.BancadasCadastro ? new ComposicaoModel(nome) { TipoAutor = TipoAutor.Bancada }
                : modulo == TipoModulo.MesasCadastro ? new MesaModel { Nome = nome, TipoAutor = TipoAutor.Mesa }
                : modulo == TipoModulo.ComissoesPermanentesCadastro ? new ComissaoModel(nome)
                : new ComissaoTemporariaModel { Nome = nome };
            composicao.DataCriacaoEleicao = new DateTime(2025, 1, 1);
            composicao.DataEncerramento = new DateTime(2026, 12, 31);
            var sufixo = Documentos.Apoio.Sufixo();
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Documentos.Apoio.Entrar(sl);
                // The composition is saved in the same session before the document, so AddAutor
                // links it as the document's author and one commit stores both.
                sl.Get<ISession>().Save(composicao);
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Parecer " + sufixo);
                var documento = new DocumentoModel(tipo, 1, DateTime.Today) { Assunto = "Parecer dado " + sufixo };
                documento.AddAutor(composicao);
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }
            // Chooses the Carregar overload by the view's runtime type and loads the composition
            // by Id with the matching model type. C# takes the first case whose type matches.
            Action<BaseView> carregar = v =>
            {
                switch (v)
                {
                    case ComissoesTemporarias.CadastrarView temporaria: temporaria.Carregar(v.Session.Get<ComissaoTemporariaModel>(composicao.Id)); break;
                    case Comissoes.CadastrarView comissao: comissao.Carregar(v.Session.Get<ComissaoModel>(composicao.Id)); break;
                    case Mesas.CadastrarView mesa: mesa.Carregar(v.Session.Get<MesaModel>(composicao.Id)); break;
                    case Bancadas.CadastrarView bancada: bancada.Carregar(v.Session.Get<ComposicaoModel>(composicao.Id)); break;
                }
            };
            string documentos = null;
            var fase = 0;
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                // Executar with BaseView lets one theory open the four different forms, and
                // carregar does the typed loading.
                Tela.Executar<BaseView>(sl, modulo, carregar,
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                // All four forms name the documents item
                                // "documentosToolStripMenuItem", which lets one callback serve
                                // every module.
                                Tipos.Tela.Item(f, "documentosToolStripMenuItem").PerformClick();
                                fase = 1;
                                return false;
                            case 1:
                                documentos = Tipos.Tela.LerRelatorio();
                                if (documentos != null) fase = 2;
                                return false;
                            default:
                                return Tipos.Tela.Aberto<RelatorioView>() == null;
                        }
                    });
            }

            Assert.Contains("Parecer dado " + sufixo, documentos);
        }

        /// <summary>
        /// With the signature on the last page in use, a staff author's signature image chosen on
        /// the form is stored with the author.
        /// </summary>
        [Fact]
        public void Funcionarios_Assinatura_EscolhidaGravaComOAutor()
        {
            var orgao = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA"));
            // The employee refers to a department saved in the same call, placed first.
            var funcionario = new FuncionarioModel { Nome = Nome("SERVIDORA"), OrgaoInterno = orgao, Ativo = true };
            Gravar(orgao, funcionario);
            var png = Path.Combine(Path.GetTempPath(), "assinatura-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png");
            // A 29 by 13 PNG; the stored image must decode to that size.
            using (var imagem = new System.Drawing.Bitmap(29, 13)) imagem.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.AssinaturaDigitalUltimaPagina;
            // As in the councillor test, the setting is turned on and restored in finally.
            configuracao.AssinaturaDigitalUltimaPagina = true;
            try
            {
                var fase = 0;
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<Funcionarios.CadastrarView>(sl, TipoModulo.FuncionariosCadastro, v => v.Carregar(v.Session.Get<FuncionarioModel>(funcionario.Id)),
                        f =>
                        {
                            switch (fase)
                            {
                                case 0:
                                    fase = 1;
                                    // The file dialog is modal: clicked outside the step.
                                    f.BeginInvoke((Action)(() => Tipos.Tela.Campo<ToolStripMenuItem>(f.Controle, "AssinaturaAlterarMenuItem").PerformClick()));
                                    return false;
                                case 1:
                                    if (Tela.EscolherArquivo(png)) fase = 2;
                                    return false;
                                default:
                                    if (Tela.Controle<PictureBox>(f, "AssinaturaPictureBox").Image == null) return false;
                                    Tela.Controle<Button>(f, "OkButton").PerformClick();
                                    return true;
                            }
                        });
                }
            }
            finally
            {
                configuracao.AssinaturaDigitalUltimaPagina = anterior;
            }

            using (var sl = _programa.NovoEscopo())
            {
                // Single fails unless exactly one signature image was stored for this employee.
                var assinatura = sl.Get<ISession>().Query<ArquivoAutorModel>().Single(w => w.Autor.Id == funcionario.Id && w.TipoArquivo == TipoArquivoAutor.ImagemAssinatura);
                // The stored bytes are read through ArquivoModelService and decoded from memory.
                // The check is on what the database holds, not on the temp file.
                using (var imagem = new System.Drawing.Bitmap(new MemoryStream(sl.Get<ArquivoModelService>().ReadAllBytes(assinatura))))
                    Assert.Equal(new System.Drawing.Size(29, 13), imagem.Size);
            }
        }

        /// <summary>
        /// A clerk (no administrator flag) whose group has the first rows' Funcionários list and its
        /// Certificados opens the employees list as the menu opens it: with an employee selected,
        /// Certificados opens the employee's certificates, whose actions follow the rights granted;
        /// a clerk given the list alone finds the button disabled.
        /// </summary>
        [Fact]
        public void Funcionarios_CertificadosPeloEscriturario_AbremComOsDireitosConcedidos()
        {
            var orgao = new AutorModel(TipoAutor.OrgaoInterno, Nome("SECRETARIA"));
            var funcionario = new FuncionarioModel { Nome = Nome("SERVIDOR CERTIFICADO"), OrgaoInterno = orgao, Ativo = true };
            Gravar(orgao, funcionario);
            // The first rows' Certificados, under the first rows' Funcionários list.
            var vinculo = Ler(s => s.Query<ModuloVinculoModel>().Where(w => w.Filho.Tipo == TipoModulo.FuncionariosCertificados && w.Pai.Tipo == TipoModulo.FuncionariosLista)
                .Fetch(f => f.Pai).Fetch(f => f.Filho).ToList().First());
            // Two unique user names, both starting with "e". One user gets the list and
            // certificates rights and the other the list alone.
            var comCertificados = "e" + Documentos.Apoio.Sufixo();
            var soLista = "e" + Documentos.Apoio.Sufixo();
            Tipos.Tela.Gravar(_programa, session =>
            {
                // The list permission has no extra flags. The certificates permission allows
                // inclusion and deletion, which the asserted button states follow.
                Documentos.Apoio.NovoEscriturario(session, comCertificados, new PermissaoModel { Modulo = vinculo.Pai }, new PermissaoModel { Modulo = vinculo.Filho, PermiteInclusao = true, PermiteExclusao = true });
                Documentos.Apoio.NovoEscriturario(session, soLista, new PermissaoModel { Modulo = vinculo.Pai });
            });
            bool[] acoes = null;
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                // Logs in with the first clerk's name instead of the administrator.
                Tela.Entrar(sl, comCertificados);
                Tela.Executar<Funcionarios.ListarView>(sl, TipoModulo.FuncionariosLista, v => v.Carregar(),
                    f =>
                    {
                        // Each call asserts that no program message is open, so a rights error
                        // shown in a message box fails the test at once.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        if (fase == 0)
                        {
                            Tela.Controle<TextBox>(f, "NomeTextBox").Text = funcionario.Nome;
                            Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                            var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                            grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            // With an employee selected and the certificates right granted, the
                            // certificates button must be enabled before it is clicked.
                            Assert.True(Tipos.Tela.Item(f, "AcoesCertificadosToolStripButton2").Enabled);
                            fase = 1;
                            // A failure is told in a message box (modal): clicked outside the step.
                            f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesCertificadosToolStripButton2")));
                            return false;
                        }
                        // Waits for the certificates view, reads three action buttons' Enabled,
                        // and closes it.
                        var certificados = Tipos.Tela.Aberto<ArquivosAutorView>();
                        if (certificados == null) return false;
                        // The three buttons, in order: include, export and delete.
                        acoes = new[] { "AcoesIncluirToolStripButton", "AcoesExportarToolButton", "AcoesExcluirToolButton" }.Select(n => Tipos.Tela.Item(certificados, n).Enabled).ToArray();
                        certificados.Close();
                        return true;
                    });
            }
            // Starts as true so the assertion can only pass if the callback read a disabled
            // button.
            var habilitado = true;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl, soLista);
                Tela.Executar<Funcionarios.ListarView>(sl, TipoModulo.FuncionariosLista, v => v.Carregar(),
                    f =>
                    {
                        // The list-only clerk is checked without selecting anything; the button
                        // must be disabled.
                        habilitado = Tipos.Tela.Item(f, "AcoesCertificadosToolStripButton2").Enabled;
                        return true;
                    });
            }

            // Include and delete are enabled as granted, and export is disabled.
            Assert.Equal(new[] { true, false, true }, acoes);
            Assert.False(habilitado);
        }
    }
}
