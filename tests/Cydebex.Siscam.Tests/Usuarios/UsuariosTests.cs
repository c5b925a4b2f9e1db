/*
 * Jobs of the users, groups, permissions and duties screens, each opened by its TipoModulo key from
 * the program's container with the administrator logged in, on data the test enters; plus the
 * harmless mistake of an empty required field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate;
using NHibernate.Linq;
using Xunit;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;
using CadastrarUsuarioView = Cydebex.Siscam.Desktop.Views.Usuarios.CadastrarView;
using ListarUsuariosView = Cydebex.Siscam.Desktop.Views.Usuarios.ListarView;
using CadastrarDocumentoView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;

namespace Cydebex.Siscam.Tests.Usuarios
{
    /// <summary>
    /// Every class in the program fixture's collection runs one after another on the same database.
    /// Each test therefore enters its own rows under fresh names and puts back the shared settings
    /// it changes.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class UsuariosTests
    {
        private readonly ProgramaFixture _programa;

        public UsuariosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Opens its own session outside any test scope, so it sees only committed rows. The
        /// session is disposed on return, so the query must materialise its result (Count, Any,
        /// ToList, Single) inside it.
        /// </summary>
        private T Ler<T>(Func<ISession, T> consulta)
        {
            using (var session = _programa.Banco.SessionFactory.OpenSession()) return consulta(session);
        }

        /// <summary>
        /// The prefix, a space and the first eight hex digits of a new Guid in capitals, e.g.
        /// "GRUPO 3F2A9C1B". Logins drop the space and lower the case, giving "u3f2a9c1b".
        /// </summary>
        private static string Nome(string prefixo) => prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        /// <summary>
        /// Saves the entities in the order given, in one transaction of a new scope with the
        /// administrator logged in. This is why a user comes before the group link that refers to
        /// it.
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

        /// <summary>
        /// Returns the group with the Id its save assigned. Later steps find it by Id in other
        /// sessions.
        /// </summary>
        private GrupoModel NovoGrupo(string nome)
        {
            var grupo = new GrupoModel { Nome = nome };
            Gravar(grupo);
            return grupo;
        }

        /// <summary>
        /// Two steps: the first types the name and includes it, and the second reads the list on
        /// the next call of the window loop.
        /// </summary>
        [Fact]
        public void Grupos_Incluir_GravaEListaOGrupo()
        {
            var nome = Nome("GRUPO");
            var listado = false;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<GruposView>(sl, TipoModulo.Grupos, v => v.Carregar(),
                    f =>
                    {
                        // The name is the only field filled, so Incluir works on a group with just
                        // a name.
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                        Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        return true;
                    },
                    f =>
                    {
                        // Rows are bound to GrupoModel objects, so the name is compared on each
                        // row's bound item.
                        listado = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Any(r => ((GrupoModel)r.DataBoundItem).Nome == nome);
                        return true;
                    });
            }

            Assert.True(listado);
            // Besides the list, the group must be in the database as read by a separate session.
            Assert.True(Ler(s => s.Query<GrupoModel>().Any(w => w.Nome == nome)));
        }

        [Fact]
        public void Grupos_NomeVazio_AvisaENaoGrava()
        {
            Exception erro = null;
            // A count taken before the screen opens. Since the collection runs serially, no other
            // test changes it meanwhile.
            var antes = Ler(s => s.Query<GrupoModel>().Count());
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<GruposView>(sl, TipoModulo.Grupos, v => v.Carregar(),
                    f =>
                    {
                        // Three spaces count as an empty name.
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = "   ";
                        // Record.Exception catches the ValidacaoExcecao, so the step still returns
                        // true and the window loop ends normally.
                        erro = Record.Exception(() => Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton"));
                        return true;
                    });
            }

            Assert.IsType<ValidacaoExcecao>(erro);
            // An unchanged count shows the refused include stored nothing.
            Assert.Equal(antes, Ler(s => s.Query<GrupoModel>().Count()));
        }

        [Fact]
        public void Usuarios_Cadastrar_GravaLoginSenhaEmailEGrupo()
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            // e.g. "u3f2a9c1b": unique, lower case and without spaces.
            var login = Nome("u").Replace(" ", "").ToLower();
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<CadastrarUsuarioView>(sl, TipoModulo.UsuariosCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = "Usuária de Teste";
                        Tela.Controle<TextBox>(f, "LoginTextBox").Text = login;
                        Tela.Controle<TextBox>(f, "SenhaTextBox").Text = "segredo";
                        Tela.Controle<TextBox>(f, "ConfirmarSenhaTextBox").Text = "segredo";
                        Tela.Controle<TextBox>(f, "EmailTextBox").Text = login + "@camara.local";
                        // The group is picked by its Id through SelectedValue, so the combo's
                        // values are group Ids.
                        Tela.Controle<ComboBox>(f, "GruposGrupoComboBox").SelectedValue = grupo.Id;
                        // The chosen group joins the user's list only through this tool button. OK
                        // then saves the user together with that list.
                        Tela.Clicar(f, "GruposAcoesTool.GruposAcoesIncluirToolButton");
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // The projection runs inside the session, so the group Ids are read before it closes.
            var gravado = Ler(s => s.Query<UsuarioModel>().Where(w => w.Login == login)
                .Select(u => new { u.Email, u.Senha, Grupos = u.Grupos.Select(g => g.Grupo.Id).ToList() }).ToList().Single());
            Assert.Equal(login + "@camara.local", gravado.Email);
            Assert.Equal(new[] { grupo.Id }, gravado.Grupos);
            // Checks only that some password was stored, not its form.
            Assert.NotEqual(string.Empty, gravado.Senha);
        }

        /// <summary>
        /// A new user saved through the program's user repository with one group link to add and
        /// one marked for removal: only the group to add is stored for him.
        /// </summary>
        [Fact]
        public void Usuarios_SalvarNovoComGrupoRemovido_GravaSoOGrupoIncluido()
        {
            var incluido = NovoGrupo(Nome("GRUPO"));
            var removido = NovoGrupo(Nome("GRUPO"));
            var login = Nome("u").Replace(" ", "").ToLower();
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Tela.Entrar(sl);
                var session = sl.Get<ISession>();
                var usuario = new UsuarioModel { Nome = "Usuário " + login, Login = login, Senha = "x", Ativo = true };
                // Both links point to groups loaded in this scope's session. The Acao of each link
                // tells the repository whether to add or remove it.
                usuario.Grupos.Add(new GrupoUsuarioModel { Usuario = usuario, Grupo = session.Get<GrupoModel>(incluido.Id), Acao = TipoAcao.Incluir });
                usuario.Grupos.Add(new GrupoUsuarioModel { Usuario = usuario, Grupo = session.Get<GrupoModel>(removido.Id), Acao = TipoAcao.Excluir });
                sl.Get<IRepositorio<UsuarioModel>>().Salvar(usuario);
                // Commits what the repository's Salvar queued.
                uow.Salvar();
            }

            // The list must hold exactly the one included group's Id.
            Assert.Equal(new[] { incluido.Id }, Ler(s => s.Query<GrupoUsuarioModel>().Where(w => w.Usuario.Login == login).Select(g => g.Grupo.Id).ToList()));
        }

        [Fact]
        public void Permissoes_IncluirModuloParaGrupoPelaListaDeGrupos_GravaEAtribuicoesAbrem()
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // The group list's buttons open its permissions and its assignments.
                Tela.Executar<GruposView>(sl, TipoModulo.Grupos, v => v.Carregar(),
                    f =>
                    {
                        // Selecting a group moves the list's BindingSource, as a click on its row
                        // would.
                        var grupos = (BindingSource)Tela.Controle<DataGridView>(f, "ListaGridView").DataSource;
                        grupos.Position = grupos.Cast<GrupoModel>().ToList().FindIndex(g => g.Id == grupo.Id);
                        Tela.Clicar(f, "AcoesTool.AcoesPermissoesToolButton");
                        return true;
                    },
                    f =>
                    {
                        // The permissions window is opened by the group list, not by Executar.
                        // Single over the forms not yet disposed requires exactly one such window
                        // to be up.
                        var permissoes = Application.OpenForms.OfType<Formulario<PermissoesView>>().Single(j => !j.IsDisposed);
                        var modulos = (BindingSource)Tela.Controle<ComboBox>(permissoes, "TipoComboBox").DataSource;
                        // The Partidos module is chosen by moving the type combo's BindingSource.
                        modulos.Position = modulos.Cast<ModuloViewModel>().ToList().FindIndex(m => m.Dados.Tipo == TipoModulo.Partidos);
                        Tela.Clicar(permissoes, "AcoesTool.AcoesIncluirToolButton");
                        // Closed before the assignments tool is clicked, so the next step finds
                        // only the assignments window among the new ones.
                        permissoes.Close();
                        Tela.Clicar(f, "AcoesTool.AcoesAtribuicoesToolButton");
                        return true;
                    },
                    f =>
                    {
                        var janela = Application.OpenForms.OfType<Formulario<AtribuicoesView>>().Single(j => !j.IsDisposed);
                        // Incluir with the values the window shows by default. The check below
                        // only asks that some assignment exists for the group.
                        Tela.Clicar(janela, "AcoesTool.AcoesIncluirToolButton");
                        janela.Close();
                        return true;
                    });
            }

            // Both the permission for Partidos and the assignment must be stored for the group.
            Assert.True(Ler(s => s.Query<PermissaoModel>().Any(w => w.Entidade.Id == grupo.Id && w.Modulo.Tipo == TipoModulo.Partidos)));
            Assert.True(Ler(s => s.Query<AtribuicaoModel>().Any(w => w.Entidade.Id == grupo.Id)));
        }

        [Fact]
        public void Permissoes_IncluirModuloParaGrupo_GravaEAvisaOsUsuariosPorEmail()
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            var login = Nome("p").Replace(" ", "").ToLower();
            var usuario = new UsuarioModel { Nome = "Com Email", Login = login, Senha = "x", Email = login + "@camara.local", Ativo = true };
            // A user with an address, put in the group, is the one to be told about the new
            // permission.
            Gravar(usuario, new GrupoUsuarioModel { Usuario = usuario, Grupo = grupo });

            // The sink is opened before the scope and disposed after it, so it is listening during
            // the whole screen run.
            using (var caixa = new CaixaSmtp())
            using (var sl = _programa.NovoEscopo())
            {
                var configuracao = sl.Get<Configuracao2>();
                // The old values are kept, and the finally block writes them back so the following
                // tests find the settings as they were.
                var anterior = new { configuracao.SmtpServidor, configuracao.SmtpPorta, configuracao.SmtpUsuario, configuracao.DiversosPermissaoUsuarioEmail };
                configuracao.SmtpServidor = "127.0.0.1";
                configuracao.SmtpPorta = caixa.Porta;
                configuracao.SmtpUsuario = "camara@camara.local";
                configuracao.DiversosPermissaoUsuarioEmail = true;
                try
                {
                    Tela.Entrar(sl);
                    // The permissions view is loaded for the group through the view's own session.
                    Tela.Executar<PermissoesView>(sl, TipoModulo.Permissoes, v => v.Carregar(v.Session.Get<GrupoModel>(grupo.Id)),
                        f =>
                        {
                            var modulos = (BindingSource)Tela.Controle<ComboBox>(f, "TipoComboBox").DataSource;
                            modulos.Position = modulos.Cast<ModuloViewModel>().ToList().FindIndex(m => m.Dados.Tipo == TipoModulo.Partidos);
                            Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                            return true;
                        },
                        f =>
                        {
                            // The notice goes on a thread of its own, which audits it once sent.
                            if (!Ler(s => s.Query<AuditoriaModel>().Any(w => w.Acao == TipoAcao.Email && w.Descricao.Contains(login + "@camara.local")))) return false;
                            // Returning false above repeats this step at each tick until the audit
                            // row with the address appears. Only then is the window closed.
                            f.Close();
                            return true;
                        });

                    // Esperar still waits, covering the gap between the client finishing and the
                    // sink's thread adding the message.
                    var mensagens = caixa.Esperar();
                    // Exactly one message: the group has one member with an address.
                    Assert.Single(mensagens);
                    Assert.Contains(login + "@camara.local", mensagens[0]);
                }
                finally
                {
                    configuracao.SmtpServidor = anterior.SmtpServidor;
                    configuracao.SmtpPorta = anterior.SmtpPorta;
                    configuracao.SmtpUsuario = anterior.SmtpUsuario;
                    configuracao.DiversosPermissaoUsuarioEmail = anterior.DiversosPermissaoUsuarioEmail;
                }
            }

            Assert.True(Ler(s => s.Query<PermissaoModel>().Any(w => w.Entidade.Id == grupo.Id && w.Modulo.Tipo == TipoModulo.Partidos)));
        }

        /// <summary>
        /// Permissões, opened for a new group as Sistema > Grupos opens it, offers the type
        /// Documento's list module with its Arquivos and Tramitações, and the same for a type made
        /// in Tabelas > Tipos de Documentos; the six added are saved for the group.
        /// </summary>
        [Fact]
        public void Permissoes_ArquivosETramitacoesDoTipoDocumentoEDeUmTipoNovo_GravaParaOGrupo()
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            var novo = Tipos.Tela.CadastrarTipoDocumento(_programa, Nome("Indicação"));
            // Six descriptions: "Documentos" and the new type's Descricoes, each followed by its
            // own " - Arquivos" and " - Tramitações" forms.
            var escolhidos = new[] { "Documentos", novo.Descricoes }.SelectMany(s => new[] { s, s + " - Arquivos", s + " - Tramitações" }).ToList();
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<PermissoesView>(sl, TipoModulo.Permissoes, v => v.Carregar(v.Session.Get<GrupoModel>(grupo.Id)),
                    f =>
                    {
                        var modulos = (BindingSource)Tela.Controle<ComboBox>(f, "TipoComboBox").DataSource;
                        foreach (var descricao in escolhidos)
                        {
                            // Read again for each description, so the index matches the list as it
                            // stands after the previous Incluir.
                            var oferecidos = modulos.Cast<ModuloViewModel>().Select(m => m.Descricao).ToList();
                            Assert.Contains(descricao, oferecidos);
                            // Assert.Contains has just run, so IndexOf cannot give -1 here.
                            modulos.Position = oferecidos.IndexOf(descricao);
                            Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        }
                        return true;
                    });
            }

            // The first rows' modules of Documento and those SalvarModulo made, by type and parent.
            var esperados = Ler(s => s.Query<ModuloTipoDocumentoModel>().Where(w => w.TipoDocumento.Descricao == "Documento" || w.TipoDocumento.Id == novo.Id)
                .Select(v => v.Modulo.Id).ToList()
                .SelectMany(id => s.Query<ModuloVinculoModel>().Where(w => w.Pai.Id == id && (w.Filho.Tipo == TipoModulo.DocumentosArquivos || w.Filho.Tipo == TipoModulo.DocumentosTramitacoesLista))
                    .Select(v => v.Filho.Id).ToList().Concat(new[] { id }))
                .OrderBy(o => o).ToList());
            // Two types, each with its list module plus its Arquivos and Tramitações children: 2 ×
            // 3 = 6 Ids.
            Assert.Equal(6, esperados.Count);
            // Both lists are sorted, so the group must hold exactly these six modules, with no
            // others.
            Assert.Equal(esperados, Ler(s => s.Query<PermissaoModel>().Where(w => w.Entidade.Id == grupo.Id).Select(p => p.Modulo.Id).OrderBy(o => o).ToList()));
        }

        /// <summary>
        /// Three module keys open the same AssociacoesView. Each run makes its own group, so the
        /// runs do not see each other's rows.
        /// </summary>
        [Theory]
        [InlineData(TipoModulo.Atribuicoes)]
        [InlineData(TipoModulo.UsuariosAtribuicao)]
        [InlineData(TipoModulo.GruposAtribuicao)]
        public void Atribuicoes_IncluirAtribuicaoPorTipoDeDocumento_Grava(TipoModulo modulo)
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                // The view is loaded for the group through its own session's copy of it.
                Tela.Executar<AtribuicoesView>(sl, modulo, v => v.Carregar(v.Session.Get<GrupoModel>(grupo.Id)),
                    f =>
                    {
                        // Incluir with the screen's defaults. The check below only asks for an
                        // assignment of the group that has a document type.
                        Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        return true;
                    });
            }

            Assert.True(Ler(s => s.Query<AtribuicaoModel>().Any(w => w.Entidade.Id == grupo.Id && w.TipoDocumento != null)));
        }

        [Fact]
        public void Favoritos_IncluirEntrada_GravaEAJanelaPrincipalMostra()
        {
            var descricao = string.Empty;
            var noMenu = false;
            using (var sl = _programa.NovoEscopo())
            {
                var usuario = Tela.Entrar(sl);
                // A main window that this test builds but never shows. FavoritosView gets it so it
                // can rebuild its FAVORITOS menu.
                var principal = new PrincipalView(sl) { Usuario = usuario };
                Tela.Executar<FavoritosView>(sl, TipoModulo.Favoritos, v => v.Carregar(principal),
                    f =>
                    {
                        // The description of the menu entry selected when the screen opens.
                        descricao = ((ModuloMenuModel)Tela.Controle<ComboBox>(f, "ModuloMenuComboBox").SelectedItem).Descricao;
                        Tela.Clicar(f, "AcoesTool.AcoesIncluirToolButton");
                        // Read in the same step, right after Incluir, so the main menu must
                        // already be updated by the click itself.
                        var favoritos = (ToolStripMenuItem)Tela.Controle<MenuStrip>(principal, "PrincipalMenu").Items["FAVORITOS"];
                        noMenu = favoritos.DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == descricao);
                        return true;
                    });
                // Checked inside the scope, while the main window still exists.
                Assert.True(noMenu);
                Assert.True(Ler(s => s.Query<ModuloMenuFavoritoModel>().Any(w => w.Usuario.Id == usuario.Id)));
            }
        }

        [Fact]
        public void Favoritos_ExcluirOUltimo_ApagaEAJanelaPrincipalDeixaDeMostrar()
        {
            var fase = 0;
            var excluido = 0L;
            var descricao = string.Empty;
            var noMenu = new List<bool>();
            using (var sl = _programa.NovoEscopo())
            {
                var usuario = Tela.Entrar(sl);
                // Two new favourites, so that the last row is not the first.
                var favoritos = Ler(s => s.Query<ModuloMenuFavoritoModel>().Select(w => w.ModuloMenu.Id).ToList());
                // Entries that are not hidden and are not yet anyone's favourite, at most two.
                // Take(2) gives fewer if fewer remain.
                foreach (var menu in Ler(s => s.Query<ModuloMenuModel>().Where(w => !w.Oculto).ToList()).Where(m => !favoritos.Contains(m.Id)).Take(2))
                    Gravar(new ModuloMenuFavoritoModel { ModuloMenu = menu, Usuario = usuario });
                var principal = new PrincipalView(sl) { Usuario = usuario };
                // With no FAVORITOS item, ?. yields null and the == true comparison gives false.
                Func<bool> mostra = () => ((ToolStripMenuItem)Tela.Controle<MenuStrip>(principal, "PrincipalMenu").Items["FAVORITOS"])?
                    .DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == descricao) == true;
                Tela.Executar<FavoritosView>(sl, TipoModulo.Favoritos, v => v.Carregar(principal),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                // The last row of the grid is the one deleted.
                                var ultimo = grade.Rows[grade.Rows.Count - 1];
                                excluido = ((ModuloMenuFavoritoModel)ultimo.DataBoundItem).Id;
                                descricao = ((ModuloMenuFavoritoModel)ultimo.DataBoundItem).Descricao;
                                // Rebuilds the main menu from the stored favourites, so the first
                                // reading includes the row about to go.
                                principal.CarregarFavoritos();
                                noMenu.Add(mostra());
                                // The first visible cell, because the grid refuses an invisible
                                // cell as its current cell.
                                grade.CurrentCell = ultimo.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 1;
                                // The deletion asks in a modal DeleteForm. The click is posted
                                // with BeginInvoke so it runs after this step returns, and the
                                // next steps can still be called to answer it.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesExcluirToolButton")));
                                return false;
                            case 1:
                                // Polled at each tick until the confirmation window shows.
                                var confirmacao = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                                if (confirmacao == null) return false;
                                Tela.Controle<Button>(confirmacao, "SimButton").PerformClick();
                                fase = 2;
                                return false;
                            default:
                                // Second reading, after the deletion has been confirmed.
                                noMenu.Add(mostra());
                                return true;
                        }
                    });
            }

            Assert.Null(Ler(s => s.Get<ModuloMenuFavoritoModel>(excluido)));
            // In the menu before the deletion, gone after it.
            Assert.Equal(new List<bool> { true, false }, noMenu);
        }

        [Fact]
        public void MensagemAviso_Salvar_GravaAMensagemNaConfiguracao_VaziaAvisa()
        {
            var mensagem = Nome("Arquivos com dados pessoais: marque como protegido");
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<MensagemAvisoView>(sl, TipoModulo.MensagemAviso, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "MensagemTextBox").Text = string.Empty;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        // The empty message was refused: the window is still up to take a valid
                        // one.
                        Assert.True(f.Visible);
                        Tela.Controle<TextBox>(f, "MensagemTextBox").Text = mensagem;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    });
            }

            // Read through a new ConfiguracaoService on a separate session, so the value is the
            // one stored.
            Assert.Equal(mensagem, Ler(s => new ConfiguracaoService(s).Get<Configuracao2>(TipoSistema.Siscam).MensagemProtegerArquivos));
        }

        /// <summary>
        /// The user's preferences, changed and confirmed with OK, are saved for him and the window
        /// closes.
        /// </summary>
        [Fact]
        public void Perfil_Salvar_GravaAPreferenciaDoUsuarioEFecha()
        {
            // Stays null only if the scope fails before the comparison.
            bool? gravado = null;
            var aberta = false;
            using (var sl = _programa.NovoEscopo())
            {
                var usuario = Tela.Entrar(sl);
                // The stored preference before the change, which is flipped on the screen.
                var antes = sl.Get<ConfiguracaoService>().Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, usuario).FecharJanelaCadastrar;
                Tela.Executar<UsuarioConfiguracoesView>(sl, TipoModulo.UsuarioConfiguracoes, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<CheckBox>(f, "DiversosFecharJanelaCadastrarCheckBox").Checked = !antes;
                        Tela.Controle<Button>(f, "OkButton").PerformClick();
                        return true;
                    },
                    // Called only if the window outlives the OK.
                    f =>
                    {
                        // Reached only if OK left the window open.
                        aberta = f.Visible;
                        return true;
                    });
                // True when the stored preference now differs from the one before, i.e. the flip
                // was saved.
                gravado = Ler(s => new ConfiguracaoService(s).Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, s.Get<UsuarioModel>(usuario.Id)).FecharJanelaCadastrar) != antes;
            }
            using (var sl = _programa.NovoEscopo())
            {
                // The administrator's preference goes back as it was, for the other screen tests.
                var usuario = Tela.Entrar(sl);
                var configuracoes = sl.Get<ConfiguracaoService>();
                var configuracao = configuracoes.Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, usuario);
                // Flipped from the value now stored, which is !antes if the save worked, so it
                // becomes antes again.
                configuracao.FecharJanelaCadastrar = !configuracao.FecharJanelaCadastrar;
                configuracoes.Save(configuracao, TipoSistema.Siscam, usuario, true);
            }

            // The change was saved, and the window did not stay open after OK.
            Assert.True(gravado);
            Assert.False(aberta);
        }

        [Fact]
        public void Configuracoes_PaginaPrograma_Salvar_GravaOsAjustesDoProgramaEOVinculoEscolhido()
        {
            var sufixo = Documentos.Apoio.Sufixo();
            TipoDocumentoVinculoModel normal;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Tela.Entrar(sl);
                var pai = Documentos.Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                var filho = Documentos.Apoio.NovoTipoDocumento(sl, "Anexo " + sufixo);
                // A Normal link between two new document types, offered later as the program
                // page's TipoDocumentoVinculoNormal.
                normal = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = pai, Filho = filho }) { Descricao = "Normal " + sufixo, Descricoes = "Normais " + sufixo };
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(normal);
                uow.Salvar();
            }
            // The program's settings rows as they are, put back at the end for the other classes.
            var linhas = Ler(s => s.Query<ConfiguracaoModel>().Where(w => w.Tipo == TipoSistema.Siscam && w.Usuario == null)
                .OrderBy(o => o.Id).Select(c => new KeyValuePair<string, string>(c.Chave, c.Valor)).ToList());
            // The finally block restores the rows read above, whether the checks pass or not.
            try
            {
                var salvo = false;
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<ConfiguracoesView>(sl, TipoModulo.Configuracoes, v => v.Carregar(),
                        f =>
                        {
                            var grade = Tela.Controle<PropertyGrid>(f, "ProgramaPropertyGrid");
                            // The program page is selected before its grid is used.
                            Tela.Controle<TabControl>(f, "PaginasTabControl").SelectedTab = Tela.Controle<TabPage>(f, "ProgramaTabPage");
                            // Starts from the selected item and climbs to the root, since the
                            // grid's items are reached only through that tree.
                            var raiz = grade.SelectedGridItem;
                            while (raiz.Parent != null) raiz = raiz.Parent;
                            // Declared as null first, so the lambda can call itself. It yields
                            // each item followed by all its descendants, depth first.
                            Func<GridItem, IEnumerable<GridItem>> itens = null;
                            itens = i => new[] { i }.Concat(i.GridItems.Cast<GridItem>().SelectMany(itens));
                            // Each value typed or picked as the grid takes it: through the property's converter.
                            Action<string, string, object> escrever = (rotulo, texto, dono) =>
                            {
                                // The first item with that label anywhere in the tree. First
                                // throws if there is none.
                                var propriedade = itens(raiz).First(i => i.Label == rotulo).PropertyDescriptor;
                                Assert.False(propriedade.IsReadOnly);
                                propriedade.SetValue(dono, propriedade.Converter.ConvertFromString(texto));
                            };
                            var configuracao = (Configuracao2)grade.SelectedObject;
                            escrever("SmtpServidor", "smtp-" + sufixo + ".camara.local", configuracao);
                            // Endpoint belongs to the nested ServicosConfiguracao object, so that
                            // object is the owner passed to SetValue.
                            escrever("Endpoint", "http://127.0.0.1:18087/" + sufixo + "/", configuracao.ServicosConfiguracao);
                            var vinculo = itens(raiz).First(i => i.Label == "TipoDocumentoVinculoNormal").PropertyDescriptor;
                            // The converter's standard values, the list the grid drops down, must
                            // include the new link by its description.
                            Assert.Contains("Normal " + sufixo, vinculo.Converter.GetStandardValues().Cast<object>().Select(vinculo.Converter.ConvertToString));
                            // Typed as its description. The converter turns the text back into the
                            // link.
                            escrever("TipoDocumentoVinculoNormal", "Normal " + sufixo, configuracao);
                            // SessoesDias is shown but cannot be edited.
                            Assert.True(itens(raiz).First(i => i.Label == "SessoesDias").PropertyDescriptor.IsReadOnly);
                            Tela.Controle<Button>(f, "SalvarButton").PerformClick();
                            // A DialogResult of OK after Salvar is taken as the sign that the save
                            // went through.
                            salvo = f.DialogResult == DialogResult.OK;
                            return true;
                        });
                }

                var gravada = Ler(s =>
                {
                    var c = new ConfiguracaoService(s).Get<Configuracao2>(TipoSistema.Siscam);
                    return new { c.SmtpServidor, c.ServicosConfiguracao.Endpoint, Vinculo = c.TipoDocumentoVinculoNormal?.Id, c.ClienteNome };
                });
                Assert.True(salvo);
                Assert.Equal("smtp-" + sufixo + ".camara.local", gravada.SmtpServidor);
                Assert.Equal("http://127.0.0.1:18087/" + sufixo + "/", gravada.Endpoint);
                Assert.Equal(normal.Id, gravada.Vinculo);
                // ClienteNome was not touched, so it must keep the value stored before.
                Assert.Equal(linhas.Single(l => l.Key == "ClienteNome").Value, gravada.ClienteNome);
            }
            finally
            {
                using (var sl = _programa.NovoEscopo())
                using (var transacao = sl.Get<ISession>().BeginTransaction())
                {
                    var session = sl.Get<ISession>();
                    // Every program-wide Siscam row is deleted, including any the save added. The
                    // saved key/value pairs are then written back in their old Id order, as new
                    // rows.
                    foreach (var linha in session.Query<ConfiguracaoModel>().Where(w => w.Tipo == TipoSistema.Siscam && w.Usuario == null).ToList())
                        session.Delete(linha);
                    foreach (var linha in linhas)
                        session.Save(new ConfiguracaoModel(TipoSistema.Siscam, linha.Key, linha.Value));
                    transacao.Commit();
                }
            }
        }

        /// <summary>
        /// A row's bound item is either an entity or an object with a public field Dados that holds
        /// one. Both shapes give the entity's Id.
        /// </summary>
        private static long IdDaLinha(DataGridViewRow linha)
        {
            var item = linha.DataBoundItem;
            var dados = item as IEntidade ?? (IEntidade)item.GetType().GetField("Dados").GetValue(item);
            return dados.Id;
        }

        /// <summary>
        /// An unread notification for the administrator, dated today. It is committed in its own
        /// scope, so the notification screens of later scopes list it.
        /// </summary>
        private NotificacaoModel NovaNotificacao()
        {
            NotificacaoModel notificacao = null;
            using (var sl = _programa.NovoEscopo())
            {
                var usuario = Tela.Entrar(sl);
                notificacao = new NotificacaoModel
                {
                    UsuarioDestinatario = usuario, DataEnvio = DateTime.Today, HoraEnvio = DateTime.Now,
                    Titulo = Nome("Prazo vencido"), Detalhes = "Documento com prazo vencido", Status = StatusNotificacao.NaoLida
                };
                var session = sl.Get<ISession>();
                using (var transacao = session.BeginTransaction())
                {
                    session.Save(notificacao);
                    transacao.Commit();
                }
            }
            return notificacao;
        }

        /// <summary>
        /// Opens the notifications of the administrator, selects the given one, clicks the tool
        /// (outside the step: it asks a modal question), answers Yes and waits until pronto.
        /// </summary>
        private void ExecutarNotificacoes(NotificacaoModel notificacao, string ferramenta, Func<bool> responder, Func<bool> pronto)
        {
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<NotificacoesView>(sl, TipoModulo.Notificacao, v => v.Carregar(),
                    f =>
                    {
                        switch (fase)
                        {
                            case 0:
                                var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                                // Single by Id: the notification must be listed exactly once.
                                var linha = grade.Rows.Cast<DataGridViewRow>().Single(r => IdDaLinha(r) == notificacao.Id);
                                grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 1;
                                // The tool asks a modal question, so the click is posted to run
                                // after this step returns.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, ferramenta)));
                                return false;
                            case 1:
                                // responder returns true once it has answered. Until then, this
                                // phase repeats at each tick.
                                if (responder()) fase = 2;
                                return false;
                            default:
                                // pronto is polled until it is true, which ends the window loop.
                                return pronto();
                        }
                    });
            }
        }

        [Fact]
        public void Notificacoes_MarcarComoLida_GravaAVisualizacao()
        {
            var notificacao = NovaNotificacao();
            // Each call reads a fresh copy through a new session.
            Func<NotificacaoModel> ler = () => Ler(s => s.Get<NotificacaoModel>(notificacao.Id));
            // Done only once DataVisualizacao is stored, which may happen after the answer.
            ExecutarNotificacoes(notificacao, "AcoesTool.AcoesLidasToolButton", () => Tipos.Tela.Responder("Yes"), () => ler().DataVisualizacao != null);

            var lida = ler();
            Assert.Equal(StatusNotificacao.Lida, lida.Status);
            // The view date is today's date, with no time part.
            Assert.Equal(DateTime.Today, lida.DataVisualizacao);
        }

        [Fact]
        public void Notificacoes_Excluir_ApagaANotificacao()
        {
            var notificacao = NovaNotificacao();
            Func<bool> apagada = () => Ler(s => s.Get<NotificacaoModel>(notificacao.Id)) == null;
            ExecutarNotificacoes(notificacao, "AcoesTool.AcoesExcluirToolButton", () =>
            {
                // The program's own confirmation of a deletion (DeleteForm).
                var confirmacao = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                // The confirmation may not have opened yet; in that case nothing is clicked and
                // the phase repeats.
                if (confirmacao != null) Tela.Controle<Button>(confirmacao, "SimButton").PerformClick();
                return confirmacao != null;
            }, apagada);

            // Checked once more after the loop has ended.
            Assert.True(apagada());
        }

        /// <summary>
        /// A notification of a councillor's document, the type's author kind: the advanced search
        /// by the author kind (Origem) alone lists it.
        /// </summary>
        [Fact]
        public void Notificacoes_PesquisarPelaOrigemDoAutor_ListaANotificacao()
        {
            var notificacao = NovaNotificacao();
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Tela.Entrar(sl);
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, Nome("Indicação"));
                // An assignment of kind Notificacao links the new type to the administrator.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Notificacao, TipoDocumento = tipo, Entidade = usuario });
                // Vereador is the author kind of the new type.
                sl.Get<IRepositorio<TipoDocumentoAutorModel>>().Salvar(new TipoDocumentoAutorModel { TipoDocumento = tipo, TipoAutor = TipoAutor.Vereador });
                // The sigla is built from the notification's Id, so each run's party gets a
                // different one.
                var partido = new PartidoModel { Sigla = "N" + notificacao.Id, Descricao = Nome("Partido"), Descricoes = "Partidos" };
                sl.Get<IRepositorio<PartidoModel>>().Salvar(partido);
                var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = Nome("Autora"), Apelido = "Autora", Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' };
                sl.Get<IRepositorio<PoliticoModel>>().Salvar(vereador);
                var documento = new DocumentoModel(tipo, 1, DateTime.Today) { Assunto = notificacao.Titulo };
                documento.AddAutor(vereador);
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                // The committed notification is loaded into this scope's session and pointed at
                // the document. uow.Salvar commits the change.
                sl.Get<ISession>().Get<NotificacaoModel>(notificacao.Id).Documento = documento;
                uow.Salvar();
            }
            var listadas = new long[0];
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<NotificacoesView>(sl, TipoModulo.Notificacao, v => v.Carregar(),
                    f =>
                    {
                        var avancada = Tela.Controle<CheckBox>(f, "PesquisaAvancadaCheckBox");
                        avancada.Checked = true;
                        // The Origem combo is set to the Vereador author kind, with no other
                        // filter.
                        Tipos.Tela.Escolher<TipoAutorDescricao>(Tela.Controle<ComboBox>(f, "AutoresOrigemComboBox"), w => w.Tipo == TipoAutor.Vereador);
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        listadas = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>().Select(IdDaLinha).ToArray();
                        // The user's stored choice, as it was.
                        avancada.Checked = false;
                        return true;
                    });
            }

            // Contains, not Equal: other notifications about councillors' documents may be listed
            // too.
            Assert.Contains(notificacao.Id, listadas);
        }

        /// <summary>
        /// A notification sent at the very time typed as the start time, on a day of its own:
        /// "Menor" leaves it out, "Menor ou igual" lists it.
        /// </summary>
        [Fact]
        public void Notificacoes_PesquisarPelaHora_MenorDeixaDeForaEMenorOuIgualListaAHoraDigitada()
        {
            // A random day from 1 January 2040 up to 2999 days later, so the search on that day is
            // unlikely to meet other rows.
            var dia = new DateTime(2040, 1, 1).AddDays(new Random().Next(3000));
            NotificacaoModel notificacao;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The time on the base day the program keeps times on.
                notificacao = new NotificacaoModel
                {
                    UsuarioDestinatario = Tela.Entrar(sl), DataEnvio = dia, HoraEnvio = new DateTime(1753, 1, 1, 10, 20, 0),
                    Titulo = Nome("Enviada às 10:20"), Detalhes = "Enviada às 10:20", Status = StatusNotificacao.NaoLida
                };
                // Saved through the session, then committed by uow.Salvar.
                sl.Get<ISession>().Save(notificacao);
                uow.Salvar();
            }
            var listada = new List<bool>();
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<NotificacoesView>(sl, TipoModulo.Notificacao, v => v.Carregar(),
                    f =>
                    {
                        // The start date is the notification's own day, and the start time is its
                        // exact time.
                        Tela.Controle<DateTextBox>(f, "DataInicialTextBox").Date = dia;
                        Tela.Controle<MaskedTextBoxEx>(f, "HoraEnvioInicialTextBox").Text = "10:20";
                        // The date and time stay typed. Each pass changes only the comparison,
                        // searches again and records whether the row is listed.
                        foreach (var opcao in new[] { HoraOpcoes.Menor, HoraOpcoes.MenorOuIgual })
                        {
                            Tipos.Tela.Escolher<HoraOpcoesDescricao>(Tela.Controle<ComboBox>(f, "HoraOpcoesComboBox"), w => w.Tipo == opcao);
                            Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                            listada.Add(Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>().Any(r => IdDaLinha(r) == notificacao.Id));
                        }
                        return true;
                    });
            }

            // Left out with Menor, listed with MenorOuIgual, in that order.
            Assert.Equal(new[] { false, true }, listada);
        }

        [Fact]
        public void Auditoria_PesquisarPorDescricao_ListaOGrupoGravado()
        {
            var nome = Nome("GRUPO AUDITADO");
            NovoGrupo(nome);
            var listados = new string[0];
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<AuditoriaView>(sl, TipoModulo.Auditorias, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "DescricaoTextBox").Text = nome;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        // Each row is turned into "module: description" through its wrapper's
                        // Dados.
                        listados = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((AuditoriaViewModel)r.DataBoundItem).Dados)
                            .Select(a => a.Modulo + ": " + a.Descricao).ToArray();
                        return true;
                    });
            }

            // Exactly one audit entry matches the unique name, and its text holds that name.
            var auditoria = Assert.Single(listados);
            Assert.Contains(nome, auditoria);
        }

        /// <summary>
        /// A user without the audit permission on himself lists only his entries, and Limpar keeps
        /// that user filter: the next search still lists only his.
        /// </summary>
        [Fact]
        public void Auditoria_UsuarioSemAPermissao_ListaSoAsSuasEntradas()
        {
            var nome = Nome("GRUPO AUDITADO");
            var login = Nome("a").Replace(" ", "").ToLower();
            // A user with no rights, and a group saved by the administrator. The group's audit
            // entry belongs to the administrator.
            Gravar(new UsuarioModel { Nome = "Sem Auditoria", Login = login, Senha = "x", Ativo = true }, new GrupoModel { Nome = nome + " DO ADMINISTRADOR" });
            var usuarios = new string[0];
            var aposLimpar = new string[0];
            using (var sl = _programa.NovoEscopo())
            {
                // Logged in as the new user, whose rights PermissaoService loads.
                Tela.Entrar(sl, login);
                var session = sl.Get<ISession>();
                using (var transacao = session.BeginTransaction())
                {
                    // Saved while the new user is logged in, so this group's audit entry is his.
                    session.Save(new GrupoModel { Nome = nome + " DO USUARIO" });
                    transacao.Commit();
                }
                Tela.Executar<AuditoriaView>(sl, TipoModulo.Auditorias, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "DescricaoTextBox").Text = nome;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        usuarios = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((AuditoriaViewModel)r.DataBoundItem).Dados.Usuario.Login).ToArray();
                        // Limpar clears the form's fields. The search is then typed again.
                        Tela.Controle<Button>(f, "LimparButton").PerformClick();
                        Tela.Controle<TextBox>(f, "DescricaoTextBox").Text = nome;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        aposLimpar = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((AuditoriaViewModel)r.DataBoundItem).Dados.Usuario.Login).ToArray();
                        return true;
                    });
            }

            // Only his login is listed: the administrator's entry for the other group is filtered
            // out.
            Assert.Equal(new[] { login }, usuarios);
            Assert.Equal(new[] { login }, aposLimpar);
        }

        /// <summary>
        /// A new user needs a password, confirmed alike: with the password boxes left empty, and
        /// then with two different passwords, the save is refused and no user is stored.
        /// </summary>
        [Fact]
        public void Usuarios_SemSenhaOuSenhasDiferentes_AvisaENaoGrava()
        {
            var login = Nome("d").Replace(" ", "").ToLower();
            Exception semSenha = null;
            Exception erro = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<CadastrarUsuarioView>(sl, TipoModulo.UsuariosCadastro, v => v.Carregar(),
                    f =>
                    {
                        Tela.Controle<TextBox>(f, "NomeTextBox").Text = "Usuário Distraído";
                        Tela.Controle<TextBox>(f, "LoginTextBox").Text = login;
                        // Name and login are filled, but both password boxes are left empty.
                        semSenha = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        Tela.Controle<TextBox>(f, "SenhaTextBox").Text = "segredo";
                        // The confirmation differs from the password by one character.
                        Tela.Controle<TextBox>(f, "ConfirmarSenhaTextBox").Text = "segredo2";
                        erro = Record.Exception(() => Tela.Controle<Button>(f, "OkButton").PerformClick());
                        return true;
                    });
            }

            Assert.Equal("Campo SENHA é requerido!", Assert.IsType<ValidacaoExcecao>(semSenha).Message);
            Assert.Equal("Campos SENHA e CONFIRMAR SENHA diferentes!", Assert.IsType<ValidacaoExcecao>(erro).Message);
            // Neither refused save stored the user.
            Assert.False(Ler(s => s.Query<UsuarioModel>().Any(w => w.Login == login)));
        }

        [Fact]
        public void Login_TrocaDeSenhaForcada_ConfirmacaoDiferenteNaoGrava_NovaSenhaGravadaEEntra()
        {
            var login = Nome("t").Replace(" ", "").ToLower();
            Gravar(new UsuarioModel { Nome = "Troca Senha", Login = login, Senha = "velha", Ativo = true, ForcarTrocaSenha = true });
            var abertos = new List<bool>();
            var entrou = false;
            var passo = 0;
            var erros = new List<Exception>();
            // Collects the errors raised on the window loop, instead of showing them.
            ThreadExceptionEventHandler anotar = (sender, args) => erros.Add(args.Exception);
            using (var sl = _programa.NovoEscopo())
            {
                var configuracao = sl.Get<Configuracao2>();
                var anterior = configuracao.SenhasCriptografadas;
                // Passwords are stored encrypted for this test. The finally block puts the old
                // setting back.
                configuracao.SenhasCriptografadas = true;
                // As Program.Main does, an error of the windows' loop is handled (there it is shown).
                Application.ThreadException += anotar;
                try
                {
                    // The login window as the main window opens it, a dialog over it; the change
                    // fields are filled a tick after they open, once the window has been laid out.
                    // A main window of its own (the program's one is the process's single instance).
                    ProgramaFixture.Executar(() => _programa.Principal(sl), f =>
                    {
                        // Waits while the main window's notification worker is running.
                        if (ProgramaFixture.Notificando(f)) return false;
                        var janela = Application.OpenForms.OfType<Formulario<LoginView>>().FirstOrDefault();
                        // Done once the login window is gone: entered when the menu shows. A login lost
                        // to an error leaves Mono's main window disabled, closed only by ending its loop.
                        if (janela == null && passo > 0 && passo < 3) Application.ExitThread();
                        // With the login window gone, before any step there is nothing to do yet.
                        // After the change phase (passo 1 or 2) the loop has been ended just
                        // above. From passo 3 on, the test is done only once the menu is visible,
                        // which also sets entrou.
                        if (janela == null) return passo > 0 && (passo < 3 || (entrou = Tela.Controle<MenuStrip>(f, "PrincipalMenu").Visible));
                        // Post-increment: case 0 runs with passo 0 and leaves it at 1.
                        switch (passo++)
                        {
                            case 0:
                                Tela.Controle<TextBox>(janela, "UsuarioTextBox").Text = login;
                                Tela.Controle<TextBox>(janela, "SenhaTextBox").Text = "velha";
                                Tela.Controle<Button>(janela, "EntrarButton").PerformClick();
                                return false;
                            case 1:
                                // The forced change opens the new password fields instead of entering.
                                abertos.Add(Tela.Controle<CheckBox>(janela, "AlterarSenhaCheckBox").Checked && janela.Visible);
                                Tela.Controle<TextBox>(janela, "NovaSenhaTextBox").Text = "nova1";
                                Tela.Controle<TextBox>(janela, "ConfirmarSenhaTextBox").Text = "nova2";
                                Tela.Controle<Button>(janela, "SalvarButton").PerformClick();
                                // A mismatched confirmation leaves the fields open.
                                abertos.Add(Tela.Controle<CheckBox>(janela, "AlterarSenhaCheckBox").Checked);
                                Tela.Controle<TextBox>(janela, "ConfirmarSenhaTextBox").Text = "nova1";
                                Tela.Controle<Button>(janela, "SalvarButton").PerformClick();
                                // A matching confirmation closes them. The three readings are
                                // expected to be true, true, false.
                                abertos.Add(Tela.Controle<CheckBox>(janela, "AlterarSenhaCheckBox").Checked);
                                return false;
                            default:
                                // Enters again with the new password saved. This repeats at each
                                // tick while the login window stays.
                                Tela.Controle<Button>(janela, "EntrarButton").PerformClick();
                                return false;
                        }
                    });
                }
                finally
                {
                    Application.ThreadException -= anotar;
                    configuracao.SenhasCriptografadas = anterior;
                }
                // Compared as messages, so a failure shows what went wrong.
                Assert.Empty(erros.Select(e => e.Message));
                Assert.Equal(new List<bool> { true, true, false }, abertos);
                Assert.True(entrou);
                // The user bound in the scope is the one who logged in.
                Assert.Equal(login, sl.Get<UsuarioModel>().Login);
            }

            var gravado = Ler(s => s.Query<UsuarioModel>().Single(w => w.Login == login));
            Assert.False(gravado.ForcarTrocaSenha);
            // Stored in encrypted form: not the plain text, yet Valido accepts it.
            Assert.NotEqual("nova1", gravado.Senha);
            Assert.True(gravado.Valido(login, "nova1"));
        }

        [Fact]
        public void JanelaPrincipal_UsuarioSoComPartidos_MenuMostraSoOsModulosConcedidos()
        {
            var grupo = NovoGrupo(Nome("GRUPO"));
            var login = Nome("m").Replace(" ", "").ToLower();
            var usuario = new UsuarioModel { Nome = "Menu Limitado", Login = login, Senha = "segredo", Ativo = true };
            var partidos = Ler(s => s.Query<ModuloModel>().First(w => w.Tipo == TipoModulo.Partidos));
            // The user's only group has a single permission, Partidos, with inclusion allowed.
            Gravar(usuario, new GrupoUsuarioModel { Usuario = usuario, Grupo = grupo }, new PermissaoModel { Entidade = grupo, Modulo = partidos, PermiteInclusao = true });

            var modulos = new List<TipoModulo>();
            var entrou = false;
            using (var sl = _programa.NovoEscopo())
            {
                ProgramaFixture.Executar(() => _programa.Principal(sl), f =>
                {
                    // At a user's pace: the main window's notification worker is done before the
                    // login, and the one the login starts before the window closes.
                    if (ProgramaFixture.Notificando(f)) return false;
                    var janelaLogin = Application.OpenForms.OfType<Formulario<LoginView>>().FirstOrDefault();
                    // The form is filled only once. entrou marks that the click was made, not that
                    // the login succeeded.
                    if (janelaLogin != null && !entrou)
                    {
                        Tela.Controle<TextBox>(janelaLogin, "UsuarioTextBox").Text = login;
                        Tela.Controle<TextBox>(janelaLogin, "SenhaTextBox").Text = "segredo";
                        Tela.Controle<Button>(janelaLogin, "EntrarButton").PerformClick();
                        entrou = true;
                        return false;
                    }
                    var menu = Tela.Controle<MenuStrip>(f, "PrincipalMenu");
                    // Keeps polling until the click has been made and the menu is showing.
                    if (!entrou || !menu.Visible) return false;
                    // The TipoModulo of each second-level menu item whose Tag is a ModuloModel.
                    modulos = menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                        .Select(i => i.Tag).OfType<ModuloModel>().Select(m => m.Tipo).ToList();
                    return true;
                });
            }

            // Sorted by name. Besides the granted Partidos, Auditorias and UsuarioConfiguracoes
            // are listed for this user without a permission of their own.
            Assert.Equal(new List<TipoModulo> { TipoModulo.Auditorias, TipoModulo.Partidos, TipoModulo.UsuarioConfiguracoes }, modulos.OrderBy(m => m.ToString()).ToList());
        }

        [Fact]
        public void Usuarios_ExcluirDaLista_ConfirmadoApagaOUsuario()
        {
            var login = Nome("x").Replace(" ", "").ToLower();
            var usuario = new UsuarioModel { Nome = "Excluível", Login = login, Senha = "x", Ativo = true };
            Gravar(usuario);
            Func<string, bool> existe = l => Ler(s => s.Query<UsuarioModel>().Any(w => w.Login == l));
            var fase = 0;
            var listados = -1;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ListarUsuariosView>(sl, TipoModulo.UsuariosLista, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        switch (fase)
                        {
                            case 0:
                                Tela.Controle<TextBox>(f, "LoginTextBox").Text = login;
                                Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                                // The search by the unique login must list exactly one row, which
                                // becomes the current one.
                                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                fase = 1;
                                // The deletion asks in a modal window: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesExcluirToolButton")));
                                return false;
                            case 1:
                                var confirmacao = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                                if (confirmacao == null) return false;
                                Tela.Controle<Button>(confirmacao, "SimButton").PerformClick();
                                fase = 2;
                                return false;
                            default:
                                // Polled until the user is gone from the database.
                                if (existe(login)) return false;
                                // Read after the deletion: the grid must have emptied.
                                listados = grade.Rows.Count;
                                return true;
                        }
                    });
            }

            Assert.False(existe(login));
            Assert.Equal(0, listados);
        }

        [Fact]
        public void Relatorio_ExportarEmTextoEEnviarPorEmail_ArquivoComOsDadosEMensagemComOPdf()
        {
            var nome = Nome("Relatado");
            var login = Nome("r").Replace(" ", "").ToLower();
            Gravar(new UsuarioModel { Nome = nome, Login = login, Senha = "x", Ativo = true });
            // The export target in the temp folder, named after the unique login. It is deleted
            // once read.
            var arquivo = Path.Combine(Path.GetTempPath(), login + ".txt");
            var destinatario = login + "@camara.local";
            // Finds a toolbar button of the report viewer by its tooltip. Single fails if none or
            // several match.
            Func<Form, string, ToolStripItem> botao = (janela, dica) => janela.Controls.Find("CrystalReportViewer", true).Single().Controls.OfType<ToolStrip>().Single()
                .Items.Cast<ToolStripItem>().Single(i => i.ToolTipText == dica);
            Form relatorio = null;
            var fase = 0;
            // As Main does, the scope holds the chamber's coat of arms the reports print.
            using (var caixa = new CaixaSmtp())
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                var configuracao = sl.Get<Configuracao2>();
                // The old SMTP values, written back in the finally block.
                var anterior = new { configuracao.SmtpServidor, configuracao.SmtpPorta, configuracao.SmtpUsuario };
                configuracao.SmtpServidor = "127.0.0.1";
                configuracao.SmtpPorta = caixa.Porta;
                configuracao.SmtpUsuario = "camara@camara.local";
                try
                {
                    Tela.Executar<ListarUsuariosView>(sl, TipoModulo.UsuariosLista, v => v.Carregar(),
                        f =>
                        {
                            // The preview runs on a thread of its own: its buttons are clicked there.
                            switch (fase)
                            {
                                case 0:
                                    Tela.Controle<TextBox>(f, "NomeTextBox").Text = nome;
                                    // Opens the list's report with the name typed as its filter.
                                    Tipos.Tela.Item(f, "AcoesRelacaoMenuItem").PerformClick();
                                    fase = 1;
                                    return false;
                                case 1:
                                    // Polled until the report window is open.
                                    relatorio = Tipos.Tela.Aberto<RelatorioView>();
                                    if (relatorio == null) return false;
                                    // Clicked on the preview's own thread.
                                    relatorio.BeginInvoke((Action)(() => botao(relatorio, "Exportar relatório").PerformClick()));
                                    fase = 2;
                                    return false;
                                case 2:
                                    // EscolherArquivo returns false until the save dialog has
                                    // opened.
                                    if (Tela.EscolherArquivo(arquivo)) fase = 3;
                                    return false;
                                case 3:
                                    // Waits for the export to write the file before asking for the
                                    // e-mail.
                                    if (!File.Exists(arquivo)) return false;
                                    relatorio.BeginInvoke((Action)(() => botao(relatorio, "Enviar por e-mail").PerformClick()));
                                    fase = 4;
                                    return false;
                                case 4:
                                    var email = Application.OpenForms.OfType<Formulario<EmailView>>().FirstOrDefault();
                                    if (email == null) return false;
                                    // Filled and sent on the e-mail window's own thread.
                                    email.BeginInvoke((Action)(() =>
                                    {
                                        Tela.Controle<TextBox>(email, "DestinatarioTextBox").Text = destinatario;
                                        Tela.Controle<Button>(email, "EnviarButton").PerformClick();
                                    }));
                                    fase = 5;
                                    return false;
                                case 5:
                                    // Waits until the e-mail window has closed, then closes the
                                    // preview on its thread.
                                    if (Application.OpenForms.OfType<Formulario<EmailView>>().Any()) return false;
                                    relatorio.BeginInvoke((Action)relatorio.Close);
                                    fase = 6;
                                    return false;
                                default:
                                    // Done once no report window is left.
                                    return Tipos.Tela.Aberto<RelatorioView>() == null;
                            }
                        });

                    var mensagem = Assert.Single(caixa.Esperar());
                    Assert.Contains(destinatario, mensagem);
                    // The message carries the report as a PDF.
                    Assert.Contains("application/pdf", mensagem);
                }
                finally
                {
                    configuracao.SmtpServidor = anterior.SmtpServidor;
                    configuracao.SmtpPorta = anterior.SmtpPorta;
                    configuracao.SmtpUsuario = anterior.SmtpUsuario;
                }
            }

            // Read after the scope has ended, and deleted before the check, so a failed check
            // leaves no file behind.
            var exportado = File.ReadAllText(arquivo);
            File.Delete(arquivo);
            Assert.Contains(nome, exportado);
        }

        [Fact]
        public void ReportDesigner_NegritoECampo_DevolveORtfEditado_RestaurarVoltaAoPadrao()
        {
            string editado = null, restaurado = null;
            var resultado = DialogResult.None;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<ReportDesignerView>(sl, TipoModulo.ReportDesigner,
                    v => v.Carregar(@"{\rtf1\ansi Modelo padrao}", new Dictionary<string, string> { { "$NOME$", "Nome do autor" }, { "$DATA$", "Data" } }, @"{\rtf1\ansi Prezado }"),
                    f =>
                    {
                        var texto = Tela.Controle<RichTextBox>(f, "ReportTextBox");
                        // Everything is selected, so bold applies to the whole text.
                        texto.SelectAll();
                        Tipos.Tela.Item(f, "AcoesNegritoButton").PerformClick();
                        // The caret is moved to the end, so the field is inserted after the
                        // existing text.
                        texto.Select(texto.TextLength, 0);
                        var campos = ((ToolStripComboBox)Tipos.Tela.Item(f, "AcoesCamposComboBox")).ComboBox;
                        Tipos.Tela.Escolher<KeyValuePair<string, string>>(campos, c => c.Key == "$NOME$");
                        Tipos.Tela.Item(f, "AcoesIncluirCampoButton").PerformClick();
                        // The editor's RTF before Restaurar replaces it.
                        editado = f.Controle.Rtf;
                        Tipos.Tela.Item(f, "AcoesRestaurarButton").PerformClick();
                        // Restaurar brings back the first argument, the default model.
                        restaurado = texto.Text;
                        // Attached before Salvar, so the result is captured when the window
                        // closes.
                        f.FormClosed += (sender, args) => resultado = f.DialogResult;
                        Tipos.Tela.Item(f, "AcoesSalvarButton").PerformClick();
                        return true;
                    });
            }

            // \b is RTF bold. "Prezado", the text the view was loaded with, is kept together with
            // the inserted field.
            Assert.Contains(@"\b", editado);
            Assert.Contains("Prezado", editado);
            Assert.Contains("$NOME$", editado);
            Assert.Equal("Modelo padrao", restaurado.Trim());
            Assert.Equal(DialogResult.OK, resultado);
        }

        /// <summary>
        /// The "what's new" screen, as the Sistema menu opens it, shows the release notes of
        /// Novidades.rtf next to the program; with no such file it opens blank, without an error.
        /// </summary>
        [Fact]
        public void Novidades_MostraONovidadesRtfAoLadoDoPrograma_SemArquivoEmBranco()
        {
            // The file sits next to the assembly that holds NovidadesView.
            var arquivo = Path.Combine(Path.GetDirectoryName(typeof(NovidadesView).Assembly.Location), "Novidades.rtf");
            var nota = Nome("Versao com relatorios");
            string semArquivo = null, comArquivo = null;
            // Each call opens the screen in a new scope and returns the box's text.
            Func<string> abrir = () =>
            {
                string texto = null;
                using (var sl = _programa.NovoEscopo())
                {
                    Tela.Entrar(sl);
                    Tela.Executar<NovidadesView>(sl, TipoModulo.Novidades, v => v.Carregar(),
                        f =>
                        {
                            texto = Tela.Controle<RichTextBox>(f, "NovidadesTichTextBox").Text;
                            return true;
                        });
                }
                return texto;
            };
            // The first run needs the file to be absent.
            Assert.False(File.Exists(arquivo));
            semArquivo = abrir();
            // A minimal RTF document whose only text is the note.
            File.WriteAllText(arquivo, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 " + nota + @"\par}");
            try
            {
                comArquivo = abrir();
            }
            finally
            {
                // Removed even if the second run fails.
                File.Delete(arquivo);
            }

            Assert.Equal(string.Empty, semArquivo);
            // Trim drops the line break that the RTF's \par adds.
            Assert.Equal(nota, comArquivo.Trim());
        }

        /// <summary>
        /// A notification about a document opens that document's form from the notifications'
        /// Documento button; one whose document no longer exists gives the program's message.
        /// </summary>
        [Fact]
        public void Notificacoes_AbrirDocumento_MostraODocumento_SemDocumentoAvisa()
        {
            var sufixo = Documentos.Apoio.Sufixo();
            NotificacaoModel comDocumento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Documentos.Apoio.Entrar(sl);
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Oficio " + sufixo);
                var documento = new DocumentoModel(tipo, 1, DateTime.Today) { Assunto = "Notificado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                comDocumento = new NotificacaoModel
                {
                    UsuarioDestinatario = usuario, DataEnvio = DateTime.Today, HoraEnvio = DateTime.Now, Documento = documento,
                    Titulo = Nome("Prazo vencido"), Detalhes = "Documento com prazo vencido", Status = StatusNotificacao.NaoLida
                };
                sl.Get<ISession>().Save(comDocumento);
                uow.Salvar();
            }
            // A notification with no document, used for the warning case.
            var semDocumento = NovaNotificacao();
            string assunto = null, aviso = null;
            var fase = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<NotificacoesView>(sl, TipoModulo.Notificacao, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        Action<NotificacaoModel> selecionar = notificacao =>
                            grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => IdDaLinha(r) == notificacao.Id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        // Read at each tick, so it is null until the document form has opened and
                        // after it has closed.
                        var cadastro = Tipos.Tela.Aberto<CadastrarDocumentoView>();
                        switch (fase)
                        {
                            case 0:
                                selecionar(semDocumento);
                                fase = 1;
                                // The program's message is modal: clicked outside the step.
                                f.BeginInvoke((Action)(() => Tela.Clicar(f, "AcoesTool.AcoesDocumentoToolButton")));
                                return false;
                            case 1:
                                // Returns the message text once the program's message box can be
                                // closed, and null before that.
                                aviso = ProgramaFixture.FecharMensagem();
                                if (aviso == null) return false;
                                selecionar(comDocumento);
                                // No modal window is expected here, so the click is made directly.
                                Tela.Clicar(f, "AcoesTool.AcoesDocumentoToolButton");
                                fase = 2;
                                return false;
                            case 2:
                                if (cadastro == null) return false;
                                // The subject shown on the form proves that the right document was
                                // opened.
                                assunto = Tipos.Tela.Campo<MemoTextBox>(cadastro.Controle, "AssuntoTextBox").Text;
                                cadastro.Close();
                                fase = 3;
                                return false;
                            default:
                                // Done once the document form has closed.
                                return cadastro == null;
                        }
                    });
            }

            Assert.Equal("Documento inexistente!", aviso);
            Assert.Equal("Notificado " + sufixo, assunto);
        }

        /// <summary>
        /// The notifications' search by the document's subject and number/year lists only the
        /// notification about that document.
        /// </summary>
        [Fact]
        public void Notificacoes_PesquisarPeloAssuntoENumeroDoDocumento_ListaSoADoDocumento()
        {
            var sufixo = Documentos.Apoio.Sufixo();
            NotificacaoModel comDocumento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Documentos.Apoio.Entrar(sl);
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Memorando " + sufixo);
                // Number 7 of 2031, the values typed in the search below.
                var documento = new DocumentoModel(tipo, 7, new DateTime(2031, 5, 2)) { Assunto = "Pesquisado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                comDocumento = new NotificacaoModel
                {
                    UsuarioDestinatario = usuario, DataEnvio = DateTime.Today, HoraEnvio = DateTime.Now, Documento = documento,
                    Titulo = Nome("Documento recebido"), Detalhes = "Documento recebido", Status = StatusNotificacao.NaoLida
                };
                sl.Get<ISession>().Save(comDocumento);
                uow.Salvar();
            }
            // A notification with no document, which the search must leave out.
            NovaNotificacao();
            long[] listadas = null;
            using (var sl = _programa.NovoEscopo())
            {
                Tela.Entrar(sl);
                Tela.Executar<NotificacoesView>(sl, TipoModulo.Notificacao, v => v.Carregar(),
                    f =>
                    {
                        var numeracao = Tela.Controle<ComboBox>(f, "NumeracaoComboBox");
                        // The numbering search is set to the document's number.
                        Tipos.Tela.Escolher<TipoPesquisaNumeracaoDescricao>(numeracao, t => t.Tipo == TipoPesquisaNumeracao.Documento);
                        Tela.Controle<TextBox>(f, "NumeroInicialTextBox").Text = "7";
                        Tela.Controle<TextBox>(f, "AnoInicialTextBox").Text = "2031";
                        Tela.Controle<TextBox>(f, "AssuntoTextBox").Text = "Pesquisado " + sufixo;
                        Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                        listadas = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>().Select(IdDaLinha).ToArray();
                        return true;
                    });
            }

            // Exactly the one notification about that document.
            Assert.Equal(new[] { comDocumento.Id }, listadas);
        }
    }
}
