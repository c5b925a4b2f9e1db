/*
 * Jobs of the protocol screens, each opened as the main menu opens it (the protocol list of a
 * numbering type) from the program's container with the administrator logged in, on data the test
 * enters; checked from a new session of the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Dados;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Autofac;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Xunit;
using DocumentosCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using ProtocolosListarView = Cydebex.Siscam.Desktop.Views.Protocolos.ListarView;
using ProtocolosCadastrarView = Cydebex.Siscam.Desktop.Views.Protocolos.CadastrarView;
using LoteView = Cydebex.Siscam.Desktop.Views.Protocolos.LoteView;
using EtiquetasView = Cydebex.Siscam.Desktop.Views.Protocolos.EtiquetasView;
using CadastrarEnviarView = Cydebex.Siscam.Desktop.Views.Protocolos.CadastrarEnviarView;
using EnviarView = Cydebex.Siscam.Desktop.Views.Protocolos.EnviarView;
using ProtocoloInterno = Cydebex.Siscam.Desktop.Views.ProtocoloInterno;
using ProtocoloPreliminar = Cydebex.Siscam.Desktop.Views.ProtocoloPreliminar;
using ProtocoloExterno = Cydebex.Siscam.Desktop.Views.ProtocoloExterno;

namespace Cydebex.Siscam.Tests.Protocolos
{
    /// <summary>
    /// xUnit hands every class of this collection the same ProgramaFixture and runs the
    /// collection's tests one after another. The tests change settings held by its container
    /// (Configuracao2), the process PATH and a local port, and put them back in finally blocks, so
    /// no other test of the collection sees those changes.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class ProtocolosTests
    {
        /// <summary>
        /// The shared fixture: source of new scopes (NovoEscopo), of the container whose
        /// Configuracao2 the tests swap, and of the database behind Tela.Sessao.
        /// </summary>
        private readonly ProgramaFixture _programa;

        /// <summary>
        /// Called by xUnit with the collection's fixture; the class keeps no other state, so each
        /// test builds its own records.
        /// </summary>
        public ProtocolosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A document type of its own protocol numbering that the administrator may protocol (the
        /// type's Protocolo attribution to the user).
        /// </summary>
        private TipoDocumentoModel NovoTipoProtocolado()
        {
            // Everything is saved inside one UnidadeTrabalho and committed by uow.Salvar() before
            // the scope is disposed, so the screens opened later in other scopes find the type,
            // its numbering and the attribution stored.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The user Apoio.Entrar gives back is the entity of the attribution saved below,
                // so it is the user the screens must log in as for the type to be offered.
                var usuario = Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + Apoio.Sufixo());
                // An annual numbering of the type's own, so the list opened on it holds only this
                // test's protocols, and a new protocol of it starts at 1, as the CadastrarEnviar
                // test asserts.
                var protocolo = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Protocolo " + tipo.Descricao, Descricoes = "Protocolos" };
                sl.Get<IRepositorio<TipoNumeracaoModel>>().Salvar(protocolo);
                // The numbering is saved first and only then set on the type, which is saved again
                // with the link.
                tipo.TipoNumeracaoProtocolo = protocolo;
                sl.Get<IRepositorio<TipoDocumentoModel>>().Salvar(tipo);
                // Without this Protocolo attribution the document combo box of the protocol form
                // does not list the type, and Escolher in the tests finds no entry.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Protocolo, TipoDocumento = tipo, Entidade = usuario });
                uow.Salvar();
                // Returned after the commit; callers only read its Id, Descricao and
                // TipoNumeracaoProtocolo.Id, and load fresh copies in their own sessions.
                return tipo;
            }
        }

        [Fact]
        public void Protocolo_CadastrarPelaLista_GeraODocumentoProtocolado()
        {
            // A type of its own per test, so the query by TipoDocumento.Id at the end finds only
            // the document this test made.
            var tipo = NovoTipoProtocolado();
            var assunto = "Pedido " + Apoio.Sufixo();
            var ano = DateTime.Today.Year;
            // passo counts the turns of the callback; ProgramaFixture.Executar calls it again
            // until it returns true.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ProtocolosListarView>(sl, TipoModulo.ProtocolosLista);
                    // The numbering is loaded again in the list's own Session, not taken from
                    // tipo, whose scope was disposed when NovoTipoProtocolado returned.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoNumeracaoModel>(tipo.TipoNumeracaoProtocolo.Id));
                    return formulario;
                }, formulario =>
                {
                    // Checked on every turn, so a message box raised by any step fails the test at
                    // the next turn with its text.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    switch (passo)
                    {
                        case 0:
                            passo++;
                            // Incluir opens the protocol form; it is read only at the next turn,
                            // once the click has been handled.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            passo++;
                            var cadastro = Tela.Aberto<ProtocolosCadastrarView>().Controle;
                            var documentos = Tela.Controle<ComboBox>(cadastro, "DocumentoComboBox");
                            Tipos.Tela.Escolher<Vinculo>(documentos, f => f.Texto == tipo.Descricao);
                            // Number 31, the current year and 10:20 are the values asserted on the
                            // stored protocol at the end.
                            Tela.Campo<TextBox>(cadastro, "NumeroTextBox").Text = "31";
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraTextBox").Text = "10:20";
                            // The document form opens as a dialog, answered by the next step.
                            Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                            // The protocol form is closed right after OK; the document form it
                            // opened is what the next step waits for.
                            cadastro.ParentForm.Close();
                            return false;
                        case 2:
                            var documento = Tela.Aberto<DocumentosCadastrarView>();
                            // The document form may need several turns to show; passo stays at 2
                            // until it is open.
                            if (documento == null) return false;
                            passo++;
                            Tela.Campo<MemoTextBox>(documento.Controle, "AssuntoTextBox").Text = assunto;
                            Tela.Campo<Button>(documento.Controle, "OkButton").PerformClick();
                            return false;
                        default:
                            // Extra turns for the save to finish: passo reaches the default at 3,
                            // then 3 > 4 and 4 > 4 are false, and 5 > 4 ends the run on the third
                            // turn.
                            return passo++ > 4;
                    }
                });
            }

            // A session opened after the screens are closed, so the values read are those stored,
            // not those held in the screens' sessions.
            using (var session = Tela.Sessao(_programa))
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal(assunto, documento.Assunto);
                Assert.Equal(31, documento.Protocolo.Numero);
                Assert.Equal(ano, documento.Protocolo.Ano);
                // Only the time of day is compared; the date part of Hora is not checked.
                Assert.Equal(new TimeSpan(10, 20, 0), documento.Protocolo.Hora.TimeOfDay);
            }
        }
    
        /// <summary>
        /// With the setting ProtocoloCadastrarEnviar, protocolling from the list opens the document
        /// form with its Tramitação tab (CadastrarEnviarView + EnviarView): a recipient chosen and
        /// "use the author" as sender, OK with no author on the document is refused at the author
        /// control; with an author added the document is saved with its first routing step, sent by
        /// that author to the recipient, numbered (document and protocol, no number typed) and
        /// named as through the document form.
        /// </summary>
        [Fact]
        public void Protocolo_CadastrarEnviar_GravaODocumentoComAPrimeiraTramitacao()
        {
            // The type must be protocolled by the administrator so that the list's protocol form
            // offers it, as in the test above.
            var tipo = NovoTipoProtocolado();
            // A type with authors: its form has the Autores tab the sender check points at.
            Tela.Gravar(_programa, session => session.Get<TipoDocumentoModel>(tipo.Id).Flags.TemAutorias = true);
            // One suffix for both authors and the subject, so the test's records can be told apart
            // from those of other tests.
            var sufixo = Apoio.Sufixo();
            var assunto = "Enviar " + sufixo;
            AutorModel autor, destinatario;
            // The two authors are committed in their own scope before the screens open, so the
            // recipient combo box and the author control can find them.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                autor = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Gabinete " + sufixo, Apelido = "Gabinete " + sufixo, Publicar = true };
                destinatario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Secretaria " + sufixo, Apelido = "Secretaria " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(autor);
                sl.Get<IRepositorio<AutorModel>>().Salvar(destinatario);
                uow.Salvar();
            }

            // Set inside the delegate queued below when OK is refused; step 3 waits on it, and the
            // final assert reads the control named in it.
            ValidacaoExcecao recusa = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                // The setting is changed on the instance sl resolves and restored in the finally
                // block, whether or not the run passes.
                var configuracao = sl.Get<Configuracao2>();
                var anterior = configuracao.ProtocoloCadastrarEnviar;
                // With ProtocoloCadastrarEnviar on, the document form opened from the protocol
                // form is the sending variant, which step 2 asserts.
                configuracao.ProtocoloCadastrarEnviar = true;
                try
                {
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = Tela.Abrir<ProtocolosListarView>(sl, TipoModulo.ProtocolosLista);
                        formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoNumeracaoModel>(tipo.TipoNumeracaoProtocolo.Id));
                        return formulario;
                    }, formulario =>
                    {
                        // Same guard as the first protocol test: any message box open at a turn
                        // fails the test with its text.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        switch (passo)
                        {
                            case 0:
                                passo++;
                                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                                return false;
                            case 1:
                                passo++;
                                // No number or year is typed here: the protocol is numbered by the
                                // type's numbering, which gives 1 to its first protocol.
                                var cadastro = Tela.Aberto<ProtocolosCadastrarView>().Controle;
                                var documentos = Tela.Controle<ComboBox>(cadastro, "DocumentoComboBox");
                                Tipos.Tela.Escolher<Vinculo>(documentos, f => f.Texto == tipo.Descricao);
                                // The document form opens as a dialog, answered by the next step.
                                Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                                cadastro.ParentForm.Close();
                                return false;
                            case 2:
                                // Opened as the document form, of the key DocumentosEnvioCadastro.
                                var documento = Tela.Aberto<DocumentosCadastrarView>();
                                if (documento == null) return false;
                                // The form's view is the sending variant (CadastrarEnviarView), so
                                // its Enviar part and recipient combo box are present.
                                Assert.IsType<CadastrarEnviarView>(documento.Controle);
                                passo++;
                                Tela.Campo<MemoTextBox>(documento.Controle, "AssuntoTextBox").Text = assunto;
                                // The sending part is a member of the document view, read by name
                                // as Enviar; its combo box lists the recipients.
                                var enviar = Tela.Campo<EnviarView>(documento.Controle, "Enviar");
                                var destinatarios = Tela.Controle<ComboBox>(enviar, "DestinatarioAutorComboBox");
                                // Only the recipient is chosen; the sender is left as the
                                // document's author, and the document has none yet, so the first
                                // OK is refused.
                                Tipos.Tela.Escolher<AutorViewModel>(destinatarios, f => f.Id == destinatario.Id);
                                // Saving may ask or tell (modal): clicked outside this step.
                                documento.BeginInvoke((Action)(() =>
                                {
                                    // PerformClick runs inside the queued delegate, so the
                                    // ValidacaoExcecao it throws reaches this catch and not the
                                    // message loop.
                                    try { Tela.Campo<Button>(documento.Controle, "OkButton").PerformClick(); }
                                    catch (ValidacaoExcecao ex) { recusa = ex; }
                                }));
                                return false;
                            case 3:
                                // Turns pass with passo at 3 until the refusal has been caught by
                                // the delegate.
                                if (recusa == null) return false;
                                passo++;
                                // The same document form, still open because the save was refused.
                                documento = Tela.Aberto<DocumentosCadastrarView>();
                                // The author is set on the author control and added through the
                                // Autores toolbar, which gives the document the author the sender
                                // check wants.
                                Tela.Campo<AutorControl>(documento.Controle, "autorControl1").Autor = autor;
                                Tela.Item(documento, "AutoresAcoesIncluirToolButton").PerformClick();
                                // Second OK, queued as the first; this time the save goes through
                                // and the form closes.
                                documento.BeginInvoke((Action)(() => Tela.Campo<Button>(documento.Controle, "OkButton").PerformClick()));
                                return false;
                            default:
                                // passo only grows once the document form is closed, since &&
                                // stops before passo++: from 4, the turns at 4, 5 and 6 return
                                // false and the one at 7 returns true.
                                return Tela.Aberto<DocumentosCadastrarView>() == null && passo++ > 6;
                        }
                    });
                }
                finally
                {
                    configuracao.ProtocoloCadastrarEnviar = anterior;
                }
            }

            // The refusal names the control it is about; autorControl1 is the author control that
            // step 3 then fills.
            Assert.Equal("autorControl1", recusa.Controle.Name);
            using (var session = Tela.Sessao(_programa))
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal(assunto, documento.Assunto);
                // The first numbers of the type's own numberings.
                Assert.Equal(1, documento.Protocolo.Numero);
                Assert.Equal(1, documento.Numero);
                // A description of the type's name, a space and number/year: for a type "Ofício X"
                // and the year 2025 it reads "Ofício X 1/2025".
                Assert.Equal(tipo.Descricao + " 1/" + documento.Ano, documento.Descricao);
                // Single: the saved document has exactly one routing step, which is its first,
                // sent by the author to the chosen recipient.
                var tramite = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal(1, tramite.Sequencia);
                Assert.Equal(autor.Id, tramite.Remetente.Id);
                Assert.Equal(destinatario.Id, tramite.Destinatario.Id);
            }
        }

        /// <summary>
        /// A dispatch sent by the administrator (internal or preliminary) of a new document type the
        /// administrator is attributed to handle.
        /// </summary>
        private ProtocoloInternoModel NovoEnviado(TipoProtocoloInternoDados tipoProtocolo, TipoAtribuicao atribuicao)
        {
            // The type, the attribution and the dispatch are committed together, so the list
            // screens opened afterwards see a dispatch they may handle.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                // A new type per call, so the dispatch's subject, which holds the type's
                // description, is found alone by a search on it.
                var tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + Apoio.Sufixo());
                // The attribution kind must match the list (ProtocoloInterno or
                // ProtocoloPreliminar) the dispatch is handled in.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = atribuicao, TipoDocumento = tipo, Entidade = usuario });
                // One instant for all dates: DataDocumento and DataEnvio take its date, HoraEnvio
                // the whole value; the deferral test compares the receiving date with today.
                var agora = DateTime.Now;
                var enviado = new ProtocoloInternoModel
                {
                    Tipo = tipoProtocolo, Status = StatusProcotoloInterno.Enviado, TipoDocumento = tipo, Numero = 5, Ano = agora.Year,
                    DataDocumento = agora.Date, DataEnvio = agora.Date, HoraEnvio = agora, UsuarioEnvio = usuario, Assunto = "Pedido interno " + tipo.Descricao
                };
                sl.Get<IRepositorio<ProtocoloInternoModel>>().Salvar(enviado);
                uow.Salvar();
                // Returned after the commit, so its Id identifies the stored row the tests read
                // back.
                return enviado;
            }
        }

        [Fact]
        public void ProtocoloInterno_ReceberPelaLista_GeraODocumentoEMarcaRecebido()
        {
            // Internal dispatch with the ProtocoloInterno attribution, so the internal list shows
            // it and its Receber acts on it.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);

            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ProtocoloInterno.ListarView>(sl, TipoModulo.ProtocoloInterno);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    switch (passo)
                    {
                        case 0:
                            passo++;
                            // Searched by the dispatch's subject, which must give one row; that
                            // row is selected before Receber, which acts on the selection.
                            Tela.Controle<TextBox>(formulario, "AssuntoTextBox").Text = enviado.Assunto;
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                            Assert.Equal(1, grade.Rows.Count);
                            grade.Rows[0].Selected = true;
                            Tela.Item(formulario, "AcoesReceberToolButton").PerformClick();
                            return false;
                        case 1:
                            passo++;
                            // Receber opens the document form of the dispatch; OK there saves the
                            // document and receives the dispatch.
                            var cadastro = Tela.Aberto<ProtocoloInterno.CadastrarView>().Controle;
                            Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                            return false;
                        default:
                            // Waits for the save: passo enters at 2, then 2 > 3 and 3 > 3 are
                            // false and 4 > 3 ends the run on the third turn.
                            return passo++ > 3;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // Read fresh: the dispatch is now Recebido and points at a new document carrying
                // its subject and its type.
                var recebido = session.Get<ProtocoloInternoModel>(enviado.Id);
                Assert.Equal(StatusProcotoloInterno.Recebido, recebido.Status);
                Assert.Equal(enviado.Assunto, recebido.Documento.Assunto);
                Assert.Equal(enviado.TipoDocumento.Id, recebido.Documento.TipoDocumento.Id);
            }
        }

        /// <summary>
        /// Receiving a dispatch into a document of another type picked in the form: the form loads
        /// that type once and is drawn again at its content's size, which the view fills, and the
        /// document is saved with that type.
        /// </summary>
        [Fact]
        public void ProtocoloInterno_ReceberEmOutroTipo_GravaODocumentoDoTipoEscolhido()
        {
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
            // The second dispatch is only made for its type: a new type the administrator may also
            // handle, offered in the form's document combo box.
            var outro = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno).TipoDocumento;

            // Four steps after the search step; a step is retried at each turn until it returns
            // true.
            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado, formulario =>
            {
                Tela.Item(formulario, "AcoesReceberToolButton").PerformClick();
                return true;
            }, formulario =>
            {
                // The other type chosen in the open form; the form loads that type and is laid out
                // again before the next step.
                Tela.Escolher<Vinculo>(Tela.Campo<ComboBox>(Tela.Aberto<ProtocoloInterno.CadastrarView>().Controle, "DocumentoComboBox"), w => w.Id == outro.Id);
                return true;
            }, formulario =>
            {
                var cadastro = Tela.Aberto<ProtocoloInterno.CadastrarView>();
                // After the type change the form's client area and the view's size are equal, so
                // the view fills the form.
                Assert.Equal(cadastro.ClientSize, cadastro.Controle.Size);
                Tela.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                return true;
            }, formulario => Tela.Aberto<ProtocoloInterno.CadastrarView>() == null);

            using (var session = Tela.Sessao(_programa))
            {
                // Documento?. yields null when the dispatch has no document, which fails the
                // comparison instead of throwing.
                Assert.Equal(outro.Id, session.Get<ProtocoloInternoModel>(enviado.Id).Documento?.TipoDocumento.Id);
            }
        }

        /// <summary>
        /// The list of internal or preliminary dispatches as the menu opens it, searched by the
        /// dispatch's subject with its row selected, then the given steps.
        /// </summary>
        private void ExecutarLista<T>(TipoModulo modulo, ProtocoloInternoModel enviado, params Func<Form, bool>[] passos) where T : BaseView
        {
            // -1 means the search is not done yet; after it, passo indexes the steps and equals
            // passos.Length once all are done, so with three steps it runs -1, 0, 1, 2 and ends at
            // 3.
            var passo = -1;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<T>(sl, modulo);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    if (passo == -1)
                    {
                        // The subject box, the search button and the grid are shared by the
                        // internal and preliminary lists, so both can use this search.
                        Tela.Controle<TextBox>(formulario, "AssuntoTextBox").Text = enviado.Assunto;
                        Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                        var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                        // Exactly one row: the subject is unique to the dispatch, and a second
                        // match would select the wrong record.
                        Assert.Equal(1, grade.Rows.Count);
                        grade.Rows[0].Selected = true;
                        passo++;
                        return false;
                    }
                    // All steps done: true stops ProgramaFixture.Executar.
                    if (passo == passos.Length) return true;
                    // A step that returns false is called again at the next turn, which is how
                    // steps wait for a form or a question to open.
                    if (passos[passo](formulario)) passo++;
                    return false;
                });
            }
        }

        /// <summary>
        /// A dispatch of a councillor, the type's author kind: its list, searched by its subject,
        /// then in the advanced search by the author kind (Origem) alone, still lists it.
        /// </summary>
        private void PesquisarPelaOrigemDoAutor<T>(TipoModulo modulo, TipoProtocoloInternoDados tipoProtocolo, TipoAtribuicao atribuicao) where T : BaseView
        {
            // The dispatch's list depends on the call: the internal or the preliminary one, with
            // the attribution that fits it.
            var enviado = NovoEnviado(tipoProtocolo, atribuicao);
            Tela.Gravar(_programa, session =>
            {
                // The party's initials use the dispatch's Id, so each run saves a party of its
                // own.
                var partido = new PartidoModel { Sigla = "O" + enviado.Id, Descricao = "Partido " + enviado.Assunto, Descricoes = "Partidos" };
                var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "Autora " + enviado.Assunto, Apelido = "Autora", Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' };
                session.Save(partido);
                session.Save(vereador);
                // The type allows councillors as authors, so Vereador is offered as the author
                // kind of its documents.
                session.Save(new TipoDocumentoAutorModel { TipoDocumento = session.Get<TipoDocumentoModel>(enviado.TipoDocumento.Id), TipoAutor = TipoAutor.Vereador });
                // The councillor is the dispatch's author, which is what a search by author kind
                // has to match.
                session.Save(new ProtocoloInternoAutorModel { ProtocoloInterno = session.Get<ProtocoloInternoModel>(enviado.Id), Autor = vereador, Iniciativa = AutorIniciativa.Autor });
            });
            // -1 until the step runs, so a step that never ran fails the assert below.
            var listados = -1;
            ExecutarLista<T>(modulo, enviado, formulario =>
            {
                var avancada = Tela.Controle<CheckBox>(formulario, "PesquisaAvancadaCheckBox");
                // The advanced search shows the Origem combo box; Vereador is chosen there before
                // searching again.
                avancada.Checked = true;
                Tela.Escolher<TipoAutorDescricao>(Tela.Controle<ComboBox>(formulario, "AutoresOrigemComboBox"), w => w.Tipo == TipoAutor.Vereador);
                Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                listados = Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count;
                // The user's stored choice, as it was.
                avancada.Checked = false;
                return true;
            });
            // One row: the dispatch is still listed with the author kind in the search.
            Assert.Equal(1, listados);
        }

        [Fact]
        public void ProtocoloInterno_PesquisarPelaOrigemDoAutor_ListaOEnviado()
        {
            // The same check on the internal list.
            PesquisarPelaOrigemDoAutor<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
        }

        [Fact]
        public void ProtocoloPreliminar_PesquisarPelaOrigemDoAutor_ListaOEnviado()
        {
            // The same check on the preliminary list.
            PesquisarPelaOrigemDoAutor<ProtocoloPreliminar.ListarView>(TipoModulo.ProtocoloPreliminar, TipoProtocoloInternoDados.Preliminar, TipoAtribuicao.ProtocoloPreliminar);
        }

        /// <summary>
        /// A dispatch sent at 10:20 searched with that start time: "Menor" leaves it out,
        /// "Menor ou igual" lists it.
        /// </summary>
        [Fact]
        public void ProtocoloInterno_PesquisarPelaHoraDeEnvio_MenorOuIgualIncluiAHoraDigitada()
        {
            // Stored with the time 10:20 below, so the comparison with the typed start time is
            // exact to the minute.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
            Tela.Gravar(_programa, session => session.Get<ProtocoloInternoModel>(enviado.Id).HoraEnvio = new DateTime(1753, 1, 1, 10, 20, 0));
            var listados = new System.Collections.Generic.List<int>();
            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado, formulario =>
            {
                Tela.Controle<MaskedTextBoxEx>(formulario, "HoraEnvioInicialTextBox").Text = "10:20";
                // Both options run on the same typed time, one search each; the row counts are
                // kept in that order.
                foreach (var opcao in new[] { HoraOpcoes.Menor, HoraOpcoes.MenorOuIgual })
                {
                    Tela.Escolher<HoraOpcoesDescricao>(Tela.Controle<ComboBox>(formulario, "HoraOpcoesComboBox"), w => w.Tipo == opcao);
                    Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                    listados.Add(Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count);
                }
                return true;
            });
            // Menor leaves the dispatch out (0 rows) and Menor ou igual lists it (1 row), so the
            // typed time counts as reached.
            Assert.Equal(new[] { 0, 1 }, listados);
        }

        [Fact]
        public void ProtocoloPreliminar_Deferir_MarcaDeferidoPeloUsuario()
        {
            // A preliminary dispatch with the ProtocoloPreliminar attribution, so the preliminary
            // list shows it and allows deferring.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Preliminar, TipoAtribuicao.ProtocoloPreliminar);

            ExecutarLista<ProtocoloPreliminar.ListarView>(TipoModulo.ProtocoloPreliminar, enviado,
                formulario =>
                {
                    // The question is modal: asked outside this step, answered by the next.
                    formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "deferirToolStripMenuItem").PerformClick()));
                    // Done at once; the question opens from the queued click and the next step
                    // waits for it.
                    return true;
                },
                formulario => Tela.Responder("Yes"),
                formulario => Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                var deferido = session.Get<ProtocoloInternoModel>(enviado.Id);
                // Deferring stores the status, today's date as the receiving date and the
                // logged-in administrator as the receiving user.
                Assert.Equal(StatusProcotoloInterno.Deferido, deferido.Status);
                Assert.Equal(DateTime.Today, deferido.DataRecebimento);
                // The first entry of BancoDadosFixture.Administrador is compared with the login of
                // the receiving user.
                Assert.Equal(BancoDadosFixture.Administrador[0], deferido.UsuarioRecebimento.Login);
            }
        }

        [Fact]
        public void ProtocoloPreliminar_Finalizar_MarcaFinalizadoPeloUsuario()
        {
            // Same path as deferring, through the Finalizar item, then Yes.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Preliminar, TipoAtribuicao.ProtocoloPreliminar);

            ExecutarLista<ProtocoloPreliminar.ListarView>(TipoModulo.ProtocoloPreliminar, enviado,
                formulario =>
                {
                    formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "finalizarToolStripMenuItem").PerformClick()));
                    return true;
                },
                formulario => Tela.Responder("Yes"),
                formulario => Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                var finalizado = session.Get<ProtocoloInternoModel>(enviado.Id);
                Assert.Equal(StatusProcotoloInterno.Finalizado, finalizado.Status);
                // No receiving date is checked here, only the status and the user.
                Assert.Equal(BancoDadosFixture.Administrador[0], finalizado.UsuarioRecebimento.Login);
            }
        }

        /// <summary>The program's deletion question (DeleteForm, modal) answered Sim; false while none is open.</summary>
        private static bool Confirmar()
        {
            // The first DeleteForm open in the application; used as a step, it is retried until
            // the deletion question shows.
            var pergunta = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
            if (pergunta == null) return false;
            // Pressing SimButton answers the question; the deletion it confirms goes on in the
            // list.
            Tela.Controle<Button>(pergunta, "SimButton").PerformClick();
            return true;
        }

        [Fact]
        public void ProtocoloPreliminar_Excluir_ApagaOEnviado()
        {
            // A preliminary dispatch, deleted through the list's Excluir and the deletion
            // question.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Preliminar, TipoAtribuicao.ProtocoloPreliminar);

            ExecutarLista<ProtocoloPreliminar.ListarView>(TipoModulo.ProtocoloPreliminar, enviado,
                formulario =>
                {
                    formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesExcluirToolButton").PerformClick()));
                    return true;
                },
                formulario => Confirmar(),
                formulario => Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                // Get gives null: the dispatch's row is gone from the database.
                Assert.Null(session.Get<ProtocoloInternoModel>(enviado.Id));
            }
        }

        [Fact]
        public void ProtocoloPreliminar_Indeferir_GravaOMotivo()
        {
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Preliminar, TipoAtribuicao.ProtocoloPreliminar);
            var motivo = "Fora do prazo " + Apoio.Sufixo();

            ExecutarLista<ProtocoloPreliminar.ListarView>(TipoModulo.ProtocoloPreliminar, enviado,
                formulario =>
                {
                    // On this list the Cancelar button opens the IndeferirView window, where the
                    // reason is typed.
                    Tela.Item(formulario, "AcoesCancelarToolButton").PerformClick();
                    return true;
                },
                formulario =>
                {
                    var indeferir = Tela.Aberto<ProtocoloPreliminar.IndeferirView>();
                    // The window may open at a later turn; the step waits until it shows.
                    if (indeferir == null) return false;
                    Tela.Campo<MemoTextBox>(indeferir.Controle, "MotivoTextBox").Text = motivo;
                    // Confirm is queued because it raises a question (modal) that the next step
                    // answers.
                    indeferir.BeginInvoke((Action)(() => Tela.Campo<Button>(indeferir.Controle, "ConfirmarButton").PerformClick()));
                    return true;
                },
                formulario => Tela.Responder("Yes"),
                // The list is searched again once the window closes.
                formulario => Tela.Aberto<ProtocoloPreliminar.IndeferirView>() == null && Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                var indeferido = session.Get<ProtocoloInternoModel>(enviado.Id);
                Assert.Equal(StatusProcotoloInterno.Indeferido, indeferido.Status);
                // The reason is kept in MotivoCancelamento along with the Indeferido status.
                Assert.Equal(motivo, indeferido.MotivoCancelamento);
            }
        }

        /// <summary>
        /// External protocols searched by subject through the chamber's services (the stand-in of
        /// stubs/ServicosProtocolo on a port of its own, set up as Sistema > Configurações sets it).
        /// </summary>
        [Fact]
        public void ProtocoloExterno_PesquisarPorAssunto_ListaOsDoServico()
        {
            var sufixo = Apoio.Sufixo();
            // A folder of its own per run, holding the two JSON files the server is started on.
            var pasta = Path.Combine(Path.GetTempPath(), "servicos-externo-" + sufixo);
            Directory.CreateDirectory(pasta);
            // The user and password here are the ones set in ServicosConfiguracao below.
            File.WriteAllText(Path.Combine(pasta, "servicos.json"), "{ \"Usuario\": \"camara\", \"Senha\": \"camara\", \"TiposDocumento\": [ { \"Id\": 1, \"Descricao\": \"Ofício\", \"Descricoes\": \"Ofícios\" } ] }");
            // Two protocols of type 1; only the first one's Ementa holds "reparos " and the
            // suffix, so a search on that text lists number 7 alone.
            File.WriteAllText(Path.Combine(pasta, "protocolos.json"), @"[
                { ""Id"": 1, ""Status"": 1, ""Numero"": 7, ""Ano"": 2024, ""DataDocumento"": ""2024-03-01T00:00:00"", ""DataEnvio"": ""2024-03-01T00:00:00"", ""HoraEnvio"": ""2024-03-01T09:30:00"", ""Ementa"": ""Pede reparos " + sufixo + @""", ""TipoDocumento"": { ""Id"": 1, ""Descricao"": ""Ofício"" } },
                { ""Id"": 2, ""Status"": 1, ""Numero"": 8, ""Ano"": 2024, ""DataDocumento"": ""2024-03-02T00:00:00"", ""DataEnvio"": ""2024-03-02T00:00:00"", ""HoraEnvio"": ""2024-03-02T09:30:00"", ""Ementa"": ""Outro assunto"", ""TipoDocumento"": { ""Id"": 1, ""Descricao"": ""Ofício"" } } ]");
            // The server is started before the configuration points at it and stopped in the
            // finally block with the configuration restored.
            var servidor = new ServicosProtocolo.Servidor("http://127.0.0.1:18113/", pasta);
            servidor.Iniciar();
            // The setting is changed on the container's Configuracao2, which the screens opened
            // afterwards read, and put back in the finally block.
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var servicos = configuracoes.ServicosConfiguracao;
            configuracoes.ServicosConfiguracao = new ServicosConfiguracao { Endpoint = "http://127.0.0.1:18113/", Username = "camara", Password = "camara" };
            // Null until the search ran, so a run that never reached it fails the final assert.
            int[] numeros = null;
            try
            {
                using (var sl = Tela.Entrar(_programa))
                {
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = Tela.Abrir<ProtocoloExterno.ListarView>(sl, TipoModulo.ProtocoloExternoLista);
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        // The search text is the unique part of the first protocol's Ementa.
                        Tela.Controle<TextBox>(formulario, "AssuntoTextBox").Text = "reparos " + sufixo;
                        Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                        // The number column of each listed row, cast to int: only the protocol
                        // numbers are compared.
                        numeros = Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(s => (int)s.Cells["numeroDataGridViewTextBoxColumn"].Value).ToArray();
                        return true;
                    });
                }
            }
            finally
            {
                servidor.Parar();
                configuracoes.ServicosConfiguracao = servicos;
            }

            // Only 7: the protocol with number 8 has another subject and is left out.
            Assert.Equal(new[] { 7 }, numeros);
        }

        [Fact]
        public void ProtocoloInterno_Cancelar_GravaOMotivoEMarcaCancelado()
        {
            // An internal dispatch, cancelled through CancelarView with a reason.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
            var motivo = "Enviado em duplicidade " + Apoio.Sufixo();

            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado,
                formulario =>
                {
                    Tela.Item(formulario, "AcoesCancelarToolButton").PerformClick();
                    return true;
                },
                formulario =>
                {
                    // Waits for the cancel window; it opens at a later turn than the click.
                    var cancelar = Tela.Aberto<ProtocoloInterno.CancelarView>();
                    if (cancelar == null) return false;
                    Tela.Campo<MemoTextBox>(cancelar.Controle, "MotivoTextBox").Text = motivo;
                    // Confirm queued: the question it raises is modal and answered by the next
                    // step.
                    cancelar.BeginInvoke((Action)(() => Tela.Campo<Button>(cancelar.Controle, "ConfirmarButton").PerformClick()));
                    return true;
                },
                formulario => Tela.Responder("Yes"),
                // The list is searched again once the window closes.
                formulario => Tela.Aberto<ProtocoloInterno.CancelarView>() == null && Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                var cancelado = session.Get<ProtocoloInternoModel>(enviado.Id);
                Assert.Equal(StatusProcotoloInterno.Cancelado, cancelado.Status);
                // The reason, the Cancelado status and the administrator as receiving user are all
                // stored.
                Assert.Equal(motivo, cancelado.MotivoCancelamento);
                Assert.Equal(BancoDadosFixture.Administrador[0], cancelado.UsuarioRecebimento.Login);
            }
        }

        [Fact]
        public void ProtocoloInterno_Arquivos_ListaOsAnexosDoEnviado()
        {
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
            var descricao = "Anexo " + Apoio.Sufixo();
            // A real file in the temp folder whose name comes from the unique description.
            var caminho = Path.Combine(Path.GetTempPath(), descricao.Replace(' ', '-') + ".txt");
            File.WriteAllText(caminho, "Anexo do pedido");
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // The file is linked to the dispatch through ProtocoloInternoArquivoModel,
                // committed before the list opens.
                sl.Get<IRepositorio<ProtocoloInternoArquivoModel>>().Salvar(new ProtocoloInternoArquivoModel
                {
                    ProtocoloInterno = sl.Get<NHibernate.ISession>().Get<ProtocoloInternoModel>(enviado.Id),
                    Arquivo = new ArquivoModel { Caminho = caminho, Descricao = descricao }
                });
                uow.Salvar();
            }
            // Null until the files window was read, so the assert fails if it never opened.
            string[] listados = null;

            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado,
                formulario =>
                {
                    Tela.Item(formulario, "AcoesArquivosToolButton").PerformClick();
                    return true;
                },
                formulario =>
                {
                    var arquivos = Tela.Aberto<ProtocoloInterno.ArquivosView>();
                    // The files window may show at a later turn; the step waits for it.
                    if (arquivos == null) return false;
                    // The grid rows are bound to ArquivoViewModel items; their descriptions are
                    // kept.
                    listados = Tela.Controle<DataGridView>(arquivos, "ListaGridView").Rows.Cast<DataGridViewRow>()
                        .Select(s => ((ArquivoViewModel)s.DataBoundItem).Descricao).ToArray();
                    // Closed here; the next step waits until it is gone.
                    arquivos.Close();
                    return true;
                },
                formulario => Tela.Aberto<ProtocoloInterno.ArquivosView>() == null);

            // Exactly one file, the one linked above.
            Assert.Equal(new[] { descricao }, listados);
        }

        [Fact]
        public void ProtocoloInterno_Excluir_ApagaOEnviado()
        {
            // An internal dispatch deleted as the preliminary one is.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);

            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado,
                formulario =>
                {
                    formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesExcluirToolButton").PerformClick()));
                    return true;
                },
                formulario => Confirmar(),
                formulario => Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                Assert.Null(session.Get<ProtocoloInternoModel>(enviado.Id));
            }
        }

        [Fact]
        public void ProtocoloInterno_VincularAUmDocumentoExistente_CopiaOsDadosEMarcaRecebido()
        {
            // The dispatch and the existing document share the dispatch's type, so the link window
            // can locate the document by type, number and year.
            var enviado = NovoEnviado(TipoProtocoloInternoDados.Interno, TipoAtribuicao.ProtocoloInterno);
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // Document number 9 dated 2024-04-02, with a subject that receiving must replace
                // by the dispatch's one.
                documento = new DocumentoModel(sl.Get<NHibernate.ISession>().Get<TipoDocumentoModel>(enviado.TipoDocumento.Id), 9, new DateTime(2024, 4, 2)) { Assunto = "Assunto anterior" };
                // Renomear is called before saving, as for every document these tests make
                // directly.
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            ExecutarLista<ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, enviado,
                formulario =>
                {
                    Tela.Item(formulario, "AcoesVincularToolButton").PerformClick();
                    return true;
                },
                formulario =>
                {
                    // Waits for the link window, which opens from the Vincular click.
                    var vincular = Tela.Aberto<ProtocoloInterno.VincularView>();
                    if (vincular == null) return false;
                    var documentos = Tela.Controle<ComboBox>(vincular, "DocumentoComboBox");
                    // The entry of the dispatch's type, then number 9 and year 2024: the document
                    // saved above.
                    Tipos.Tela.Escolher<Vinculo>(documentos, f => f.Texto == enviado.TipoDocumento.Descricao);
                    Tela.Controle<RegexMaskedTextBox>(vincular, "NumeroTextBox").Text = "9";
                    Tela.Controle<RegexMaskedTextBox>(vincular, "AnoTextBox").Text = "2024";
                    // Localizar finds the document, after which the window is laid out again
                    // around it.
                    Tela.Controle<Button>(vincular, "LocalizarButton").PerformClick();
                    // The window shrinks to the located document's link and buttons, which fill it.
                    Assert.Equal(vincular.ClientSize, vincular.Controle.Size);
                    // Confirm queued: it raises a question answered by the next step.
                    vincular.BeginInvoke((Action)(() => Tela.Campo<Button>(vincular.Controle, "ConfirmarButton").PerformClick()));
                    return true;
                },
                formulario => Tela.Responder("Yes"),
                formulario => Tela.Aberto<ProtocoloInterno.VincularView>() == null && Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                var recebido = session.Get<ProtocoloInternoModel>(enviado.Id);
                Assert.Equal(StatusProcotoloInterno.Recebido, recebido.Status);
                // The dispatch now points at the existing document, not a new one.
                Assert.Equal(documento.Id, recebido.Documento.Id);
                // The document's subject was "Assunto anterior"; it now holds the dispatch's
                // subject.
                Assert.Equal(enviado.Assunto, recebido.Documento.Assunto);
            }
        }

        [Fact]
        public void Protocolo_AlterarEmLote_AplicaDataEHoraATodosOsSelecionados()
        {
            var tipo = NovoTipoProtocolado();
            // The ids of the two protocols, read after each commit and checked at the end.
            var ids = new long[2];
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                for (var i = 0; i < 2; i++)
                {
                    // Two documents, numbers 20 and 21, each protocolled (numbers 40 and 41) on
                    // 2024-01-10 at 9:00, which the batch change must replace.
                    var documento = new DocumentoModel(sl.Get<NHibernate.ISession>().Get<TipoDocumentoModel>(tipo.Id), 20 + i, new DateTime(2024, 1, 10)) { Assunto = "Lote " + i };
                    documento.Renomear();
                    documento.Protocolo = new ProtocoloModel { Documento = documento, Numero = 40 + i, Ano = DateTime.Today.Year, Data = new DateTime(2024, 1, 10), Hora = new DateTime(1753, 1, 1, 9, 0, 0) };
                    sl.Get<DocumentoService>().Salvar(documento);
                    // Committed once per document, then the protocol's Id is read for the final
                    // check.
                    uow.Salvar();
                    ids[i] = documento.Protocolo.Id;
                }
            }

            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ProtocolosListarView>(sl, TipoModulo.ProtocolosLista);
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoNumeracaoModel>(tipo.TipoNumeracaoProtocolo.Id));
                    return formulario;
                }, formulario =>
                {
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    switch (passo)
                    {
                        case 0:
                            passo++;
                            var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                            // Two rows: the two protocols of this type's own numbering.
                            Assert.Equal(2, grade.Rows.Count);
                            // Both rows are selected so the batch change applies to each.
                            foreach (DataGridViewRow linha in grade.Rows) linha.Selected = true;
                            // The batch window is modal: opened outside this step, filled by the next.
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick()));
                            return false;
                        case 1:
                            var lote = Tela.Aberto<LoteView>();
                            // The batch window may show at a later turn.
                            if (lote == null) return false;
                            passo++;
                            // Typed day first: 15/02/2024 is asserted below as 2024-02-15.
                            Tela.Campo<DateTextBox>(lote.Controle, "DataTextBox").Text = "15/02/2024";
                            Tela.Campo<MaskedTextBoxEx>(lote.Controle, "HoraTextBox").Text = "08:45";
                            // Applying closes the window; the default case waits for that.
                            Tela.Campo<Button>(lote.Controle, "AplicarButton").PerformClick();
                            return false;
                        default:
                            // The run ends once the batch window is closed.
                            return Tela.Aberto<LoteView>() == null;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                foreach (var id in ids)
                {
                    var protocolo = session.Get<ProtocoloModel>(id);
                    // Both protocols now carry the new date and time.
                    Assert.Equal(new DateTime(2024, 2, 15), protocolo.Data);
                    Assert.Equal(new TimeSpan(8, 45, 0), protocolo.Hora.TimeOfDay);
                }
            }
        }

        /// <summary>
        /// A new protocolled type with one document of the given subject protocolled under number
        /// 50; the protocol's id.
        /// </summary>
        private long NovoProtocolo(TipoDocumentoModel tipo, string assunto)
        {
            // The document is committed with its protocol, whose Id is then returned.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // Document number 30, dated 2024-01-10, with the given subject.
                var documento = new DocumentoModel(sl.Get<NHibernate.ISession>().Get<TipoDocumentoModel>(tipo.Id), 30, new DateTime(2024, 1, 10)) { Assunto = assunto };
                documento.Renomear();
                // Protocol number 50 of the current year; the label tests expect this 50 in the
                // printed protocol number.
                documento.Protocolo = new ProtocoloModel { Documento = documento, Numero = 50, Ano = DateTime.Today.Year, Data = new DateTime(2024, 1, 10), Hora = new DateTime(1753, 1, 1, 9, 0, 0) };
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
                return documento.Protocolo.Id;
            }
        }

        /// <summary>
        /// The protocol list of the type's numbering as the menu opens it, its only row selected,
        /// then the given steps.
        /// </summary>
        private void ExecutarProtocolos(TipoDocumentoModel tipo, params Func<Form, bool>[] passos)
        {
            // With no login the administrator logged in by Tela.Entrar stays the user.
            ExecutarProtocolos(tipo, null, passos);
        }

        /// <summary>
        /// As above, with the user of login logged in (the administrator when null).
        /// </summary>
        private void ExecutarProtocolos(TipoDocumentoModel tipo, string login, params Func<Form, bool>[] passos)
        {
            // -1 until the only row is selected; then passo indexes the steps as in ExecutarLista.
            var passo = -1;
            using (var sl = Tela.Entrar(_programa))
            {
                // The given login is entered on the same sl, before the list is opened, so the
                // list opens under that user.
                if (login != null) Usuarios.Tela.Entrar(sl, login);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ProtocolosListarView>(sl, TipoModulo.ProtocolosLista);
                    // The numbering is loaded in the list's own Session, as in the other protocol
                    // tests.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoNumeracaoModel>(tipo.TipoNumeracaoProtocolo.Id));
                    return formulario;
                }, formulario =>
                {
                    if (passo == -1)
                    {
                        var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                        // One row: the type's numbering is new, and the tests using this add a
                        // single protocol.
                        Assert.Equal(1, grade.Rows.Count);
                        grade.Rows[0].Selected = true;
                        passo++;
                        return false;
                    }
                    // All steps done ends the run.
                    if (passo == passos.Length) return true;
                    // A false step is retried at the next turn.
                    if (passos[passo](formulario)) passo++;
                    return false;
                });
            }
        }

        [Fact]
        public void Protocolo_AlterarPelaLista_GravaHoraEObservacoes()
        {
            var tipo = NovoTipoProtocolado();
            // The protocol's id, for reading it back at the end.
            var id = NovoProtocolo(tipo, "Alterar " + Apoio.Sufixo());
            var observacoes = "Entregue em mãos " + Apoio.Sufixo();

            ExecutarProtocolos(tipo,
                formulario =>
                {
                    // Alterar opens the protocol form on the selected row.
                    Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                formulario =>
                {
                    var cadastro = Tela.Aberto<ProtocolosCadastrarView>();
                    // Waits for the form to open.
                    if (cadastro == null) return false;
                    Tela.Campo<MaskedTextBoxEx>(cadastro.Controle, "HoraTextBox").Text = "16:05";
                    Tela.Campo<MemoTextBox>(cadastro.Controle, "ObservacoesTextBox").Text = observacoes;
                    // OK saves and closes the form; the last step waits until it is gone.
                    Tela.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                    return true;
                },
                formulario => Tela.Aberto<ProtocolosCadastrarView>() == null);

            using (var session = Tela.Sessao(_programa))
            {
                var protocolo = session.Get<ProtocoloModel>(id);
                Assert.Equal(observacoes, protocolo.Observacoes);
                Assert.Equal(new TimeSpan(16, 5, 0), protocolo.Hora.TimeOfDay);
                // The number stays 50: changing the time and notes keeps it.
                Assert.Equal(50, protocolo.Numero);
            }
        }

        [Fact]
        public void Protocolo_ExcluirPelaLista_ApagaOProtocoloEMantemODocumento()
        {
            var tipo = NovoTipoProtocolado();
            var id = NovoProtocolo(tipo, "Excluir " + Apoio.Sufixo());

            ExecutarProtocolos(tipo,
                formulario =>
                {
                    // Excluir queued: the deletion question it raises is answered by Confirmar in
                    // the next step.
                    formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesExcluirToolButton").PerformClick()));
                    return true;
                },
                formulario => Confirmar(),
                formulario => Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 0);

            using (var session = Tela.Sessao(_programa))
            {
                // The protocol's row is gone.
                Assert.Null(session.Get<ProtocoloModel>(id));
                // The document remains, found by its type, now with no protocol.
                Assert.Null(session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id).Protocolo);
            }
        }

        [Fact]
        public void Protocolo_RelatorioDosSelecionados_MostraOAssunto()
        {
            var tipo = NovoTipoProtocolado();
            var assunto = "Relatório " + Apoio.Sufixo();
            NovoProtocolo(tipo, assunto);
            // Empty until the report was read, so the assert fails if it was never read.
            var texto = string.Empty;

            ExecutarProtocolos(tipo,
                formulario =>
                {
                    ((ToolStripSplitButton)Tela.Item(formulario, "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                    return true;
                },
                formulario =>
                {
                    // The preview runs on its own thread: read there and closed by its own thread.
                    var relatorio = Tela.Aberto<RelatorioView>();
                    // Waits for the preview window.
                    if (relatorio == null) return false;
                    var arquivo = Path.GetTempFileName();
                    var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                    ((ReportDocument)visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                    texto = File.ReadAllText(arquivo);
                    File.Delete(arquivo);
                    // Closed through BeginInvoke on the window's own thread; the last step waits
                    // for it to go.
                    relatorio.BeginInvoke((Action)relatorio.Close);
                    return true;
                },
                formulario => Tela.Aberto<RelatorioView>() == null);

            // The subject of the protocolled document appears in the report.
            Assert.Contains(assunto, texto);
        }

        /// <summary>
        /// The relations of the search (detailed, summary, tabulated) and the receipt and Informs
        /// label of the selected row, each shown in RelatorioView with the protocolled document's
        /// subject; the label asks how many to skip and how many copies (none skipped, two copies:
        /// the subject twice).
        /// </summary>
        [Theory]
        [InlineData("AcoesRelacaoDetalhadaMenuItem", 1)]
        [InlineData("AcoesRelacaoResumidaMenuItem", 1)]
        [InlineData("AcoesRelacaoTabuladaMenuItem", 1)]
        [InlineData("AcoesComprovanteMenuItem", 1)]
        [InlineData("AcoesEtiquetaInformsMenuItem", 2)]
        public void Protocolo_RelacoesComprovanteEEtiqueta_MostramOAssunto(string item, int vezes)
        {
            var tipo = NovoTipoProtocolado();
            var assunto = "Relação " + Apoio.Sufixo();
            NovoProtocolo(tipo, assunto);
            var texto = string.Empty;
            // Answers for the label's questions, in order: none skipped, two copies; items that
            // ask nothing leave the queue unused, and a third question would find it empty and
            // Dequeue would throw.
            var respostas = new System.Collections.Generic.Queue<string>(new[] { "0", "2" });

            ExecutarProtocolos(tipo,
                formulario =>
                {
                    // Clicked directly; any questions it raises are answered by the next step.
                    Tela.Item(formulario, item).PerformClick();
                    return true;
                },
                formulario =>
                {
                    // The label's questions (InputForm, modal on the list's thread).
                    var pergunta = Application.OpenForms.OfType<InputForm>().FirstOrDefault();
                    if (pergunta != null)
                    {
                        // Each question gets the next answer and OK; the step returns false so it
                        // runs again for the next question or the preview.
                        Tela.Controle<TextBox>(pergunta, "InputTextBox").Text = respostas.Dequeue();
                        Tela.Controle<Button>(pergunta, "OkButton").PerformClick();
                        return false;
                    }
                    // Once no question is open, the preview is waited for.
                    var relatorio = Tela.Aberto<RelatorioView>();
                    if (relatorio == null) return false;
                    var arquivo = Path.GetTempFileName();
                    var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                    ((ReportDocument)visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                    texto = File.ReadAllText(arquivo);
                    File.Delete(arquivo);
                    relatorio.BeginInvoke((Action)relatorio.Close);
                    return true;
                },
                formulario => Tela.Aberto<RelatorioView>() == null);

            // Split on the subject gives one more piece than the subject's count: text with the
            // subject twice splits into three pieces, so 2.
            Assert.Equal(vezes, texto.Split(new[] { assunto }, StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// A sheet label model stored (EtiquetaFolhaModel, sheet 6083), the list's Etiqueta menu
        /// offers it: chosen on the selected row (one copy asked for), RelatorioView shows the model
        /// with the protocolled document's $ASSUNTO$ filled in.
        /// </summary>
        [Fact]
        public void Protocolo_EtiquetaDeFolha_MostraOModeloPreenchido()
        {
            var tipo = NovoTipoProtocolado();
            var assunto = "Folha " + Apoio.Sufixo();
            NovoProtocolo(tipo, assunto);
            // The model's text is its Codigo bytes, UTF-8 here; $ASSUNTO$ is the variable to be
            // filled.
            var etiqueta = new EtiquetaFolhaModel { Descricao = assunto, Codigo = System.Text.Encoding.UTF8.GetBytes("Assunto: $ASSUNTO$") };
            Tela.Gravar(_programa, session =>
            {
                // The connector the model's document variables read ("do Ofício").
                session.Get<TipoDocumentoModel>(tipo.Id).Conector = "do";
                session.Save(etiqueta);
            });
            var texto = string.Empty;
            // The model is deleted in the finally block whatever happens.
            try
            {
                ExecutarProtocolos(tipo,
                    formulario =>
                    {
                        ((ToolStripDropDownItem)Tela.Item(formulario, "AcoesEtiquetaToolDropDownButton")).DropDownItems.Cast<ToolStripItem>().Single(f => f.Text == assunto).PerformClick();
                        return true;
                    },
                    formulario =>
                    {
                        // The copies it asks for (InputForm, modal on the list's thread): one.
                        var pergunta = Application.OpenForms.OfType<InputForm>().FirstOrDefault();
                        if (pergunta != null)
                        {
                            // One copy asked for.
                            Tela.Controle<TextBox>(pergunta, "InputTextBox").Text = "1";
                            Tela.Controle<Button>(pergunta, "OkButton").PerformClick();
                            return false;
                        }
                        // The preview runs on its own thread: read there and closed by its own thread.
                        var relatorio = Tela.Aberto<RelatorioView>();
                        // Waits for the preview once the question is answered.
                        if (relatorio == null) return false;
                        var arquivo = Path.GetTempFileName();
                        ((ReportDocument)Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                        texto = File.ReadAllText(arquivo);
                        File.Delete(arquivo);
                        relatorio.BeginInvoke((Action)relatorio.Close);
                        return true;
                    },
                    formulario => Tela.Aberto<RelatorioView>() == null);
            }
            finally
            {
                // Deleted through EtiquetaModel, the base type the sheet model is saved under.
                Tela.Gravar(_programa, session => session.Delete(session.Get<EtiquetaModel>(etiqueta.Id)));
            }

            // The model's text with the subject put in place of $ASSUNTO$.
            Assert.Contains("Assunto: " + assunto, texto);
        }

        /// <summary>
        /// The toolbar's Documento, Arquivos, Tramitações and Vínculos buttons open, on the selected
        /// row, the document form, its files, its routing steps and its links, each on the
        /// protocol's document.
        /// </summary>
        [Theory]
        [InlineData("AcoesDocumentoToolButton", typeof(DocumentosCadastrarView))]
        [InlineData("AcoesArquivosToolButton", typeof(global::Cydebex.Siscam.Desktop.Views.Documentos.ArquivosView))]
        [InlineData("AcoesTramitacoesToolButton", typeof(global::Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.ListarView))]
        [InlineData("AcoesVinculosToolButton", typeof(global::Cydebex.Siscam.Desktop.Views.Documentos.VinculosView))]
        public void Protocolo_BotoesDaLista_AbremATelaNoDocumento(string item, Type tela)
        {
            var tipo = NovoTipoProtocolado();
            var id = NovoProtocolo(tipo, "Botão " + Apoio.Sufixo());
            // Set by the last step from the open view, then compared with the protocol's document.
            DocumentoModel documento = null;
            // The installation's link type for simple links, which the links window reads.
            TipoDocumentoVinculoModel normal = null;
            Tela.Gravar(_programa, session =>
            {
                // A link type of this type to itself, stored so the setting below can point at it.
                normal = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.ExigeCriacaoRelacao, new TipoDocumentoVinculoDadosModel { Pai = session.Get<TipoDocumentoModel>(tipo.Id), Filho = session.Get<TipoDocumentoModel>(tipo.Id) }) { Descricao = "Normal " + id, Descricoes = "Normal " + id };
                session.Save(normal);
            });
            // The setting is swapped on the container's Configuracao2 and restored in the finally
            // block.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.TipoDocumentoVinculoNormal;
            configuracao.TipoDocumentoVinculoNormal = normal;
            try
            {
                ExecutarProtocolos(tipo,
                    formulario =>
                    {
                        // A failure would be told in a message box (modal): clicked outside this step.
                        formulario.BeginInvoke((Action)(() => Tela.Item(formulario, item).PerformClick()));
                        return true;
                    },
                    formulario =>
                    {
                        // A message box means the view failed to open; the test fails with its
                        // text.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        // Any open form but the list whose first BaseView is of exactly the
                        // expected type; a view of a derived class does not count.
                        var aberta = Application.OpenForms.Cast<Form>().Where(f => f != formulario)
                            .Select(f => f.Controls.OfType<BaseView>().FirstOrDefault()).FirstOrDefault(v => v != null && v.GetType() == tela);
                        // The view may open at a later turn.
                        if (aberta == null) return false;
                        // The document form gives its Documento; the other views are read by their
                        // _documento member.
                        documento = (aberta as DocumentosCadastrarView)?.Documento ?? Tela.Campo<DocumentoModel>(aberta, "_documento");
                        // The view's form is closed so the run ends with the list alone.
                        aberta.ParentForm.Close();
                        return true;
                    });
            }
            finally
            {
                configuracao.TipoDocumentoVinculoNormal = anterior;
            }

            using (var session = Tela.Sessao(_programa))
            {
                // The view was opened on the document of the selected protocol.
                Assert.Equal(session.Get<ProtocoloModel>(id).Documento.Id, documento.Id);
            }
        }

        /// <summary>
        /// A protocolled document (no parent) sent to the chamber's services, where that protocol
        /// was cancelled: its form opens from the list and the external protocol button tells so.
        /// </summary>
        [Fact]
        public void Protocolo_DocumentoComEnvioCancelado_AbreOFormularioComOCancelamento()
        {
            var tipo = NovoTipoProtocolado();
            var id = NovoProtocolo(tipo, "Cancelado " + Apoio.Sufixo());
            // A sending reference of the protocol's document pointing at remote record 1,
            // described as Ofício 7/2024.
            Tela.Gravar(_programa, session => session.Save(new DocumentoReferenciaModel(DocumentoReferenciaTipo.Envio, DocumentoReferenciaTipoReferencia.Documento)
                { Referencia = 1, Descricao = "Ofício 7/2024", Documento = session.Get<ProtocoloModel>(id).Documento }));
            // A folder named after the protocol's id, so each run has its own.
            var pasta = Path.Combine(Path.GetTempPath(), "servicos-cancelado-" + id);
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "servicos.json"), "{ \"Usuario\": \"camara\", \"Senha\": \"camara\" }");
            // The record with Id 1 that the reference points at, with a cancellation reason.
            File.WriteAllText(Path.Combine(pasta, "protocolos.json"), @"[ { ""Id"": 1, ""Status"": 3, ""Numero"": 7, ""Ano"": 2024, ""DataEnvio"": ""2024-03-01T00:00:00"", ""HoraEnvio"": ""2024-03-01T09:30:00"", ""MotivoCancelamento"": ""Em duplicidade"" } ]");
            // The same port as the external search test; each one stops its server in its finally
            // block.
            var servidor = new ServicosProtocolo.Servidor("http://127.0.0.1:18113/", pasta);
            servidor.Iniciar();
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var servicos = configuracoes.ServicosConfiguracao;
            configuracoes.ServicosConfiguracao = new ServicosConfiguracao
            {
                Endpoint = "http://127.0.0.1:18113/", Username = "camara", Password = "camara",
                Protocolizaveis = new System.Collections.Generic.Dictionary<int, ServicosTipoDocumentoProtocolizavelConfiguracao> { { 1, new ServicosTipoDocumentoProtocolizavelConfiguracao { TipoDocumentoId = tipo.Id } } }
            };
            // The tooltip of the external protocol button, read from the document form.
            string dica = null;
            try
            {
                ExecutarProtocolos(tipo,
                    formulario =>
                    {
                        // Queued: the document form is modal.
                        formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesDocumentoToolButton").PerformClick()));
                        return true;
                    },
                    formulario =>
                    {
                        // A message box while opening fails the test with its text.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        var documento = Tela.Aberto<DocumentosCadastrarView>();
                        if (documento == null) return false;
                        // The tooltip tells the state of the sent protocol.
                        dica = Tela.Item(documento, "AcoesProtocoloExternoToolButton").ToolTipText;
                        // Closed so the run can end.
                        documento.Close();
                        return true;
                    });
            }
            finally
            {
                servidor.Parar();
                configuracoes.ServicosConfiguracao = servicos;
            }

            // The tooltip mentions the cancellation.
            Assert.Contains("Cancelado", dica);
        }

        /// <summary>
        /// A clerk (no administrator flag) whose group has the first rows' Protocolos list and its
        /// Arquivos, and may protocol the type: on the list of the type's numbering, the selected
        /// protocol's Arquivos opens the files of its document, adding files as granted.
        /// </summary>
        [Fact]
        public void Protocolo_ArquivosPeloEscriturario_AbremOsArquivosDoDocumento()
        {
            var tipo = NovoTipoProtocolado();
            var id = NovoProtocolo(tipo, "Arquivos " + Apoio.Sufixo());
            // A login unique to the run.
            var login = "e" + Apoio.Sufixo();
            Tela.Gravar(_programa, session =>
            {
                // The first rows' Arquivos, under the first rows' Protocolos list.
                var vinculo = session.Query<ModuloVinculoModel>().First(w => w.Filho.Tipo == TipoModulo.ProtocolosArquivos && w.Pai.Tipo == TipoModulo.ProtocolosLista);
                // A clerk in a group of its own holding both modules' permissions, the Arquivos
                // one with inclusion allowed.
                var grupo = Apoio.NovoEscriturario(session, login, new PermissaoModel { Modulo = vinculo.Pai }, new PermissaoModel { Modulo = vinculo.Filho, PermiteInclusao = true });
                // The attribution goes to the group, so the clerk may protocol the type through
                // it.
                session.Save(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Protocolo, TipoDocumento = session.Get<TipoDocumentoModel>(tipo.Id), Entidade = grupo });
            });
            DocumentoModel documento = null;
            var incluir = false;

            // Same list, but with the clerk's login entered before it opens.
            ExecutarProtocolos(tipo, login,
                formulario =>
                {
                    var arquivos = Tela.Item(formulario, "AcoesArquivosToolButton");
                    // The button is enabled for the clerk, given the group's permissions.
                    Assert.True(arquivos.Enabled);
                    // A failure would be told in a message box (modal): clicked outside this step.
                    formulario.BeginInvoke((Action)arquivos.PerformClick);
                    return true;
                },
                formulario =>
                {
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    var arquivos = Tela.Aberto<global::Cydebex.Siscam.Desktop.Views.Documentos.ArquivosView>();
                    // The files window may show at a later turn.
                    if (arquivos == null) return false;
                    // The document the window works on, read from its _documento member.
                    documento = Tela.Campo<DocumentoModel>(arquivos.Controle, "_documento");
                    // The Incluir button is enabled because the Arquivos permission allows
                    // inclusion.
                    incluir = Tela.Item(arquivos, "AcoesIncluirToolButton").Enabled;
                    arquivos.Close();
                    return true;
                });

            using (var session = Tela.Sessao(_programa))
            {
                // The window was opened on the protocol's document.
                Assert.Equal(session.Get<ProtocoloModel>(id).Documento.Id, documento.Id);
            }
            Assert.True(incluir);
        }

        /// <summary>
        /// With a thermal label model stored, the protocol's form offers it under Etiqueta: chosen,
        /// the print dialog (Mono's own) is answered OK and the model, its $ASSUNTO$ and
        /// $NUMEROPROTOCOLO$ filled from the protocolled document, goes raw to the spooler, accented
        /// letters in the encoding of the locale the program runs in (pt_BR.UTF-8). No
        /// printer here: the spooler's lp is a stand-in on the PATH that keeps what it is given.
        /// </summary>
        [Fact]
        public void Etiqueta_ModeloTermico_ImprimeOProtocoloPeloSpooler()
        {
            var tipo = NovoTipoProtocolado();
            // The subject holds an accented letter, so the test also checks how the text is
            // encoded on the way out.
            var assunto = "Etiqueta Ação " + Apoio.Sufixo();
            NovoProtocolo(tipo, assunto);
            // A thermal model whose ASCII text has $ASSUNTO$ and $NUMEROPROTOCOLO$ to fill.
            var etiqueta = new EtiquetaTermicaModel { Descricao = assunto, Caracteres = 1, Codigo = System.Text.Encoding.ASCII.GetBytes("^XA^FD$ASSUNTO$^FS^FD$NUMEROPROTOCOLO$^FS^XZ") };
            Tela.Gravar(_programa, session => session.Save(etiqueta));
            string impresso;
            // lp is taken from the folder Spooler puts first on the PATH, and what it receives is
            // written to impresso; the old PATH is kept to restore.
            var caminhos = Spooler(out impresso);
            try
            {
                ExecutarProtocolos(tipo,
                    formulario =>
                    {
                        // Alterar opens the protocol form, whose Etiqueta menu offers the model.
                        Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                        return true;
                    },
                    formulario =>
                    {
                        var cadastro = Tela.Aberto<ProtocolosCadastrarView>();
                        // Waits for the protocol form.
                        if (cadastro == null) return false;
                        // The model is listed under its description, the unique subject.
                        var modelo = ((ToolStripMenuItem)Tela.Item(cadastro, "AcoesEtiquetaMenuItem")).DropDownItems.Cast<ToolStripItem>().Single(f => f.Text == assunto);
                        // The print dialog is modal: opened outside this step, answered by the next.
                        cadastro.BeginInvoke((Action)modelo.PerformClick);
                        return true;
                    },
                    ConfirmarImpressao,
                    formulario => File.Exists(impresso) && Application.OpenForms.Cast<Form>().All(f => f.Text != "Print"));
                // The protocol number is the year followed by the number 50 in five digits: with
                // the year 2025 this gives 202500050.
                Assert.Equal("^XA^FD" + assunto + "^FS^FD" + DateTime.Today.Year + "00050^FS^XZ", File.ReadAllText(impresso));
            }
            finally
            {
                // Taken away again: with a thermal label model, protocolling prints a label.
                Tela.Gravar(_programa, session => session.Delete(session.Get<EtiquetaModel>(etiqueta.Id)));
                // The PATH before the test is put back, and the folder holding lp and the output
                // removed.
                Environment.SetEnvironmentVariable("PATH", caminhos);
                Directory.Delete(Path.GetDirectoryName(impresso), true);
            }
        }

        /// <summary>
        /// A thermal or a plain-text label model in each encoding the label screen offers, its own
        /// text and the protocolled document's $ASSUNTO$ accented, chosen from the list's Etiqueta
        /// menu on the selected row (the print dialog answered OK): the filled model reaches the
        /// spooler (the stand-in lp) in the model's encoding, UTF-8 that of the locale the program
        /// runs in (pt_BR.UTF-8).
        /// </summary>
        [Theory]
        [InlineData(typeof(EtiquetaTermicaModel), CodificacaoEtiquetaTermica.Iso88591, 28591)]
        [InlineData(typeof(EtiquetaTermicaModel), CodificacaoEtiquetaTermica.Cp850, 850)]
        [InlineData(typeof(EtiquetaTermicaModel), CodificacaoEtiquetaTermica.Utf8, 65001)]
        [InlineData(typeof(EtiquetaTextoPlanoModel), CodificacaoEtiquetaTermica.Iso88591, 28591)]
        [InlineData(typeof(EtiquetaTextoPlanoModel), CodificacaoEtiquetaTermica.Cp850, 850)]
        [InlineData(typeof(EtiquetaTextoPlanoModel), CodificacaoEtiquetaTermica.Utf8, 65001)]
        public void Etiqueta_ModeloDaLista_ChegaAoSpoolerNaCodificacaoDoModelo(Type modelo, CodificacaoEtiquetaTermica codificacao, int paginaCodigo)
        {
            // The code page of each row: 28591, 850 and 65001, matched with the model's
            // Codificacao.
            var encoding = System.Text.Encoding.GetEncoding(paginaCodigo);
            var tipo = NovoTipoProtocolado();
            var assunto = "Etiqueta Ação " + Apoio.Sufixo();
            NovoProtocolo(tipo, assunto);
            // A thermal or plain-text model, created from the row's type.
            var etiqueta = (EtiquetaModel)Activator.CreateInstance(modelo);
            etiqueta.Descricao = assunto;
            etiqueta.Codificacao = codificacao;
            // The model's own text holds an accented letter, written in the row's encoding.
            etiqueta.Codigo = encoding.GetBytes("^XA^FDCâmara^FS^FD$ASSUNTO$^FS^XZ");
            // The thermal model's line width, as its parameters set it (the plain-text model has none).
            etiqueta.Parametros = "Caracteres=1";
            // Both the connector and the model are saved before the list opens.
            Tela.Gravar(_programa, session =>
            {
                // The connector the model's document variables read ("do Ofício").
                session.Get<TipoDocumentoModel>(tipo.Id).Conector = "do";
                session.Save(etiqueta);
            });
            string impresso;
            // Same lp on the PATH as in the thermal test.
            var caminhos = Spooler(out impresso);
            try
            {
                ExecutarProtocolos(tipo,
                    formulario =>
                    {
                        // The model, found by its unique description in the list's Etiqueta
                        // drop-down.
                        var item = ((ToolStripDropDownItem)Tela.Item(formulario, "AcoesEtiquetaToolDropDownButton")).DropDownItems.Cast<ToolStripItem>().Single(f => f.Text == assunto);
                        // The print dialog is modal: opened outside this step, answered by the next.
                        formulario.BeginInvoke((Action)item.PerformClick);
                        return true;
                    },
                    ConfirmarImpressao,
                    formulario => File.Exists(impresso) && Application.OpenForms.Cast<Form>().All(f => f.Text != "Print"));
                // Compared as bytes, so the model's own text and the filled subject must both be
                // in the row's encoding.
                Assert.Equal(encoding.GetBytes("^XA^FDCâmara^FS^FD" + assunto + "^FS^XZ"), File.ReadAllBytes(impresso));
            }
            finally
            {
                // Taken away again: with a thermal label model, protocolling prints a label.
                Tela.Gravar(_programa, session => session.Delete(session.Get<EtiquetaModel>(etiqueta.Id)));
                // The PATH and the output folder are restored and removed in the finally block.
                Environment.SetEnvironmentVariable("PATH", caminhos);
                Directory.Delete(Path.GetDirectoryName(impresso), true);
            }
        }

        /// <summary>
        /// With the user's setting to print the label after protocolling and a thermal label model
        /// stored, a protocol entered from the list prints its label by itself once its document is
        /// saved: the print dialog answered OK, the model filled with the new protocol goes to the
        /// spooler (the stand-in lp on the PATH, appending what it is given) once, not twice.
        /// </summary>
        [Fact]
        public void Protocolo_ImprimirEtiquetaAposProtocolar_ImprimeUmaEtiquetaPeloSpooler()
        {
            var tipo = NovoTipoProtocolado();
            var assunto = "Automatica " + Apoio.Sufixo();
            var ano = DateTime.Today.Year;
            // The same thermal model as in the label printing test above.
            var etiqueta = new EtiquetaTermicaModel { Descricao = assunto, Caracteres = 1, Codigo = System.Text.Encoding.ASCII.GetBytes("^XA^FD$ASSUNTO$^FS^FD$NUMEROPROTOCOLO$^FS^XZ") };
            Tela.Gravar(_programa, session => session.Save(etiqueta));
            string impresso;
            var caminhos = Spooler(out impresso);
            // The administrator's setting is turned on and its previous value kept, to be set back
            // in the finally block.
            var anterior = ImprimirEtiquetaAposProtocolar(true);
            var passo = 0;
            // Counts every print dialog answered; one is expected.
            var impressoes = 0;
            try
            {
                using (var sl = Tela.Entrar(_programa))
                {
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = Tela.Abrir<ProtocolosListarView>(sl, TipoModulo.ProtocolosLista);
                        formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoNumeracaoModel>(tipo.TipoNumeracaoProtocolo.Id));
                        return formulario;
                    }, formulario =>
                    {
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        // Every print dialog is answered, so a second label would reach the spooler too.
                        var impressao = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Text == "Print");
                        if (impressao != null)
                        {
                            impressoes++;
                            // OK is found anywhere among the dialog's nested controls.
                            Todos(impressao).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                            // The turn ends; the steps go on at the next one.
                            return false;
                        }
                        switch (passo)
                        {
                            case 0:
                                passo++;
                                // Incluir opens the protocol form.
                                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                                return false;
                            case 1:
                                var cadastro = Tela.Aberto<ProtocolosCadastrarView>();
                                // Waits for the protocol form.
                                if (cadastro == null) return false;
                                passo++;
                                var documentos = Tela.Controle<ComboBox>(cadastro.Controle, "DocumentoComboBox");
                                Tipos.Tela.Escolher<Vinculo>(documentos, f => f.Texto == tipo.Descricao);
                                // Number 31 of the current year, which the printed protocol number
                                // must hold.
                                Tela.Campo<TextBox>(cadastro.Controle, "NumeroTextBox").Text = "31";
                                Tela.Campo<TextBox>(cadastro.Controle, "AnoTextBox").Text = ano.ToString();
                                // The document form and the print dialog are modal: answered by the next steps.
                                cadastro.BeginInvoke((Action)(() => Tela.Campo<Button>(cadastro.Controle, "OkButton").PerformClick()));
                                return false;
                            case 2:
                                var documento = Tela.Aberto<DocumentosCadastrarView>();
                                // Waits for the document form.
                                if (documento == null) return false;
                                passo++;
                                Tela.Campo<MemoTextBox>(documento.Controle, "AssuntoTextBox").Text = assunto;
                                // Saving the document is what makes the program print the label.
                                documento.BeginInvoke((Action)(() => Tela.Campo<Button>(documento.Controle, "OkButton").PerformClick()));
                                return false;
                            case 3:
                                // Waits until the document form is closed and lp has written its
                                // file.
                                if (Tela.Aberto<DocumentosCadastrarView>() != null || !File.Exists(impresso)) return false;
                                passo++;
                                return false;
                            case 4:
                            case 5:
                            // Three more turns, in which a second print dialog would be counted.
                            case 6:
                                // A few more turns for a second label to show.
                                passo++;
                                return false;
                            default:
                                // If the protocol form is still open it is closed, and the run
                                // ends at the turn after no form is left.
                                cadastro = Tela.Aberto<ProtocolosCadastrarView>();
                                if (cadastro == null) return true;
                                cadastro.Close();
                                return false;
                        }
                    });
                }
            }
            finally
            {
                // The setting gets its previous value back.
                ImprimirEtiquetaAposProtocolar(anterior);
                // Taken away again: with a thermal label model, protocolling prints a label.
                Tela.Gravar(_programa, session => session.Delete(session.Get<EtiquetaModel>(etiqueta.Id)));
                Environment.SetEnvironmentVariable("PATH", caminhos);
            }
            // Read once the screens are closed; lp appends, so a second label would show here as a
            // second copy.
            var texto = File.ReadAllText(impresso);
            Directory.Delete(Path.GetDirectoryName(impresso), true);
            Assert.Equal(1, impressoes);
            // The year followed by 31 in five digits: for 2025, 202500031.
            Assert.Equal("^XA^FD" + assunto + "^FS^FD" + ano + "00031^FS^XZ", texto);
        }

        /// <summary>
        /// A step: the print dialog (Mono's own) answered OK once it is open.
        /// </summary>
        private static bool ConfirmarImpressao(Form formulario)
        {
            // Found by the type name and the title of the dialog, since the dialog's class is not
            // used in these tests.
            var impressao = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Text == "Print");
            // Retried at the next turn while no dialog is open.
            if (impressao == null) return false;
            // Nested controls are searched, since the OK button is not a direct child.
            Todos(impressao).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            return true;
        }

        /// <summary>
        /// No printer here: a stand-in lp, put first on the PATH, appends what the spooler is given
        /// to the file impresso names, in a folder of its own; gives the PATH it replaced.
        /// </summary>
        private static string Spooler(out string impresso)
        {
            // A folder of its own per call.
            var pasta = Path.Combine(Path.GetTempPath(), "siscam-lp-" + Apoio.Sufixo());
            Directory.CreateDirectory(pasta);
            impresso = Path.Combine(pasta, "impresso.txt");
            // A shell script named lp that appends its standard input to impresso with cat; the
            // output path is set in it at creation.
            File.WriteAllText(Path.Combine(pasta, "lp"), "#!/bin/sh\ncat >> '" + impresso + "'\n");
            // Made executable; WaitForExit makes sure it is so before the PATH points at it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(pasta, "lp")).WaitForExit();
            var caminhos = Environment.GetEnvironmentVariable("PATH");
            // Prepended, so this lp is found before any other on the PATH.
            Environment.SetEnvironmentVariable("PATH", pasta + Path.PathSeparator + caminhos);
            // The PATH before the change, for the caller to restore.
            return caminhos;
        }

        /// <summary>
        /// Sets the administrator's "print the label after protocolling" setting as the user
        /// settings screen saves it; gives the value it had.
        /// </summary>
        private bool ImprimirEtiquetaAposProtocolar(bool imprimir)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The administrator is the user whose settings are read and saved.
                var usuario = Apoio.Entrar(sl);
                var servico = sl.Get<ConfiguracaoService>();
                // Read through ConfiguracaoService for TipoSistema.Siscam and this user.
                var configuracao = servico.Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, usuario);
                var anterior = configuracao.ImprimirEtiquetaAposProtocolar;
                configuracao.ImprimirEtiquetaAposProtocolar = imprimir;
                // Saved with true as the last argument, then committed.
                servico.Save(configuracao, TipoSistema.Siscam, usuario, true);
                uow.Salvar();
                // Returns the old value, so the caller can put it back.
                return anterior;
            }
        }

        /// <summary>
        /// Mono's open-file dialog (a form of its own, modal): the file's full path typed in its
        /// name box and Open pressed; false while none is open.
        /// </summary>
        private static bool Abrir(string caminho)
        {
            // The first form of that type name; only one dialog is open at the steps that call
            // this.
            var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            if (dialogo == null) return false;
            // The editable combo box of exactly type ComboBox is the name box; drop-down list
            // boxes are left out.
            Todos(dialogo).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = caminho;
            // Open accepts the path and closes the dialog.
            Todos(dialogo).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            return true;
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control raiz)
        {
            // Depth first: each child comes before its own children; the root itself is not
            // listed.
            return raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }

        [Fact]
        public void Etiquetas_IncluirUmModelo_GuardaOConteudoDoArquivo()
        {
            var descricao = "Etiqueta " + Apoio.Sufixo();
            var arquivo = Path.Combine(Path.GetTempPath(), descricao.Replace(' ', '-') + ".prn");
            // The model file, whose bytes must be the model's Codigo once stored.
            File.WriteAllText(arquivo, "^XA^FD$NUMERO$^FS^XZ");
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<EtiquetasView>(sl, TipoModulo.EtiquetasTermicas);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo)
                    {
                        case 0:
                            passo++;
                            // The description is typed before Incluir, which asks for the file.
                            Tela.Controle<TextBox>(formulario, "DescricaoTextBox").Text = descricao;
                            // The file dialog is modal: opened outside this step, answered by the next.
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick()));
                            return false;
                        case 1:
                            // Retried until the dialog is open and answered.
                            if (Abrir(arquivo)) passo++;
                            return false;
                        default:
                            // Done once a row with the description shows in the grid.
                            return Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Cast<DataGridViewRow>().Any(a => ((EtiquetaModel)a.DataBoundItem).Descricao == descricao);
                    }
                });
            }

            EtiquetaModel etiqueta = null;
            // Taken away again: with a thermal label model, protocolling prints a label.
            Tela.Gravar(_programa, session =>
            {
                // Single: one model with that description was stored; it is then deleted.
                etiqueta = session.Query<EtiquetaModel>().Single(w => w.Descricao == descricao);
                session.Delete(etiqueta);
            });
            // No model is chosen in this test, so the class checked is the one the screen starts
            // with.
            Assert.IsType<EtiquetaTermicaModel>(etiqueta);
            // The stored code is the file's content, byte for byte.
            Assert.Equal(File.ReadAllBytes(arquivo), etiqueta.Codigo);
        }

        /// <summary>
        /// A thermal and a plain-text model included through the screen are listed with their
        /// Modelo, Codificação and Descrição as the grid shows them, right after each Incluir and
        /// once the view is opened again (painted without error); the first is then changed and the
        /// second deleted from the list.
        /// </summary>
        [Fact]
        public void Etiquetas_ModelosTermicoETextoPlano_ListadosAlteradosEExcluidos()
        {
            var sufixo = Apoio.Sufixo();
            // Per model: the Modelo, Codificação and Descrição texts the grid shows, in that
            // order.
            var modelos = new[] { new[] { "Térmica", "Iso88591", "ETQ A " + sufixo }, new[] { "Texto Plano", "Cp850", "ETQ C " + sufixo } };
            // The grid line of each model: the three joined with " | ", as listados builds them.
            var esperado = modelos.Select(m => string.Join(" | ", m)).ToArray();
            var arquivo = Path.Combine(Path.GetTempPath(), "etiqueta-" + sufixo + ".prn");
            var alterado = Path.Combine(Path.GetTempPath(), "etiqueta-" + sufixo + "-alterada.prn");
            File.WriteAllText(arquivo, "^XA^FD$NUMERO$^FS^XZ");
            File.WriteAllText(alterado, "^XA^FD$ASSUNTO$^FS^XZ");
            // The first three cells' formatted values of each row, keeping only this test's rows.
            Func<Form, string[]> listados = f => Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.FormattedValue))).Where(l => l.Contains(sufixo)).ToArray();
            // Opens the label screen as the menu does; used by both runs.
            Func<IServiceLocator, Form> abrir = sl =>
            {
                var formulario = Tela.Abrir<EtiquetasView>(sl, TipoModulo.EtiquetasTermicas);
                formulario.Controle.Carregar();
                return formulario;
            };
            // Each model takes three steps (passo / 3 is the model, passo % 3 the step): chosen and
            // Incluir pressed, the file given to the dialog, then listed.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => abrir(sl), formulario =>
                {
                    // For passo 0 to 2 the first model, for 3 to 5 the second.
                    var modelo = modelos[passo / 3];
                    switch (passo++ % 3)
                    {
                        case 0:
                            Tela.Escolher<ModeloEtiquetaDescricao>(Tela.Controle<ComboBox>(formulario, "ModeloComboBox"), f => f.Descricao == modelo[0]);
                            Tela.Escolher<TipoEtiquetaTermicaDescricao>(Tela.Controle<ComboBox>(formulario, "CodificacaoComboBox"), f => f.Tipo.ToString() == modelo[1]);
                            Tela.Controle<TextBox>(formulario, "DescricaoTextBox").Text = modelo[2];
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick()));
                            return false;
                        case 1:
                            // passo was already incremented, so passo-- makes the same step run
                            // again until the dialog is answered: passo 1 becomes 2, then back to
                            // 1.
                            if (!Abrir(arquivo)) passo--;
                            return false;
                        default:
                            var incluidos = Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Cast<DataGridViewRow>().Count(r => ((EtiquetaModel)r.DataBoundItem).Descricao.Contains(sufixo));
                            // Not yet listed: passo is put back to run this check again; after the
                            // first model, passo is 3 and one row must be there.
                            if (incluidos < passo / 3) { passo--; return false; }
                            // The listed rows match the expected lines of the models included so
                            // far.
                            Assert.Equal(esperado.Take(incluidos), listados(formulario));
                            // True once both are listed; false after the first moves on to the
                            // second model.
                            return incluidos == modelos.Length;
                    }
                });
            }

            // A second run opens the view again, to check the list as read from the database.
            passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => abrir(sl), formulario =>
                {
                    var grid = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                    // The row of model i, found by its description.
                    Func<int, DataGridViewRow> linha = i => grid.Rows.Cast<DataGridViewRow>().Single(r => ((EtiquetaModel)r.DataBoundItem).Descricao == modelos[i][2]);
                    switch (passo++)
                    {
                        case 0:
                            // Both lines listed after opening again.
                            Assert.Equal(esperado, listados(formulario));
                            // The grid is painted into a bitmap, so a painting error fails the
                            // test.
                            grid.DrawToBitmap(new System.Drawing.Bitmap(grid.Width, grid.Height), grid.ClientRectangle);
                            grid.CurrentCell = linha(0).Cells[0];
                            // Alterar queued: it opens the file dialog, answered by the next step.
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick()));
                            return false;
                        case 1:
                            // Retried until the dialog takes the changed file.
                            if (!Abrir(alterado)) passo--;
                            return false;
                        case 2:
                            grid.CurrentCell = linha(1).Cells[0];
                            // Excluir queued: its question is answered by the next step.
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesExcluirToolButton").PerformClick()));
                            return false;
                        case 3:
                            // Retried until the deletion question shows and is answered.
                            if (!Confirmar()) passo--;
                            return false;
                        default:
                            // Done once only the first model is listed.
                            return listados(formulario).SequenceEqual(esperado.Take(1));
                    }
                });
            }

            EtiquetaModel[] guardados = null;
            Tela.Gravar(_programa, session =>
            {
                // Every stored model of this test, deleted after reading.
                guardados = session.Query<EtiquetaModel>().Where(w => w.Descricao.Contains(sufixo)).ToArray();
                foreach (var guardado in guardados) session.Delete(guardado);
            });
            // Only the changed first model is left.
            var etiqueta = Assert.Single(guardados);
            Assert.Equal(modelos[0][2], etiqueta.Descricao);
            // Its code is now the changed file's content.
            Assert.Equal(File.ReadAllBytes(alterado), etiqueta.Codigo);
        }

        /// <summary>
        /// Two thermal models and a plain-text one listed first (A, B, C): C moved up twice goes
        /// first, then A moved down goes last; the grid shows each order, and each Ordem saved
        /// matches it once the view is opened again.
        /// </summary>
        [Fact]
        public void Etiquetas_ModelosDeClassesDiferentes_MovidosNaOrdemGravada()
        {
            var sufixo = Apoio.Sufixo();
            // Two thermal models and one plain text: A, B, C.
            var modelos = new EtiquetaModel[] { new EtiquetaTermicaModel(), new EtiquetaTermicaModel(), new EtiquetaTextoPlanoModel() };
            Tela.Gravar(_programa, session =>
            {
                for (var i = 0; i < modelos.Length; i++)
                {
                    modelos[i].Descricao = "ETQ " + (char)('A' + i) + " " + sufixo;
                    // Ordem -3, -2 and -1 for A, B and C, in that order.
                    modelos[i].Ordem = i - modelos.Length;
                    modelos[i].Codigo = System.Text.Encoding.ASCII.GetBytes("^XA^FD$NUMERO$^FS^XZ");
                    session.Save(modelos[i]);
                }
            });
            // A string of one letter per row: the fifth character of "ETQ A …" is the model's
            // letter.
            Func<Form, string> listados = f => string.Join("", Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => ((EtiquetaModel)r.DataBoundItem).Descricao).Where(d => d.EndsWith(sufixo)).Select(d => d.Substring(4, 1)));
            Func<IServiceLocator, Form> abrir = sl =>
            {
                var formulario = Tela.Abrir<EtiquetasView>(sl, TipoModulo.EtiquetasTermicas);
                formulario.Controle.Carregar();
                return formulario;
            };
            // A row chosen at one step, its button pressed at the next, as a user does.
            var movimentos = new[] { ("C", "AcoesParaCimaToolButton"), ("C", "AcoesParaCimaToolButton"), ("A", "AcoesParaBaixoToolButton") };
            var ordens = new System.Collections.Generic.List<string>();
            var passo = 0;
            int[] gravadas = null;
            try
            {
                using (var sl = Tela.Entrar(_programa))
                {
                    ProgramaFixture.Executar(() => abrir(sl), formulario =>
                    {
                        // The move for the current pair of turns; passo 0 and 1 give the first
                        // move.
                        var (descricao, botao) = movimentos[passo / 2];
                        if (passo++ % 2 == 0)
                        {
                            var grid = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((EtiquetaModel)r.DataBoundItem).Descricao == "ETQ " + descricao + " " + sufixo).Cells[0];
                            return false;
                        }
                        Tela.Item(formulario, botao).PerformClick();
                        ordens.Add(listados(formulario));
                        // Done after three moves, at passo 6.
                        return passo == movimentos.Length * 2;
                    });
                    // Opened again in the same sl, recording the order as read back.
                    ProgramaFixture.Executar(() => abrir(sl), formulario =>
                    {
                        ordens.Add(listados(formulario));
                        return true;
                    });
                }
            }
            finally
            {
                // Taken away whatever failed: with a thermal label model, protocolling prints a label.
                Tela.Gravar(_programa, session =>
                {
                    var guardados = session.Query<EtiquetaModel>().Where(w => w.Descricao.Contains(sufixo)).ToList();
                    // The saved Ordem values, ordered by description: A, B, C.
                    gravadas = guardados.OrderBy(o => o.Descricao).Select(o => o.Ordem).ToArray();
                    foreach (var guardado in guardados) session.Delete(guardado);
                });
            }

            // ABC becomes ACB then CAB with C moved up twice, then CBA with A moved down; read
            // again it stays CBA.
            Assert.Equal(new[] { "ACB", "CAB", "CBA", "CBA" }, ordens);
            // The saved Ordem of C is lowest and A's highest, matching CBA.
            Assert.True(gravadas[2] < gravadas[1] && gravadas[1] < gravadas[0]);
        }
    }
}
