/*
 * These tests drive the document routing (tramitação) screens of the program on the UI thread that
 * ProgramaFixture.Executar runs: each one opens a form, then has a step callback that returns
 * false to be called again and true to end. Most tests first save their data in their own scope
 * and UnidadeTrabalho, with Apoio.Sufixo making every name unique, then act through the forms,
 * then read the results with a fresh session from the session factory. Modal windows (questions,
 * dialogs, searches) are opened with BeginInvoke so that the next call of the callback runs while
 * they are up. Steps that must wait undo their counter's increment, or return false without
 * advancing, until the window they expect appears or goes. NovoTramite puts the administrator into
 * a new group with every permission on the new type, and Sair takes him out again in a finally
 * block. Settings changed on Configuracao2 are restored in finally as well.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using Cydebex.Siscam.Tests.Tipos;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using NHibernate;
using NHibernate.Linq;
using Xunit;
using DocumentosListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;
using DocumentosCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using TramitacoesListarView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.ListarView;
using TramitacaoCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.CadastrarView;

namespace Cydebex.Siscam.Tests.Tramitacao
{
    /// <summary>
    /// The tests share one ProgramaFixture with the other classes of the collection, and xUnit runs
    /// them one at a time.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TramitacaoDocumentoTests
    {
        /// <summary>
        /// The fixture that gives each test its scopes (NovoEscopo), its container and its database
        /// (Banco).
        /// </summary>
        private readonly ProgramaFixture _programa;

        public TramitacaoDocumentoTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// From the document type's list, the routing button opens the document's routing steps;
        /// Incluir opens the routing form, which refuses a step without recipient and saves one with
        /// sender, recipient, objective, deadline and complement, listed as the first step.
        /// </summary>
        [Fact]
        public void TramitarDocumento_SemDestinatarioRecusadoComObjetivoEPrazoGravado()
        {
            // A suffix unique to the test, added to every name it saves, so that queries and
            // searches by name find only this test's rows.
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            AutorModel remetente, destinatario;
            TipoModel objetivo;
            // The setup runs in a scope of its own. Nothing it creates is committed until
            // uow.Salvar at the end, and the models keep their Ids for use after the scope is
            // disposed.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                // Document number 3, dated 6 January of the current year, of the new type.
                documento = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 1, 6)) { Assunto = "Tramitado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                remetente = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Protocolo " + sufixo, Apelido = "Protocolo " + sufixo, Publicar = true };
                destinatario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Jurídico " + sufixo, Apelido = "Jurídico " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(remetente);
                sl.Get<IRepositorio<AutorModel>>().Salvar(destinatario);
                objetivo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + sufixo, Descricoes = "Pareceres" };
                sl.Get<IRepositorio<TipoModel>>().Salvar(objetivo);
                // Links the objective to internal-body authors, the kind of both authors here.
                // Step 3 expects to find it among the objective box's items.
                sl.Get<IRepositorio<TipoPorAutorModel>>().Salvar(new TipoPorAutorModel { Tipo = objetivo, TipoAutor = TipoAutor.OrgaoInterno });
                uow.Salvar();
            }

            // Keeps the refusal of step 2, so that after the UI has closed the test can check
            // which control it pointed at.
            ValidacaoExcecao recusa = null;
            var passos = 0;
            // -1 makes the Assert.Equal(1, …) below fail if the last step never reads the grid.
            var listados = -1;
            // The deadline entered at step 3 and asserted against the saved step.
            var prazo = new DateTime(2024, 5, 20);
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    // The form is titled with the type's plural description and hosts the document
                    // list for module DocumentosLista.
                    var formulario = new Formulario<DocumentosListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
                    // The type is fetched through the view's own session rather than reused from
                    // the setup, whose scope is already disposed.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
                    return formulario;
                }, formulario =>
                {
                    // The form's first control is the hosted document list.
                    var lista = (DocumentosListarView) formulario.Controls[0];
                    switch (passos++)
                    {
                        case 0:
                            // The search fills the grid first, so that the routing button acts on
                            // this test's document.
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // PerformButtonClick clicks the split button's main part, not its
                            // drop-down, and that opens the routing list.
                            CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesTramitacoesToolSplitButton").PerformButtonClick();
                            return false;
                        case 1:
                            // Single: the routing list must be open exactly once.
                            var tramitacoes = Application.OpenForms.OfType<Formulario<TramitacoesListarView>>().Single().Controle;
                            CadastroDocumentoTests.Campo<ToolStripButton>(tramitacoes, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 2:
                            var cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                            // Only the sender is set before the first OK.
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro, "RemetenteAutorControl").Autor = remetente;
                            // The recipient's box comes with its first author chosen; the user clears it.
                            ProgramaFixture.Controle<DropDownSearchBoxEx>(CadastroDocumentoTests.Campo<AutorControl>(cadastro, "DestinatarioAutorControl"), "AutorDropDownSearchBox").SelectedNode = null;
                            // PerformClick is called on this thread, so the ValidacaoExcecao
                            // escapes from it and Assert.Throws catches it. The form stays open
                            // for step 3.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick());
                            // The recipient is set after the refusal, so step 3 can save.
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro, "DestinatarioAutorControl").Autor = destinatario;
                            return false;
                        case 3:
                            cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                            var objetivos = CadastroDocumentoTests.Campo<ComboBox>(cadastro, "TramitacaoObjetivoComboBox");
                            // The objective box holds TipoPorAutorListaViewModel items, and the
                            // one bearing the objective's description is chosen.
                            objetivos.SelectedItem = objetivos.Items.Cast<TipoPorAutorListaViewModel>().Single(s => s.Descricao == objetivo.Descricao);
                            // A fixed send date, which the saved step's DataEnvio must match.
                            CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataEnvioTextBox").Date = new DateTime(2024, 5, 10);
                            CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataPrazoTextBox").Date = prazo;
                            CadastroDocumentoTests.Campo<MemoTextBox>(cadastro, "TramitacaoComplementoTextBox").Text = "Para parecer " + sufixo;
                            CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick();
                            // Closes the routing form after the save, so the last step reads the
                            // routing list again.
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            tramitacoes = Application.OpenForms.OfType<Formulario<TramitacoesListarView>>().Single().Controle;
                            // The routing list's row count, asserted below to be 1.
                            listados = CadastroDocumentoTests.Campo<DataGridView>(tramitacoes, "ListaGridView").Rows.Count;
                            return true;
                    }
                });
            }
            // The refusal pointed at the recipient's control, the field that was empty.
            Assert.Equal("DestinatarioAutorControl", recusa.Controle.Name);
            Assert.Equal(1, listados);
            // A new session, outside every scope, reads what the forms committed.
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single: the document has exactly one routing step.
                var tramite = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                // The first step of a document gets Sequencia 1.
                Assert.Equal(1, tramite.Sequencia);
                Assert.Equal(remetente.Id, tramite.Remetente.Id);
                Assert.Equal(destinatario.Id, tramite.Destinatario.Id);
                Assert.Equal(objetivo.Id, tramite.Objetivo.Id);
                Assert.Equal(new DateTime(2024, 5, 10), tramite.DataEnvio);
                Assert.Equal(prazo, tramite.DataPrazo);
                Assert.Equal("Para parecer " + sufixo, tramite.Complemento);
            }
        }

        /// <summary>
        /// A type the settings route through its main document (the lowest of the same number and
        /// year): document 3A, edited from the type's list, opens from its form's routing button the
        /// routing of document 3; once that is closed the form still holds 3A, so OK saves the
        /// subject to 3A and not to 3.
        /// </summary>
        [Fact]
        public void TramitacaoDoPrincipal_PeloCadastro_FormularioMantemSeuDocumento()
        {
            // Suffix unique to the test, for the type's name and the two subjects.
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel principal, letrado;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                // Turns on the type's routing flag.
                tipo.Flags.TemTramitacoes = true;
                principal = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 1, 6)) { Assunto = "Principal " + sufixo };
                // Same type, number and date as the main document, but with Complemento 'A': the
                // document 3A.
                letrado = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 1, 6)) { Complemento = 'A', Assunto = "Letrado " + sufixo };
                // Both documents are renamed and saved the same way, the main one first.
                foreach (var documento in new[] { principal, letrado })
                {
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            // The document the routing list was opened for, read at step 2.
            DocumentoModel tramitado = null;
            var passos = 0;
            // The settings object from the container. Its UsarTramitacaoDocumentoPrincipal is set
            // for this type only and put back in finally, so no other test runs with it.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.UsarTramitacaoDocumentoPrincipal;
            configuracao.UsarTramitacaoDocumentoPrincipal = new UsarTramitacaoDocumentoPrincipal { TipoDocumento = new[] { tipo } };
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        var lista = (DocumentosListarView) formulario.Controls[0];
                        // Looked up again on every call: null when the edit form is not open.
                        var cadastro = Tela.Aberto<DocumentosCadastrarView>();
                        // Likewise null until the routing list opened from the edit form is up.
                        var tramitacoes = Tela.Aberto<TramitacoesListarView>();
                        switch (passos++)
                        {
                            case 0:
                                CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                                var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                                // The grid row of 3A, found by its Id through the
                                // DocumentoViewModel bound to it.
                                var linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((DocumentoViewModel) r.DataBoundItem).Dados.Id == letrado.Id);
                                grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                // Alterar opens the edit form of 3A, the current row.
                                CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 1:
                                // The routing opens modally: answered at the next step.
                                cadastro.BeginInvoke(new Action(CadastroDocumentoTests.Campo<ToolStripButton>(cadastro.Controle, "AcoesTramitacoesToolButton").PerformClick));
                                return false;
                            case 2:
                                // Until the routing list is up, passos-- makes this case run again
                                // on the next call.
                                if (tramitacoes == null) { passos--; return false; }
                                // Reads the routing list's _documento field, which must hold the
                                // main document and not 3A.
                                tramitado = CadastroDocumentoTests.Campo<DocumentoModel>(tramitacoes.Controle, "_documento");
                                // Closing the routing list lets the modal click of step 1 return
                                // to the edit form.
                                tramitacoes.Close();
                                return false;
                            case 3:
                                // Waits for the routing list to be gone, then edits and saves the
                                // subject in the form that should still hold 3A.
                                if (tramitacoes != null) { passos--; return false; }
                                CadastroDocumentoTests.Campo<MemoTextBox>(cadastro.Controle, "AssuntoTextBox").Text = "Alterado " + sufixo;
                                CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                                cadastro.Close();
                                return false;
                            default:
                                // Ends once the edit form has closed.
                                return cadastro == null;
                        }
                    });
                }
            }
            finally
            {
                // Runs even when the UI steps fail, so the routing-through-main setting returns to
                // its former value.
                configuracao.UsarTramitacaoDocumentoPrincipal = anterior;
            }

            // The routing was opened for the main document, 3.
            Assert.Equal(principal.Id, tramitado.Id);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // The subject typed in the form reached 3A, while the main document kept its own.
                Assert.Equal("Alterado " + sufixo, session.Get<DocumentoModel>(letrado.Id).Assunto);
                Assert.Equal("Principal " + sufixo, session.Get<DocumentoModel>(principal.Id).Assunto);
            }
        }

        /// <summary>
        /// The routing form's deadline button opens the deadline calculator on the send date: with
        /// the start date cleared OK is refused and the calculator stays; five working days from a
        /// Friday past a Wednesday holiday give the Monday after next, written into the deadline.
        /// </summary>
        [Fact]
        public void CalcularPrazo_SemDataInicialRecusadoDiasUteisPulamFeriado()
        {
            // Suffix for the type's name, the subject and the holiday.
            var sufixo = Apoio.Sufixo();
            // Friday, 8 May 2037: the send date and the calculator's start date.
            var envio = new DateTime(2037, 5, 8);
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                documento = new DocumentoModel(tipo, 1, envio) { Assunto = "Prazo " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                // Wednesday, 13 May 2037 is saved as a holiday, which the working-day count must
                // skip.
                sl.Get<ISession>().Save(new FeriadoModel { Descricao = "Feriado " + sufixo, Descricoes = "Feriados", Data = new DateTime(2037, 5, 13) });
                uow.Salvar();
            }

            // Set at step 1 if the calculator is still open after OK with no start date.
            var recusado = false;
            // Set after the modal calculator's click has returned, that is, once the calculator
            // has closed.
            var fechado = false;
            // The deadline read from the routing form, asserted below.
            DateTime? prazo = null;
            var passos = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    // Opens the routing form straight on the document, without the document list.
                    var formulario = new Formulario<TramitacaoCadastrarView>(sl, TipoModulo.DocumentosTramitacoesCadastro) { Text = "Tramitação" };
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<DocumentoModel>(documento.Id));
                    return formulario;
                }, formulario =>
                {
                    var cadastro = (TramitacaoCadastrarView) formulario.Controls[0];
                    switch (passos++)
                    {
                        case 0:
                            // The calculator starts from this send date, as step 1 checks.
                            CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataEnvioTextBox").Date = envio;
                            // Modal: the steps below run while it is open.
                            CadastroDocumentoTests.Campo<Button>(cadastro, "CalcularPrazosButton").PerformClick();
                            fechado = true;
                            return false;
                        case 1:
                            // Single: exactly one deadline calculator is open.
                            var calculo = Application.OpenForms.OfType<Formulario<CalcularPrazosView>>().Single();
                            var inicio = ProgramaFixture.Controle<DateTextBox>(calculo, "DataInicialTextBox");
                            Assert.Equal(envio, inicio.Date);
                            // With the start date cleared, OK must be refused and the calculator
                            // must stay open.
                            inicio.Clear();
                            ProgramaFixture.Controle<Button>(calculo, "OkButton").PerformClick();
                            recusado = Application.OpenForms.OfType<Formulario<CalcularPrazosView>>().Any();
                            inicio.Date = envio;
                            // Counting from Friday the 8th in working days, starting on the next
                            // day: Mon 11 (1), Tue 12 (2), Wed 13 skipped as a holiday, Thu 14
                            // (3), Fri 15 (4), Mon 18 (5), which gives 18 May.
                            ProgramaFixture.Controle<NumericUpDown>(calculo, "DiasNumeric").Value = 5;
                            ProgramaFixture.Controle<ComboBox>(calculo, "ContagemComboBox").SelectedValue = TipoPrazoContagem.DiasUteis;
                            // A valid OK closes the calculator and writes the deadline into the
                            // routing form.
                            ProgramaFixture.Controle<Button>(calculo, "OkButton").PerformClick();
                            return false;
                        default:
                            // Closing the unsaved routing asks whether to save it: no.
                            if (ProgramaFixture.FecharMensagem() != null) return false;
                            // Until the calculator's click has returned, the deadline is not yet
                            // written.
                            if (!fechado) return false;
                            // A call after the deadline was read ends at once.
                            if (prazo != null) return true;
                            // NullDate is null when the box holds no date, which would fail the
                            // assert below.
                            prazo = CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataPrazoTextBox").NullDate;
                            formulario.Close();
                            return true;
                    }
                });
            }

            Assert.True(recusado);
            // Five working days from Friday 8 May, skipping the 13th, is Monday 18 May.
            Assert.Equal(new DateTime(2037, 5, 18), prazo);
        }

        /// <summary>
        /// A document's routing list with two steps: Alterar opens the first in the routing form,
        /// whose new complement is saved and listed again; Excluir, confirmed, deletes the second;
        /// the relation report of the document (RelatorioView) shows the step left.
        /// </summary>
        /// <summary>
        /// The routing list of a document, as the document's routing entry opens it.
        /// </summary>
        private static Formulario<TramitacoesListarView> AbrirTramitacoes(IServiceLocator sl, DocumentoModel documento)
        {
            // The routing list form for module DocumentosTramitacoesLista, loaded with the
            // document fetched through the view's own session.
            var formulario = new Formulario<TramitacoesListarView>(sl, TipoModulo.DocumentosTramitacoesLista) { Text = "Tramitações" };
            formulario.Controle.Carregar(formulario.Controle.Session.Get<DocumentoModel>(documento.Id));
            return formulario;
        }

        /// <summary>
        /// The step counter moves through edit, wait, select, delete, confirm, wait, report, read
        /// and close. A case that finds its window missing, or its grid not yet at the expected
        /// count, undoes the increment and runs again.
        /// </summary>
        [Fact]
        public void ListaTramitacoes_AlterarExcluirERelacao()
        {
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // The first step, with a deadline two days ahead. vinculo is the group membership
            // NovoTramite gives the administrator, and Sair removes it in finally.
            var tramite = NovoTramite(sufixo, DateTime.Today.AddDays(2), out vinculo);
            TramitacaoModel segundo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var primeiro = sl.Get<ISession>().Get<TramitacaoModel>(tramite.Id);
                // A second step that sends the document back from the first step's recipient to
                // its sender, with a "Devolver" complement the report must not show once it is
                // deleted.
                segundo = new TramitacaoModel { Documento = primeiro.Documento, Sequencia = 2, DataEnvio = DateTime.Today, Remetente = primeiro.Destinatario, Destinatario = primeiro.Remetente, Complemento = "Devolver " + sufixo };
                sl.Get<IRepositorio<TramitacaoModel>>().Salvar(segundo);
                uow.Salvar();
            }

            // Row counts of the routing list, before the edit and after the deletion.
            var listados = new System.Collections.Generic.List<int>();
            string texto = null;
            var passos = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => AbrirTramitacoes(sl, tramite.Documento), formulario =>
                    {
                        var lista = (TramitacoesListarView) formulario.Controls[0];
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView");
                        switch (passos++)
                        {
                            case 0:
                                // Both steps are listed at first.
                                listados.Add(grade.Rows.Count);
                                // The first step, made current through its first visible cell, is
                                // the one Alterar opens.
                                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 1:
                                var cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                                CadastroDocumentoTests.Campo<MemoTextBox>(cadastro, "TramitacaoComplementoTextBox").Text = "Revisto " + sufixo;
                                // Saving the new complement is asserted below in the database and
                                // in the report.
                                CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick();
                                return false;
                            case 2:
                                // Waits until the edit form has closed before touching the grid
                                // again.
                                if (Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Any()) { passos--; return false; }
                                grade.CurrentCell = grade.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                // Only the second row stays selected, so Excluir acts on the
                                // second step alone.
                                grade.ClearSelection();
                                grade.Rows[1].Selected = true;
                                // Clicked from the message loop, so its confirmation is answered at the next step.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesExcluirToolButton").PerformClick()));
                                return false;
                            case 3:
                                // The delete confirmation window. Until it appears, passos--
                                // repeats this case.
                                var confirmar = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                                if (confirmar == null) { passos--; return false; }
                                // SimButton answers yes, and the deletion goes ahead.
                                ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                                return false;
                            case 4:
                                // Waits for the list, searched again, to show one row.
                                if (grade.Rows.Count != 1) { passos--; return false; }
                                // The list searched again after the deletion, with no error.
                                Assert.Null(ProgramaFixture.FecharMensagem());
                                listados.Add(grade.Rows.Count);
                                // The Relação menu item opens the report preview of the document's
                                // steps.
                                Tela.Item(formulario, "AcoesRelacaoMenuItem").PerformClick();
                                return false;
                            case 5:
                                // The preview runs on its own thread: read there, closed by its own thread.
                                var relatorio = Tela.Aberto<RelatorioView>();
                                // The preview may not be open yet, in which case this case
                                // repeats.
                                if (relatorio == null) { passos--; return false; }
                                // The report is exported as text to a temporary file, so that its
                                // content can be searched.
                                var arquivo = Path.GetTempFileName();
                                ((ReportDocument) Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                                texto = File.ReadAllText(arquivo);
                                File.Delete(arquivo);
                                // The preview is closed through BeginInvoke, so that the close
                                // runs on the preview's own thread.
                                relatorio.BeginInvoke((Action) relatorio.Close);
                                return false;
                            default:
                                // Ends once the preview is gone.
                                return Tela.Aberto<RelatorioView>() == null;
                        }
                    });
                }
            }
            finally
            {
                // Takes the administrator out of the test's group even when a step failed.
                Sair(vinculo);
            }

            // Two rows before the deletion, one after.
            Assert.Equal(new[] { 2, 1 }, listados);
            Assert.Contains("Revisto " + sufixo, texto);
            // The deleted second step does not appear in the report.
            Assert.DoesNotContain("Devolver " + sufixo, texto);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                Assert.Equal("Revisto " + sufixo, session.Get<TramitacaoModel>(tramite.Id).Complemento);
                // Get returns null, so the second step is gone from the database.
                Assert.Null(session.Get<TramitacaoModel>(segundo.Id));
            }
        }

        /// <summary>
        /// A clerk whose group may add routing steps to the type's documents but not edit them:
        /// the document's routing list opens with Alterar disabled and its grid read-only.
        /// </summary>
        [Fact]
        public void ListaTramitacoes_SemAlterar_BotaoDesabilitadoEGradeSomenteLeitura()
        {
            // Suffix for the type, the document and the clerk's login.
            var sufixo = Apoio.Sufixo();
            // Login of the clerk whose rights the test narrows.
            var login = "t" + sufixo;
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var session = sl.Get<ISession>();
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                // The type's routing list, under its document list, as the type editor links it.
                var tramitacoes = new ModuloModel { Nome = "Tramitações", Tipo = TipoModulo.DocumentosTramitacoesLista, Filho = true, Ativo = true };
                session.Save(tramitacoes);
                // Hangs the routing list module under the type's module.
                session.Save(new ModuloVinculoModel { Pai = tipo.ModuloVinculo.Modulo, Filho = tramitacoes });
                // The clerk gets the type's module with no rights set, and on the routing list
                // module only PermiteInclusao: he may add steps but not change them.
                Apoio.NovoEscriturario(session, login, new PermissaoModel { Modulo = tipo.ModuloVinculo.Modulo }, new PermissaoModel { Modulo = tramitacoes, PermiteInclusao = true });
                // Document number 2, dated 3 February of the current year, of the new type.
                documento = new DocumentoModel(tipo, 2, new DateTime(DateTime.Today.Year, 2, 3)) { Assunto = "Sem alterar " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            // Both stay null if the step never runs, which makes the asserts fail.
            bool? alterar = null, somenteLeitura = null;
            using (var sl = _programa.NovoEscopo())
            {
                // Logs in as the clerk, not as the administrator, so that his permissions apply to
                // the routing list.
                Usuarios.Tela.Entrar(sl, login);
                ProgramaFixture.Executar(() => AbrirTramitacoes(sl, documento), formulario =>
                {
                    var lista = (TramitacoesListarView) formulario.Controls[0];
                    alterar = CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").Enabled;
                    somenteLeitura = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView").ReadOnly;
                    // One call reads both states and ends.
                    return true;
                });
            }
            // Without the right to change steps, Alterar is disabled.
            Assert.False(alterar);
            // The grid does not let the clerk edit steps in place.
            Assert.True(somenteLeitura);
        }

        /// <summary>
        /// The routing relation, as the menu opens it: with no type checked the search is refused;
        /// with the type and the complement the step is listed, and the detailed relation report
        /// (RelatorioView) of that search shows it.
        /// </summary>
        [Fact]
        public void RelacaoTramitacoes_SemTipoRecusadaListaERelacao()
        {
            // Suffix that also makes up the complement used as the search filter.
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // The first step, with a deadline two days ahead, in a type that the group, and so the
            // administrator, may use.
            var tramite = NovoTramite(sufixo, DateTime.Today.AddDays(2), out vinculo);
            ValidacaoExcecao recusa = null;
            var listados = -1;
            string texto = null;
            var passos = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        // Opens the routing relation for module RelacaoTramitacoes, as the menu
                        // does.
                        var formulario = new Formulario<RelacaoTramitacoesView>(sl, TipoModulo.RelacaoTramitacoes) { Text = "Relação de Tramitações" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        var relacao = (RelacaoTramitacoesView) formulario.Controls[0];
                        switch (passos++)
                        {
                            case 0:
                                var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(relacao, "DocumentoCheckBoxComboBox");
                                var pesquisar = CadastroDocumentoTests.Campo<SplitButton>(relacao, "PesquisarSplitButton");
                                // With no document type checked, the search is refused.
                                tipos.UncheckAll();
                                recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());
                                // Checks just this test's type, found by its description among the
                                // box's items.
                                tipos.CheckBoxItems.Single(s => s.Text == tramite.Documento.TipoDocumento.Descricao).Checked = true;
                                // The complement filter narrows the search to this test's step.
                                CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "ComplementoTextBox").Text = "Informar " + sufixo;
                                pesquisar.PerformClick();
                                return false;
                            case 1:
                                // The number of steps found, asserted below to be 1.
                                listados = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Count;
                                // Opens the detailed report of the search just made.
                                Tela.Item(formulario, "AcoesRelacaoDetalhadaMenuItem").PerformClick();
                                return false;
                            case 2:
                                // The preview runs on its own thread: read there, closed by its own thread.
                                var relatorio = Tela.Aberto<RelatorioView>();
                                // Repeats until the report preview has opened.
                                if (relatorio == null) { passos--; return false; }
                                var arquivo = Path.GetTempFileName();
                                ((ReportDocument) Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                                texto = File.ReadAllText(arquivo);
                                File.Delete(arquivo);
                                // The preview is closed on its own thread, and the last case waits
                                // for it to be gone.
                                relatorio.BeginInvoke((Action) relatorio.Close);
                                return false;
                            default:
                                return Tela.Aberto<RelatorioView>() == null;
                        }
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            // The refusal pointed at the document types box.
            Assert.Equal("DocumentoCheckBoxComboBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            // The export holds the report's title and the step's complement.
            Assert.Contains("Relação de Tramitações", texto);
            Assert.Contains("Informar " + sufixo, texto);
        }

        /// <summary>
        /// The case file of a document routed with a linked document: the tree shows both, the
        /// first selected with its record report previewed; the printed version joins the checked
        /// documents into one PDF at the path given in the save dialog.
        /// </summary>
        [Fact]
        public void ProcessoCompleto_ArvoreComVinculadoEPdfUnido()
        {
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // The routed document (number 7) with its first step and the administrator's group
            // membership.
            var tramite = NovoTramite(sufixo, DateTime.Today.AddDays(2), out vinculo);
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // The first step, loaded in this scope so that a linked document can be set on it.
                var passo = sl.Get<ISession>().Get<TramitacaoModel>(tramite.Id);
                // A second document of the same type, number 8 of today, whose subject must appear
                // in the joined PDF.
                var oficio = new DocumentoModel(passo.Documento.TipoDocumento, 8, DateTime.Today) { Assunto = "Encaminha " + sufixo };
                oficio.Renomear();
                sl.Get<DocumentoService>().Salvar(oficio);
                // The step now links the new document, which the case file shows as a second node.
                passo.DocumentoVinculado = oficio;
                sl.Get<IRepositorio<TramitacaoModel>>().Salvar(passo);
                uow.Salvar();
            }

            // Texts of the tree's top-level nodes, asserted below to number two.
            var nos = new System.Collections.Generic.List<string>();
            Control previa = null;
            // The PDF path typed into the save dialog. The suffix keeps it apart from other runs.
            var pdf = Path.Combine(Path.GetTempPath(), "processo-" + sufixo + ".pdf");
            var passos = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ProcessoCompletoView>(sl, TipoModulo.ProcessoCompleto) { Text = "Processo Completo" };
                        // Loads the case file view with a one-document array.
                        formulario.Controle.Carregar(new[] { formulario.Controle.Session.Get<DocumentoModel>(tramite.Documento.Id) });
                        return formulario;
                    }, formulario =>
                    {
                        var processo = (ProcessoCompletoView) formulario.Controls[0];
                        switch (passos++)
                        {
                            case 0:
                                nos.AddRange(CadastroDocumentoTests.Campo<TreeView>(processo, "treeView1").Nodes.Cast<TreeNode>().Select(s => s.Text));
                                // Single: the preview panel holds one control, the record report
                                // viewer.
                                previa = CadastroDocumentoTests.Campo<SplitContainer>(processo, "splitContainer1").Panel2.Controls.Cast<Control>().Single();
                                // The save dialog is modal, so the click is posted and the dialog
                                // is handled in the next case.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<Button>(processo, "VersaoImpressaoButton").PerformClick()));
                                return false;
                            case 1:
                                // Mono's save dialog: the file name typed and Save clicked.
                                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                                // Repeats until the save dialog is among the open forms.
                                if (dialogo == null) { passos--; return false; }
                                // The dialog form's private owner field holds the FileDialog,
                                // whose private name box and Save button are then reached through
                                // reflection.
                                var salvar = dialogo.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
                                ((ComboBox) typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(salvar)).Text = pdf;
                                ((Button) typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(salvar)).PerformClick();
                                return false;
                            // Waits until the file exists and only the first form is left open.
                            case 2:
                                // Done when the progress of the joining is gone and the PDF is written.
                                if (!File.Exists(pdf) || Application.OpenForms.Count > 1) { passos--; return false; }
                                return true;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            // The tree shows two top-level nodes, the document and its linked document.
            Assert.Equal(2, nos.Count);
            // The preview is a Crystal Reports viewer.
            Assert.IsType<CrystalReportViewer>(previa);
            var texto = new System.Text.StringBuilder();
            // Extracts the text of every page, numbered from 1 as iTextSharp does.
            var leitor = new PdfReader(pdf);
            for (var pagina = 1; pagina <= leitor.NumberOfPages; pagina++)
                texto.AppendLine(PdfTextExtractor.GetTextFromPage(leitor, pagina, new SimpleTextExtractionStrategy()));
            leitor.Close();
            File.Delete(pdf);
            // "Prazo …" is the routed document's subject and "Encaminha …" the linked one's: the
            // PDF joins both.
            Assert.Contains("Prazo " + sufixo, texto.ToString());
            Assert.Contains("Encaminha " + sufixo, texto.ToString());
        }

        /// <summary>
        /// A document's routing steps as the main menu reaches them: the type's document list,
        /// searched, its routing button on the document; then the given steps on the routing list.
        /// </summary>
        private void ExecutarTramitacoes(DocumentoModel documento, params Func<Form, TramitacoesListarView, bool>[] passos)
        {
            // -1 stands for the opening phase on the document list. The values 0 up to
            // passos.Length - 1 index the given steps, and passos.Length ends the run.
            var passo = -1;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, documento.TipoDocumento), formulario =>
                {
                    // First call only: searches the document list, then opens the document's
                    // routing list with the split button's main part.
                    if (passo == -1)
                    {
                        var documentos = (DocumentosListarView) formulario.Controls[0];
                        CadastroDocumentoTests.Campo<Button>(documentos, "PesquisarButton").PerformClick();
                        CadastroDocumentoTests.Campo<ToolStripSplitButton>(documentos, "AcoesTramitacoesToolSplitButton").PerformButtonClick();
                        passo++;
                        return false;
                    }
                    // All steps have returned true, which ends the run.
                    if (passo == passos.Length) return true;
                    // The routing list form is looked up on every call and passed to the step with
                    // its hosted view.
                    var tramitacoes = Tela.Aberto<TramitacoesListarView>();
                    // A step moves on only when it returns true. On false the same step runs on
                    // the next call, so each step can wait for its window. With three steps, passo
                    // goes -1, 0, 1, 2, 3, and 3 ends the run.
                    if (passos[passo](tramitacoes, tramitacoes.Controle)) passo++;
                    return false;
                });
            }
        }

        /// <summary>
        /// A second step of the routing, sent back by its recipient to its sender.
        /// </summary>
        private TramitacaoModel NovoRetorno(TramitacaoModel tramite, string sufixo)
        {
            // The step is saved in a scope of its own and committed before it is returned.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var primeiro = sl.Get<ISession>().Get<TramitacaoModel>(tramite.Id);
                // Sequence 2, sent today, with sender and recipient swapped from the first step
                // and a "Devolver" complement.
                var segundo = new TramitacaoModel { Documento = primeiro.Documento, Sequencia = 2, DataEnvio = DateTime.Today, Remetente = primeiro.Destinatario, Destinatario = primeiro.Remetente, Complemento = "Devolver " + sufixo };
                sl.Get<IRepositorio<TramitacaoModel>>().Salvar(segundo);
                uow.Salvar();
                return segundo;
            }
        }

        /// <summary>
        /// On the first step of a document's routing, the tracking slip (papeleta) shows the step's
        /// complement; the 2- and 3-column labels (none skipped, two copies) and the DL envelope
        /// show its recipient, each in RelatorioView.
        /// </summary>
        [Theory]
        [InlineData("AcoesPapeletaMenuItem", "Informar ", 1)]
        [InlineData("AcoesEtiqueta2ColunasMenuItem", "Finanças ", 2)]
        [InlineData("AcoesEtiqueta3ColunasMenuItem", "Finanças ", 2)]
        [InlineData("AcoesEnvelopeDlMenuItem", "Finanças ", 1)]
        public void ListaTramitacoes_PapeletaEtiquetasEEnvelope(string item, string prefixo, int vezes)
        {
            // Suffix that ends both the "Informar" complement and the "Finanças" recipient counted
            // below.
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // The first step, with no deadline.
            var tramite = NovoTramite(sufixo, null, out vinculo);
            // The second step is there to show that only the current first row is printed: its
            // complement must not appear.
            NovoRetorno(tramite, sufixo);
            // Answers given in the order the InputForm questions come: "0" first, then "2", which
            // matches none skipped and two copies.
            var respostas = new System.Collections.Generic.Queue<string>(new[] { "0", "2" });
            string texto = null;
            try
            {
                ExecutarTramitacoes(tramite.Documento,
                    (formulario, lista) =>
                    {
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView");
                        // Waits for both steps to be listed.
                        if (grade.Rows.Count != 2) return false;
                        // The first step is made the current row, so the chosen menu item prints
                        // it.
                        grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Tela.Item(formulario, item).PerformClick();
                        return true;
                    },
                    (formulario, lista) =>
                    {
                        // The labels' questions (InputForm, modal on the list's thread).
                        var pergunta = Application.OpenForms.OfType<InputForm>().FirstOrDefault();
                        // While a question is open, it is answered and the step repeats.
                        if (pergunta != null)
                        {
                            Tela.Controle<TextBox>(pergunta, "InputTextBox").Text = respostas.Dequeue();
                            Tela.Controle<Button>(pergunta, "OkButton").PerformClick();
                            return false;
                        }
                        // The preview runs on its own thread: read there, closed by its own thread.
                        var relatorio = Tela.Aberto<RelatorioView>();
                        // Repeats until the preview has opened.
                        if (relatorio == null) return false;
                        var arquivo = Path.GetTempFileName();
                        ((ReportDocument) Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                        texto = File.ReadAllText(arquivo);
                        File.Delete(arquivo);
                        relatorio.BeginInvoke((Action) relatorio.Close);
                        // Ends this step once the preview's close is posted. The next step waits
                        // for the preview to be gone.
                        return true;
                    },
                    (formulario, lista) => Tela.Aberto<RelatorioView>() == null);
            }
            finally
            {
                Sair(vinculo);
            }

            // Counts occurrences by splitting: a text with the phrase twice splits into 3 pieces,
            // which counts 2. The slip shows the complement once, the labels show the recipient
            // twice (two copies), and the envelope shows it once.
            Assert.Equal(vezes, texto.Split(new[] { prefixo + sufixo }, StringSplitOptions.None).Length - 1);
            // The second step does not appear in the printout.
            Assert.DoesNotContain("Devolver " + sufixo, texto);
        }

        /// <summary>
        /// The last of two routing steps moved up in the list: the steps are numbered again in
        /// their new order and saved, the moved one first.
        /// </summary>
        [Fact]
        public void ListaTramitacoes_ParaCima_RenumeraAsSequencias()
        {
            // Suffix for the type, the authors and the complements.
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // The first step, with no deadline, and the administrator's membership.
            var tramite = NovoTramite(sufixo, null, out vinculo);
            // The second step, which is moved up.
            var segundo = NovoRetorno(tramite, sufixo);
            try
            {
                ExecutarTramitacoes(tramite.Documento,
                    (formulario, lista) =>
                    {
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView");
                        // Waits for both steps to be listed.
                        if (grade.Rows.Count != 2) return false;
                        // The last row is made current and the only row selected, so the up button
                        // moves the second step.
                        var ultima = grade.Rows[1];
                        grade.ClearSelection();
                        grade.CurrentCell = ultima.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        ultima.Selected = true;
                        Tela.Item(formulario, "AcoesParaCimaToolButton").PerformClick();
                        // The move shows no message box.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        return true;
                    });
            }
            finally
            {
                Sair(vinculo);
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // The moved step now has Sequencia 1 and the former first step has 2.
                Assert.Equal(1, session.Get<TramitacaoModel>(segundo.Id).Sequencia);
                Assert.Equal(2, session.Get<TramitacaoModel>(tramite.Id).Sequencia);
            }
        }

        /// <summary>
        /// A new type with the given number of documents, a sender and a recipient (internal
        /// bodies); the recipient's user, with an e-mail and the notice of routings sent to him,
        /// when an address is given.
        /// </summary>
        private System.Collections.Generic.List<DocumentoModel> NovosDocumentos(string sufixo, int quantos, string email, out AutorModel remetente, out AutorModel destinatario)
        {
            // The setup runs in its own scope and is committed by uow.Salvar before the lists are
            // returned.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // Entrar returns the logged-in user, who gets the Tramitacao attribution when an
                // address is given.
                var usuario = Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Memorando " + sufixo);
                // The connector the text variables of labels and notices read ("do Memorando").
                tipo.Conector = "do";
                var documentos = new System.Collections.Generic.List<DocumentoModel>();
                // Document i is dated i February of the current year, so quantos above 28 would
                // make an invalid date and throw.
                for (var i = 1; i <= quantos; i++)
                {
                    var documento = new DocumentoModel(tipo, i, new DateTime(DateTime.Today.Year, 2, i)) { Assunto = "Lote " + i + " " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                    documentos.Add(documento);
                }
                // Sender and recipient are both internal bodies. Their names carry the suffix, so
                // a search by the suffix finds them.
                remetente = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Protocolo " + sufixo, Apelido = "Protocolo " + sufixo, Publicar = true };
                destinatario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Compras " + sufixo, Apelido = "Compras " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(remetente);
                sl.Get<IRepositorio<AutorModel>>().Salvar(destinatario);
                // The inbox routing and the notified user are set up only when an address is
                // given.
                if (email != null)
                {
                    // Routing of the type through the inbox (the user's Tramitacao attribution):
                    // the steps are flows, whose status the notice follows.
                    sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Tramitacao, TipoDocumento = tipo, Entidade = usuario });
                    // A user with the address who asks to be told of routings sent to him.
                    var avisado = new UsuarioModel { Nome = "Chefe " + sufixo, Login = "c" + sufixo, Senha = "x", Email = email, Ativo = true, NotificarRemetenteEnviado = true };
                    sl.Get<ISession>().Save(avisado);
                    // Ties the recipient author to the notified user, which is how the notice
                    // reaches his address.
                    sl.Get<ISession>().Save(new AutorUsuarioModel { Autor = destinatario, Usuario = avisado });
                }
                uow.Salvar();
                // The documents in the order of their numbers, 1 to quantos.
                return documentos;
            }
        }

        /// <summary>
        /// With routing e-mails on, a step saved from the routing form (through the document's
        /// routing list) sends its notice to the recipient's user, delivered to the local SMTP sink
        /// by a thread of its own, so the sink is read after the window is gone.
        /// </summary>
        [Fact]
        public void CadastrarTramitacao_AvisaODestinatarioPorEmail()
        {
            var sufixo = Apoio.Sufixo();
            // The recipient user's address, unique to the test, which the captured message must
            // contain.
            var email = "chefe" + sufixo + "@camara.local";
            AutorModel remetente, destinatario;
            // One document, with inbox routing and the notified recipient user.
            var documento = NovosDocumentos(sufixo, 1, email, out remetente, out destinatario).Single();
            // Message boxes shown during the save, asserted below to be none.
            var avisos = new System.Collections.Generic.List<string>();

            // The local SMTP sink lives for the whole test and is disposed at the end.
            using (var caixa = new Usuarios.CaixaSmtp())
            {
                var configuracao = _programa.Container.Resolve<Configuracao2>();
                // Keeps the four settings changed below so that finally can restore them.
                var anterior = new { configuracao.SmtpServidor, configuracao.SmtpPorta, configuracao.SmtpUsuario, configuracao.DiversosTramitacaoEmail };
                // Mail goes to the sink on this machine's port, from the address the asserts look
                // for, with routing e-mails turned on.
                configuracao.SmtpServidor = "127.0.0.1";
                configuracao.SmtpPorta = caixa.Porta;
                configuracao.SmtpUsuario = "camara@camara.local";
                configuracao.DiversosTramitacaoEmail = true;
                try
                {
                    ExecutarTramitacoes(documento,
                        (formulario, lista) =>
                        {
                            // Incluir on the routing list opens the routing form.
                            CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesIncluirToolButton").PerformClick();
                            return true;
                        },
                        (formulario, lista) =>
                        {
                            var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                            // Waits for the routing form to open.
                            if (cadastro == null) return false;
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "RemetenteAutorControl").Autor = remetente;
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "DestinatarioAutorControl").Autor = destinatario;
                            // Clicked from the message loop: what it tells is answered by the next steps.
                            cadastro.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick()));
                            // Ends this step once OK is posted. The next step waits for the save.
                            return true;
                        },
                        (formulario, lista) =>
                        {
                            // A message of the save is kept for the asserts below, never asserted here.
                            var aviso = ProgramaFixture.FecharMensagem();
                            // Kept rather than asserted here, so a failing step does not leave the
                            // UI loop stuck.
                            if (aviso != null) avisos.Add(aviso);
                            using (var session = _programa.Banco.SessionFactory.OpenSession())
                            {
                                // Waits until the step is in the database.
                                if (!session.Query<TramitacaoModel>().Any(w => w.Documento.Id == documento.Id)) return false;
                                // The notice goes on a thread of its own, which audits it once sent.
                                if (!session.Query<AuditoriaModel>().Any(w => w.Acao == TipoAcao.Email && w.Descricao.Contains(email))) return false;
                            }
                            // The form stays open, cleared, when the user's setting says so.
                            var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                            // Closes the form if the user's setting kept it open.
                            if (cadastro != null) cadastro.BeginInvoke((Action) cadastro.Close);
                            return true;
                        },
                        (formulario, lista) =>
                        {
                            // Closing the cleared form may ask whether to save it: no.
                            ProgramaFixture.FecharMensagem();
                            // Ends once the routing form is gone.
                            return Tela.Aberto<TramitacaoCadastrarView>() == null;
                        });

                    // The save showed no message at all.
                    Assert.Empty(avisos);
                    // Esperar collects what the sink received, and exactly one message is
                    // expected.
                    var mensagens = caixa.Esperar();
                    Assert.Single(mensagens);
                    Assert.Contains(email, mensagens[0]);
                    // The sender is the configured SmtpUsuario address.
                    Assert.Contains("camara@camara.local", mensagens[0]);
                }
                finally
                {
                    configuracao.SmtpServidor = anterior.SmtpServidor;
                    configuracao.SmtpPorta = anterior.SmtpPorta;
                    configuracao.SmtpUsuario = anterior.SmtpUsuario;
                    configuracao.DiversosTramitacaoEmail = anterior.DiversosTramitacaoEmail;
                }
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var tramite = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal(destinatario.Id, tramite.Destinatario.Id);
                // The step is a flow (FluxoModel), and its status after the notice is Enviado.
                Assert.Equal(StatusFluxo.Enviado, ((FluxoModel) tramite).Status);
            }
        }

        /// <summary>
        /// Two documents selected in their list, the routing button opens the batch routing form:
        /// OK without a recipient is refused at the recipient's box; with one, each document gets
        /// its first step from the sender to the recipient.
        /// </summary>
        [Fact]
        public void TramitacaoEmLote_SemDestinatarioRecusadaGravaUmTramitePorDocumento()
        {
            // Suffix for the type, the documents and the authors.
            var sufixo = Apoio.Sufixo();
            AutorModel remetente, destinatario;
            // Two documents, with no e-mail setup.
            var documentos = NovosDocumentos(sufixo, 2, null, out remetente, out destinatario);
            ValidacaoExcecao recusa = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, documentos[0].TipoDocumento), formulario =>
                {
                    var lista = (DocumentosListarView) formulario.Controls[0];
                    // Each case advances passo itself, so a case that waits returns false without
                    // moving on.
                    switch (passo)
                    {
                        case 0:
                            passo++;
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // SelectAll selects both documents, so the routing button opens the
                            // batch form.
                            CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                            // Opened modally from the message loop, answered at the next step.
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesTramitacoesToolSplitButton").PerformButtonClick()));
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                            // Waits for the batch routing form to open.
                            if (cadastro == null) return false;
                            passo++;
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "RemetenteAutorControl").Autor = remetente;
                            // Clears the recipient box's preselected author.
                            ProgramaFixture.Controle<DropDownSearchBoxEx>(CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "DestinatarioAutorControl"), "AutorDropDownSearchBox").SelectedNode = null;
                            // OK with no recipient is refused, and the form stays open.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick());
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "DestinatarioAutorControl").Autor = destinatario;
                            // The valid OK is posted, so the save runs outside this step.
                            cadastro.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick()));
                            return false;
                        default:
                            // The batch save showed no message.
                            Assert.Null(ProgramaFixture.FecharMensagem());
                            // Ends once the routing form has closed.
                            return Tela.Aberto<TramitacaoCadastrarView>() == null;
                    }
                });
            }

            Assert.Equal("DestinatarioAutorControl", recusa.Controle.Name);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                foreach (var documento in documentos)
                {
                    // Single: one step per document, each the first (Sequencia 1), from the sender
                    // to the recipient.
                    var tramite = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                    Assert.Equal(1, tramite.Sequencia);
                    Assert.Equal(remetente.Id, tramite.Remetente.Id);
                    Assert.Equal(destinatario.Id, tramite.Destinatario.Id);
                }
            }
        }

        /// <summary>
        /// From the document's routing list, the routing form in its several-recipients mode: OK
        /// with no recipient is refused at the recipients' box; two authors picked in the author
        /// search each get their own step from the sender, with the shared complement and the
        /// objective picked from the objectives.
        /// </summary>
        [Fact]
        public void TramitacaoMultiplosDestinatarios_SemDestinatarioRecusadaGravaUmTramitePorDestinatario()
        {
            // Suffix in every author's name, which is what the author search matches.
            var sufixo = Apoio.Sufixo();
            AutorModel remetente, destinatario;
            var documento = NovosDocumentos(sufixo, 1, null, out remetente, out destinatario).Single();
            // A third internal-body author, the second recipient to be picked.
            var outro = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Contabilidade " + sufixo, Apelido = "Contabilidade " + sufixo, Publicar = true };
            // An objective for the recipients' panel, picked by its Id.
            var objetivo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Ciência " + sufixo, Descricoes = "Ciências" };
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                sl.Get<IRepositorio<AutorModel>>().Salvar(outro);
                sl.Get<IRepositorio<TipoModel>>().Salvar(objetivo);
                uow.Salvar();
            }

            ValidacaoExcecao recusa = null;
            // -1 makes the assert of 2 fail if the grid is never read.
            var escolhidos = -1;
            ExecutarTramitacoes(documento,
                (formulario, lista) =>
                {
                    CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesIncluirToolButton").PerformClick();
                    return true;
                },
                (formulario, lista) =>
                {
                    var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                    // Waits for the routing form to open.
                    if (cadastro == null) return false;
                    CadastroDocumentoTests.Campo<AutorControl>(cadastro.Controle, "RemetenteAutorControl").Autor = remetente;
                    // Switches the form to several recipients.
                    CadastroDocumentoTests.Campo<CheckBox>(cadastro.Controle, "MultiplosDestinatariosCheckBox").Checked = true;
                    // OK with no recipients is refused, at the recipients' group box.
                    recusa = Assert.Throws<ValidacaoExcecao>(() => CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick());
                    CadastroDocumentoTests.Campo<MemoTextBox>(cadastro.Controle, "DestinatariosComplementoTextBox").Text = "Ciência " + sufixo;
                    Tipos.Tela.Escolher<TipoModel>(CadastroDocumentoTests.Campo<ComboBox>(cadastro.Controle, "DestinatariosObjetivoComboBox"), f => f.Id == objetivo.Id);
                    // The author search is modal: answered by the next step.
                    cadastro.BeginInvoke(new Action(() => Tela.Item(cadastro, "DestinatariosAcoesIncluirToolButton").PerformClick()));
                    return true;
                },
                (formulario, lista) =>
                {
                    // Waits for the modal author search to open.
                    var pesquisa = Tela.Aberto<PesquisaAutoresView>();
                    if (pesquisa == null) return false;
                    // Searching by the suffix finds Protocolo, Compras and Contabilidade. Every
                    // row but the sender's is selected, which leaves 2 recipients.
                    Tela.Controle<TextBox>(pesquisa, "NomeTextBox").Text = sufixo;
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    var encontrados = Tela.Controle<DataGridView>(pesquisa, "ListaGridView");
                    encontrados.ClearSelection();
                    foreach (DataGridViewRow linha in encontrados.Rows)
                        linha.Selected = !linha.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, remetente.Nome));
                    // Returns the selected authors to the routing form's recipients grid.
                    Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                    return true;
                },
                (formulario, lista) =>
                {
                    // Waits for the search to close.
                    if (Tela.Aberto<PesquisaAutoresView>() != null) return false;
                    var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                    // Rows in the recipients grid, asserted below to be 2.
                    escolhidos = CadastroDocumentoTests.Campo<DataGridView>(cadastro.Controle, "DestinatariosGridView").Rows.Count;
                    // OK is posted, so the save of the steps runs outside this step.
                    cadastro.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick()));
                    return true;
                },
                (formulario, lista) =>
                {
                    // The save showed no message.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    // The steps are saved under the program's progress window (a plain Form), then
                    // the form is cleared: it is closed once that is over.
                    if (ProgramaFixture.Laco()?.GetType() == typeof(Form)) return false;
                    using (var session = _programa.Banco.SessionFactory.OpenSession())
                    {
                        // Waits until both steps are saved.
                        if (session.Query<TramitacaoModel>().Count(w => w.Documento.Id == documento.Id) < 2) return false;
                    }
                    var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                    // Closes the routing form if it is still open.
                    if (cadastro != null) cadastro.Close();
                    return true;
                },
                (formulario, lista) =>
                {
                    // Closing the cleared form may ask whether to save it: no.
                    ProgramaFixture.FecharMensagem();
                    // Ends once the routing form is gone.
                    return Tela.Aberto<TramitacaoCadastrarView>() == null;
                });

            // The empty recipients were refused at their group box.
            Assert.Equal("DestinatariosGroupBox", recusa.Controle.Name);
            Assert.Equal(2, escolhidos);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var tramites = session.Query<TramitacaoModel>().Where(w => w.Documento.Id == documento.Id).ToList();
                // The saved recipients match the two picked, compared in Id order.
                Assert.Equal(new[] { destinatario.Id, outro.Id }.OrderBy(o => o), tramites.Select(s => s.Destinatario.Id).OrderBy(o => o));
                Assert.All(tramites, t => Assert.Equal(remetente.Id, t.Remetente.Id));
                Assert.All(tramites, t => Assert.Equal("Ciência " + sufixo, t.Complemento));
                Assert.All(tramites, t => Assert.Equal(objetivo.Id, t.Objetivo.Id));
            }
        }

        /// <summary>
        /// In the several-recipients mode, a document linked through the recipients' panel takes
        /// the generate options away; going back to "no document" gives both of them back.
        /// </summary>
        [Fact]
        public void TramitacaoMultiplosDestinatarios_SemDocumentoDevolveAsOpcoesDeGerar()
        {
            // Suffix for the type, the documents and the authors.
            var sufixo = Apoio.Sufixo();
            AutorModel remetente, destinatario;
            // Document 1 is routed, and document 2, of the same type, is the one linked.
            var documentos = NovosDocumentos(sufixo, 2, null, out remetente, out destinatario);
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // Entrar returns the user who gets the Destinatarios attribution for the type.
                var usuario = Apoio.Entrar(sl);
                // The types the recipients' panel may link (the user's Destinatarios attribution).
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Destinatarios, TipoDocumento = sl.Get<ISession>().Get<TipoDocumentoModel>(documentos[0].TipoDocumento.Id), Entidade = usuario });
                uow.Salvar();
            }

            // All three stay null if step 0 never runs, which makes the asserts fail.
            bool? vinculado = null, gerar = null, gerarSub = null;
            var passos = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<TramitacaoCadastrarView>(sl, TipoModulo.DocumentosTramitacoesCadastro) { Text = "Tramitação" };
                    // Routing form on the first document.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<DocumentoModel>(documentos[0].Id));
                    return formulario;
                }, formulario =>
                {
                    var cadastro = (TramitacaoCadastrarView) formulario.Controls[0];
                    switch (passos++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<CheckBox>(cadastro, "MultiplosDestinatariosCheckBox").Checked = true;
                            // Picks linking an existing document in the recipients' panel.
                            CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosVincularDocumentoRadioButton").Checked = true;
                            var vincular = CadastroDocumentoTests.Campo<VincularGerarDocumentosView>(cadastro, "DestinatariosVincularGerarDocumentosControle");
                            var tipos = Tela.Controle<ComboBox>(vincular, "DocumentoComboBox");
                            // Chooses the document type by its text.
                            Tipos.Tela.Escolher<Vinculo>(tipos, f => f.Texto == documentos[1].TipoDocumento.Descricao);
                            Tela.Controle<RegexMaskedTextBox>(vincular, "NumeroTextBox").Text = "2";
                            // Number 2 of the current year is documents[1], numbered by
                            // NovosDocumentos' loop.
                            Tela.Controle<RegexMaskedTextBox>(vincular, "AnoTextBox").Text = DateTime.Today.Year.ToString();
                            Tela.Controle<Button>(vincular, "LocalizarButton").PerformClick();
                            // True only if the search found documents[1] and both generate options
                            // are now disabled.
                            vinculado = vincular.Documento != null && vincular.Documento.Id == documentos[1].Id
                                        && !CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosGerarDocumentoRadioButton").Enabled
                                        && !CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosGerarSubDocumentoRadioButton").Enabled;
                            // Going back to no document must enable both generate options again.
                            CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosSemDocumentoRadioButton").Checked = true;
                            gerar = CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosGerarDocumentoRadioButton").Enabled;
                            gerarSub = CadastroDocumentoTests.Campo<RadioButton>(cadastro, "DestinatariosGerarSubDocumentoRadioButton").Enabled;
                            // Posted close, so the next call can answer any question the close
                            // raises.
                            formulario.BeginInvoke((Action) formulario.Close);
                            return false;
                        default:
                            // Closing the unsaved routing may ask whether to save it: no.
                            ProgramaFixture.FecharMensagem();
                            // Ends once the form is hidden.
                            return !formulario.Visible;
                    }
                });
            }

            Assert.True(vinculado);
            Assert.True(gerar);
            Assert.True(gerarSub);
        }

        /// <summary>
        /// A recipient's deadline in the several-recipients grid: an impossible date leaves it as it
        /// was, and the masked cell cleared ("  /  /") removes it.
        /// </summary>
        [Fact]
        public void TramitacaoMultiplosDestinatarios_PrazoInvalidoMantidoEApagadoFicaSemPrazo()
        {
            // A grid row over a step with a deadline of 1 June 2026.
            var linha = new TramitacaoViewModel(new TramitacaoModel { DataPrazo = new DateTime(2026, 6, 1) });
            // 31 February is no date, so the deadline stays 1 June.
            linha.DataLimite = "31/02/2026";
            Assert.Equal(new DateTime(2026, 6, 1), linha.Dados.DataPrazo);
            // The cleared mask "  /  /" sets the deadline to null.
            linha.DataLimite = "  /  /";
            Assert.Null(linha.Dados.DataPrazo);
        }

        /// <summary>
        /// A routing rule (objective, result, next recipient and objective, deadline in days) and a
        /// routed document: Alterar opens the step in the routing form; the rule's result picked on
        /// the Resposta tab lists the rule on the next-step tab, choosing it fills the deadline, and
        /// Salvar saves the answer and the next step the rule proposes.
        /// </summary>
        [Fact]
        public void ListaTramitacoes_ResultadoComRegraGravaOProximoTramite()
        {
            var sufixo = Apoio.Sufixo();
            AutorModel remetente, destinatario;
            var documento = NovosDocumentos(sufixo, 1, null, out remetente, out destinatario).Single();
            // Plenário, the next recipient the rule proposes.
            var plenario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Plenário " + sufixo, Apelido = "Plenário " + sufixo, Publicar = true };
            TipoModel parecer, favoravel, votacao;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                sl.Get<IRepositorio<AutorModel>>().Salvar(plenario);
                // Parecer is the first step's objective and Votação the next step's, and Parecer
                // favorável is the result that triggers the rule.
                parecer = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + sufixo, Descricoes = "Pareceres" };
                votacao = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Votação " + sufixo, Descricoes = "Votações" };
                favoravel = new TipoModel { Tipo = Tipo.TramitacaoResultado, Descricao = "Parecer favorável " + sufixo, Descricoes = "Pareceres favoráveis" };
                foreach (var tipo in new[] { parecer, votacao, favoravel }) sl.Get<IRepositorio<TipoModel>>().Salvar(tipo);
                // Both objectives are linked to internal bodies.
                var objetivo = new TipoPorAutorModel { Tipo = parecer, TipoAutor = TipoAutor.OrgaoInterno };
                var proximo = new TipoPorAutorModel { Tipo = votacao, TipoAutor = TipoAutor.OrgaoInterno };
                sl.Get<IRepositorio<TipoPorAutorModel>>().Salvar(objetivo);
                sl.Get<IRepositorio<TipoPorAutorModel>>().Salvar(proximo);
                // The result is offered under the Parecer objective.
                var resultado = new SubTipoPorAutorModel(objetivo, favoravel);
                sl.Get<IRepositorio<SubTipoPorAutorModel>>().Salvar(resultado);
                // The rule sends to Plenário with objective Votação and a deadline of 10 calendar
                // days.
                var regra = new TramitacaoRegraModel.RegraModel(plenario, proximo) { Prazo = { Dias = 10, TipoContagem = TipoPrazoContagem.DiasCorridos } };
                // The rule applies to objective Parecer with result favorável.
                sl.Get<IRepositorio<TramitacaoRegraModel>>().Salvar(new TramitacaoRegraModel(objetivo, resultado, regra));
                // The first step, from sender to recipient, for Parecer, is the step Alterar
                // opens.
                sl.Get<IRepositorio<TramitacaoModel>>().Salvar(new TramitacaoModel { Documento = documento, Sequencia = 1, DataEnvio = DateTime.Today, Remetente = remetente, Destinatario = destinatario, Objetivo = parecer });
                uow.Salvar();
            }

            // -1 makes the assert of 1 fail if the rules grid is never read.
            var regras = -1;
            DateTime? prazo = null;
            ExecutarTramitacoes(documento,
                (formulario, lista) =>
                {
                    var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView");
                    // The first row is made current, so Alterar opens it.
                    grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                (formulario, lista) =>
                {
                    var cadastro = Tela.Aberto<TramitacaoCadastrarView>();
                    // Waits for the routing form to open.
                    if (cadastro == null) return false;
                    // The next step's send date (a Monday) the rule's deadline counts from.
                    CadastroDocumentoTests.Campo<DateTextBox>(cadastro.Controle, "ProximoTramiteDataEnvioTextBox").Date = new DateTime(2037, 6, 1);
                    // Picking the favorable result lists the matching rule on the next-step tab.
                    Tipos.Tela.Escolher<TipoModel>(CadastroDocumentoTests.Campo<ComboBox>(cadastro.Controle, "RespostaResultadoComboBox"), f => f.Id == favoravel.Id);
                    var proximos = CadastroDocumentoTests.Campo<DataGridView>(cadastro.Controle, "ProximoTramiteRegraDataGridView");
                    // Rules listed, asserted below to be 1.
                    regras = proximos.Rows.Count;
                    // Making the rule's row current fills the deadline: 1 June 2037 plus 10
                    // calendar days is 11 June.
                    proximos.CurrentCell = proximos.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // The deadline the rule filled in.
                    prazo = CadastroDocumentoTests.Campo<DateTextBox>(cadastro.Controle, "ProximoTramiteDataPrazoTextBox").NullDate;
                    CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                    return true;
                },
                (formulario, lista) =>
                {
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    // Ends once the routing form has closed.
                    return Tela.Aberto<TramitacaoCadastrarView>() == null;
                });

            Assert.Equal(1, regras);
            Assert.Equal(new DateTime(2037, 6, 11), prazo);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var tramites = session.Query<TramitacaoModel>().Where(w => w.Documento.Id == documento.Id).OrderBy(o => o.Sequencia).ToList();
                // The first step's answer has the favorable result.
                Assert.Equal(favoravel.Id, tramites[0].Resposta.Resultado.Id);
                // Saving the answer added a second step.
                Assert.Equal(2, tramites.Count);
                Assert.Equal(plenario.Id, tramites[1].Destinatario.Id);
                // The next step goes from the first step's recipient to Plenário, with Votação,
                // sent on 1 June and with the computed deadline.
                Assert.Equal(destinatario.Id, tramites[1].Remetente.Id);
                Assert.Equal(votacao.Id, tramites[1].Objetivo.Id);
                Assert.Equal(new DateTime(2037, 6, 1), tramites[1].DataEnvio);
                Assert.Equal(prazo, tramites[1].DataPrazo);
            }
        }

        /// <summary>
        /// A type with routings whose list module a new group may use, the administrator in that
        /// group (the deadline and routing relations offer the types the user's groups may use), a
        /// document of it, a sender, a recipient and the first routing step to him, open, with the
        /// given deadline and a complement unique to the test.
        /// </summary>
        private TramitacaoModel NovoTramite(string sufixo, DateTime? prazo, out GrupoUsuarioModel vinculo)
        {
            // All of it is committed in one scope before the step is returned.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The logged-in administrator, who joins the new group below.
                var usuario = Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Requerimento " + sufixo);
                // Turns on the type's routing flag.
                tipo.Flags.TemTramitacoes = true;
                // Document number 7, dated 2 March of the current year.
                var documento = new DocumentoModel(tipo, 7, new DateTime(DateTime.Today.Year, 3, 2)) { Assunto = "Prazo " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                var remetente = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Secretaria " + sufixo, Apelido = "Secretaria " + sufixo, Publicar = true };
                var destinatario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Finanças " + sufixo, Apelido = "Finanças " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(remetente);
                sl.Get<IRepositorio<AutorModel>>().Salvar(destinatario);
                // Sent eight days ago, open, with the given deadline and an "Informar" complement
                // that searches and reports look for.
                var tramite = new TramitacaoModel { Documento = documento, Sequencia = 1, DataEnvio = DateTime.Today.AddDays(-8), DataPrazo = prazo, Remetente = remetente, Destinatario = destinatario, Complemento = "Informar " + sufixo };
                sl.Get<IRepositorio<TramitacaoModel>>().Salvar(tramite);
                var grupo = new GrupoModel { Nome = "Prazos " + sufixo };
                sl.Get<ISession>().Save(grupo);
                // The membership kept in vinculo, which Sair deletes.
                vinculo = new GrupoUsuarioModel { Grupo = grupo, Usuario = usuario };
                sl.Get<ISession>().Save(vinculo);
                var permissao = new PermissaoModel { Entidade = grupo, Modulo = tipo.ModuloVinculo.Modulo };
                // GrantAll gives the group every right on the type's module.
                permissao.GrantAll();
                sl.Get<ISession>().Save(permissao);
                uow.Salvar();
                return tramite;
            }
        }

        /// <summary>
        /// The administrator leaves the group again, as other tests expect him.
        /// </summary>
        private void Sair(GrupoUsuarioModel vinculo)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // The membership is loaded by Id in this scope's session and deleted.
                sl.Get<ISession>().Delete(sl.Get<ISession>().Get<GrupoUsuarioModel>(vinculo.Id));
                uow.Salvar();
            }
        }

        /// <summary>
        /// The deadline control, as the menu opens it, lists the open routing of a permitted type
        /// whose deadline is near (the user's default range: from months ago to five days ahead):
        /// with no type checked the search is refused; with the type and the complement the step
        /// is listed and the detailed report of the search shows it; Alterar opens it in the
        /// routing form, where a response date closes it, and the list searched again on closing
        /// no longer shows it.
        /// </summary>
        [Fact]
        public void ControlePrazos_SemTipoRecusadaListaETramiteRespondidoSai()
        {
            // Suffix that makes the complement the search filters by.
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // Deadline two days ahead, inside the default five-day range.
            var tramite = NovoTramite(sufixo, DateTime.Today.AddDays(2), out vinculo);
            ValidacaoExcecao recusa = null;
            var listados = -1;
            // Rows after the step is answered, asserted to be 0.
            var depois = -1;
            string texto = null;
            var passos = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        // Opens the deadline control for module ControlePrazos and loads it.
                        var formulario = new Formulario<ControlePrazosView>(sl, TipoModulo.ControlePrazos) { Text = "Controle de Prazos" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        var prazos = (ControlePrazosView) formulario.Controls[0];
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(prazos, "ListaGridView");
                        switch (passos++)
                        {
                            case 0:
                                var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(prazos, "DocumentoCheckBoxComboBox");
                                var pesquisar = CadastroDocumentoTests.Campo<SplitButton>(prazos, "PesquisarSplitButton");
                                // With no type checked, the search is refused.
                                tipos.UncheckAll();
                                recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());
                                // Checks this test's type and the "Informar" complement, so the
                                // search finds just its step.
                                tipos.CheckBoxItems.Single(s => s.Text == tramite.Documento.TipoDocumento.Descricao).Checked = true;
                                CadastroDocumentoTests.Campo<TextBoxEx>(prazos, "ComplementoTextBox").Text = "Informar " + sufixo;
                                pesquisar.PerformClick();
                                return false;
                            case 1:
                                // Rows found, asserted to be 1.
                                listados = grade.Rows.Count;
                                // Opens the detailed report of the search.
                                Tela.Item(formulario, "AcoesRelacaoDetalhadaMenuItem").PerformClick();
                                return false;
                            case 2:
                                // The preview runs on its own thread: read there, closed by its own thread.
                                var relatorio = Tela.Aberto<RelatorioView>();
                                // Repeats until the preview has opened.
                                if (relatorio == null) { passos--; return false; }
                                var arquivo = Path.GetTempFileName();
                                ((ReportDocument) Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                                texto = File.ReadAllText(arquivo);
                                File.Delete(arquivo);
                                relatorio.BeginInvoke((Action) relatorio.Close);
                                return false;
                            case 3:
                                // Waits for the preview to close.
                                if (Tela.Aberto<RelatorioView>() != null) { passos--; return false; }
                                // Selects the found step so that Alterar opens it.
                                grade.Rows[0].Selected = true;
                                CadastroDocumentoTests.Campo<ToolStripButton>(prazos, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 4:
                                var cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                                // A response date of today closes the step.
                                CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "RespostaDataTextBox").Date = DateTime.Today;
                                CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick();
                                return false;
                            default:
                                // Waits for the routing form to close.
                                if (Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Any()) return false;
                                // The list, searched again on closing, no longer shows the
                                // answered step.
                                depois = grade.Rows.Count;
                                return true;
                        }
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            Assert.Equal("DocumentoCheckBoxComboBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            // The report holds its title and the step's complement.
            Assert.Contains("Relatório de Controle de Prazos", texto);
            Assert.Contains("Informar " + sufixo, texto);
            Assert.Equal(0, depois);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // The response date was saved.
                Assert.Equal(DateTime.Today, session.Get<TramitacaoModel>(tramite.Id).Resposta.Data);
            }
        }

        /// <summary>
        /// The deadline control searched by the recipient's type while sorted by sender and
        /// recipient lists the open routing, as either choice alone does.
        /// </summary>
        [Fact]
        public void ControlePrazos_TipoDestinatarioOrdenadoPorRemetenteDestinatarioLista()
        {
            // Suffix that makes up the complement filter.
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            // An open step with a deadline two days ahead.
            var tramite = NovoTramite(sufixo, DateTime.Today.AddDays(2), out vinculo);
            var listados = -1;
            // The message of a failed search, asserted to stay null.
            string mensagem = null;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ControlePrazosView>(sl, TipoModulo.ControlePrazos) { Text = "Controle de Prazos" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        // A failed search's message box, closed so that its click returns.
                        var caixa = ProgramaFixture.FecharMensagem();
                        // When a message was up, it is recorded and the step runs again.
                        if (caixa != null)
                        {
                            mensagem = caixa;
                            return false;
                        }
                        var prazos = (ControlePrazosView) formulario.Controls[0];
                        // Reads the view's private Orders list through reflection to add a sort.
                        var ordens = (System.Collections.Generic.List<Ordernacao>) typeof(ControlePrazosView).GetField("Orders", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(prazos);
                        try
                        {
                            var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(prazos, "DocumentoCheckBoxComboBox");
                            tipos.UncheckAll();
                            tipos.CheckBoxItems.Single(s => s.Text == tramite.Documento.TipoDocumento.Descricao).Checked = true;
                            CadastroDocumentoTests.Campo<TextBoxEx>(prazos, "ComplementoTextBox").Text = "Informar " + sufixo;
                            // Filters by the recipient's type, internal body.
                            CadastroDocumentoTests.Campo<AutorControl>(prazos, "DestinatarioAutorControl").TipoAutor = TipoAutor.OrgaoInterno;
                            // The sort is added only if absent, so it is never there twice.
                            if (!ordens.Any(o => o.Campo == "RemetenteDestinatario"))
                                ordens.Add(new Ordernacao { Campo = "RemetenteDestinatario", Coluna = "remetenteDestinatarioDataGridViewTextBoxColumn", Ordem = SortOrder.Ascending });
                            CadastroDocumentoTests.Campo<SplitButton>(prazos, "PesquisarSplitButton").PerformClick();
                            // Rows found with the filter and the sort, asserted to be 1.
                            listados = CadastroDocumentoTests.Campo<DataGridView>(prazos, "ListaGridView").Rows.Count;
                        }
                        finally
                        {
                            // The sort is saved with the user's settings when the window closes.
                            ordens.RemoveAll(o => o.Campo == "RemetenteDestinatario");
                        }
                        // Ends after one search.
                        return true;
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            // No search failed.
            Assert.Null(mensagem);
            // The open step is listed.
            Assert.Equal(1, listados);
        }
    }
}
