/*
 * The document kinds with screens of their own, each opened as the main menu opens a document
 * module (Documentos.ListarView under the module's key, loaded with its document type): a contract
 * with its value and validity, a bid with its modality and opening date, a travel request with its
 * driver, destination and departure. Each is registered from its list, an empty required field is
 * refused first, and the saved row is read back from a new session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using DocumentosListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;
using ContratosCadastrarView = Cydebex.Siscam.Desktop.Views.Contratos.CadastrarView;
using LicitacoesCadastrarView = Cydebex.Siscam.Desktop.Views.Licitacoes.CadastrarView;
using ViagensCadastrarView = Cydebex.Siscam.Desktop.Views.SolicitacoesViagem.CadastrarView;
using AutorView = Cydebex.Siscam.Desktop.Views.AutorView;
using BaseView = Cydebex.Siscam.Desktop.Views.BaseView;
using AlteracaoView = Cydebex.Siscam.Desktop.Views.Contratos.AlteracaoView;
using ParticipanteView = Cydebex.Siscam.Desktop.Views.Licitacoes.ParticipanteView;

namespace Cydebex.Siscam.Tests.Contratos
{
    /// <summary>
    /// Drives the desktop screens end to end inside the shared ProgramaFixture collection. Each
    /// test stores its fixtures through Tela.Gravar, logs in with Tela.Entrar and opens the list
    /// through AbrirLista. It then hands ProgramaFixture.Executar a callback that reads a step
    /// counter, acts on whatever windows are open and returns true only at its last step. NovoTipo
    /// gives most tests a document type with a fresh annual numbering, and Apoio.Sufixo marks
    /// subjects and descriptions so the queries single out this test's rows. Windows shown modally
    /// are opened through BeginInvoke so the step can return and a later step finds them with
    /// Tela.Aberto. Values captured inside the steps are asserted only after the login block has
    /// ended.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class ContratosTests
    {
        /// <summary>
        /// The collection's shared fixture, passed into every Tela call that stores data, opens a
        /// session or logs in.
        /// </summary>
        private readonly ProgramaFixture _programa;

        /// <summary>
        /// xUnit supplies the instance shared by the collection named in the attribute, so every
        /// test here works against the same program and database.
        /// </summary>
        public ContratosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A document type whose menu module is the given list module, as the type editor links it.
        /// </summary>
        private TipoDocumentoModel NovoTipo(string descricao, TipoModulo lista)
        {
            // Filled inside the callback and returned once Gravar has come back, so the method
            // relies on Gravar running the callback before it returns.
            TipoDocumentoModel tipo = null;
            Tela.Gravar(_programa, session =>
            {
                // A numbering of its own: numbers and processes are unique per numbering.
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                // Saved before the type because the type points at it three times below.
                session.Save(anual);
                // One numbering serves documents, processes and protocols, and nothing else uses
                // it. So the first contract registered under a new type gets number 1, which the
                // contract test asserts.
                tipo = new TipoDocumentoModel { Descricao = descricao, Descricoes = descricao + "s", TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                session.Save(tipo);
                // The module is named after the type's plural description and carries the list
                // kind that AbrirLista later passes to the form.
                var modulo = new ModuloModel { Nome = tipo.Descricoes, Tipo = lista, Filho = false, Ativo = true };
                session.Save(modulo);
                // The link row can only be built once both the type and the module have been
                // saved, and it is saved on its own.
                tipo.ModuloVinculo = new ModuloTipoDocumentoModel { TipoDocumento = tipo, Modulo = modulo };
                session.Save(tipo.ModuloVinculo);
                // The module's side of the link is set too, so both objects in this session see
                // the link.
                modulo.TipoDocumentoVinculo = tipo.ModuloVinculo;
            });
            // The returned type belongs to a session that has already ended. Callers use only its
            // Id and Descricoes, and AbrirLista reloads it.
            return tipo;
        }

        /// <summary>
        /// The list of the document module, as PrincipalView.ModuloDocumentoClick opens it.
        /// </summary>
        private static Formulario<DocumentosListarView> AbrirLista(IServiceLocator sl, TipoModulo lista, TipoDocumentoModel tipo)
        {
            // The list kind passed here picks the module's screen, and the caption is the type's
            // plural description.
            var formulario = new Formulario<DocumentosListarView>(sl, lista) { Text = tipo.Descricoes };
            // The type is fetched again through the list's own session, so Carregar gets an object
            // tied to the session the list queries with, not the detached one from NovoTipo.
            formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
            return formulario;
        }

        [Fact]
        public void Contrato_CadastrarPelaLista_RecusaVigenciaVaziaEGravaValorEVigencia()
        {
            // The suffix makes the subject and type description unique, so the query below finds
            // only this test's contract.
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Contrato " + marca, TipoModulo.ContratosLista);
            // Assigned inside the second step and asserted only after the window and the login
            // block have closed.
            ValidacaoExcecao recusa = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.ContratosLista, tipo), formulario =>
                {
                    // passo++ hands the switch the old value: the first call sees 0, the second
                    // sees 1, and every later call falls to default.
                    switch (passo++)
                    {
                        case 0:
                            // Clicking include opens the contract registration view, which the
                            // next call finds through Tela.Aberto.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<ContratosCadastrarView>().Controle;
                            // Only the subject is filled before the first save; the value and both
                            // validity dates are still empty.
                            Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Limpeza " + marca;
                            var ok = Tela.Campo<Button>(cadastro, "OkButton");
                            // The first OK must throw. The exception carries the refused control,
                            // and the assertions below expect the validity start box rather than
                            // the still empty value box.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            // The amount box gets both its shown text and its numeric value; 1500
                            // is what is read back from the saved contract.
                            Tela.Campo<CurrencyTextBox>(cadastro, "ValorTotalTextBox").Text = "1500,00";
                            Tela.Campo<CurrencyTextBox>(cadastro, "ValorTotalTextBox").Decimal = 1500;
                            // Dates are typed day first: the first pair of digits comes back as
                            // the day of the saved DateTime.
                            Tela.Campo<DateTextBox>(cadastro, "VigenciaInicialTextBox").Text = "01/02/2026";
                            Tela.Campo<DateTextBox>(cadastro, "VigenciaFinalTextBox").Text = "31/01/2027";
                            // With both validity dates filled, this second click saves without
                            // throwing; an exception here would fail the test.
                            ok.PerformClick();
                            // Closing the registration form returns control to the list, and the
                            // next call reaches default and ends the run.
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            Assert.Equal("Preencha este campo!", recusa.Message);
            Assert.Equal("VigenciaInicialTextBox", recusa.Controle.Name);
            using (var session = Tela.Sessao(_programa))
            {
                // Single fails on zero or several rows. The type is new, so exactly one contract
                // of it must have been saved.
                var contrato = session.Query<ContratoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Limpeza " + marca, contrato.Assunto);
                Assert.Equal(1500, contrato.ValorTotal);
                Assert.Equal(new DateTime(2026, 2, 1), contrato.DataVigenciaInicial);
                Assert.Equal(new DateTime(2027, 1, 31), contrato.DataVigenciaFinal);
                // Number 1 comes from the fresh annual numbering NovoTipo gave this type.
                Assert.Equal(1, contrato.Numero);
            }
        }

        [Fact]
        public void Licitacao_CadastrarPelaLista_RecusaAberturaVaziaEGravaTipoEAbertura()
        {
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Pregão " + marca, TipoModulo.LicitacoesLista);
            // The modality is stored before login so the registration combo can list it and
            // Escolher can pick it by Id.
            var licitacaoTipo = new TipoModel { Tipo = Tipo.LicitacaoTipo, Descricao = "Menor preço " + marca, Descricoes = "Menor preço " + marca };
            Tela.Gravar(_programa, session => session.Save(licitacaoTipo));
            ValidacaoExcecao recusa = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.LicitacoesLista, tipo), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<LicitacoesCadastrarView>().Controle;
                            Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Material de escritório " + marca;
                            var tipos = Tela.Campo<ComboBox>(cadastro, "TipoLicitacaoComboBox");
                            // Escolher picks the combo item whose TipoModel matches the predicate,
                            // here the modality stored above.
                            Tipos.Tela.Escolher<TipoModel>(tipos, f => f.Id == licitacaoTipo.Id);
                            var ok = Tela.Campo<Button>(cadastro, "OkButton");
                            // Subject and modality are set, so the refusal expected here is the
                            // empty opening date.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            Tela.Campo<DateTextBox>(cadastro, "DataAberturaTextBox").Text = "15/03/2026";
                            // The time box fills HoraAbertura, a DateTime whose date part the
                            // final check ignores.
                            Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraAberturaTextBox").Text = "14:30";
                            Tela.Campo<CurrencyTextBox>(cadastro, "ValorEstimadoTextBox").Text = "80000,00";
                            // As for the contract value, text and number are both set; 80000 is
                            // read back as ValorEstimado.
                            Tela.Campo<CurrencyTextBox>(cadastro, "ValorEstimadoTextBox").Decimal = 80000;
                            ok.PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            Assert.Equal("Preencha este campo!", recusa.Message);
            Assert.Equal("DataAberturaTextBox", recusa.Controle.Name);
            using (var session = Tela.Sessao(_programa))
            {
                var licitacao = session.Query<LicitacaoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Material de escritório " + marca, licitacao.Assunto);
                Assert.Equal(licitacaoTipo.Id, licitacao.LicitacaoTipo.Id);
                Assert.Equal(new DateTime(2026, 3, 15), licitacao.DataAbertura);
                // Only TimeOfDay is compared, because the hour is kept inside a DateTime.
                Assert.Equal(new TimeSpan(14, 30, 0), licitacao.HoraAbertura.TimeOfDay);
                Assert.Equal(80000, licitacao.ValorEstimado);
            }
        }

        [Fact]
        public void SolicitacaoViagem_CadastrarPelaLista_RecusaSaidaVaziaGravaEListaDeNovo()
        {
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Viagem " + marca, TipoModulo.SolicitacoesViagemLista);
            // The driver is stored as an active, published author; the combo below finds it by its
            // shown name.
            var motorista = new AutorModel { Ativo = true, TipoAutor = TipoAutor.Correspondente, Nome = "Motorista " + marca, Apelido = "Motorista " + marca, Publicar = true };
            Tela.Gravar(_programa, session => session.Save(motorista));
            ValidacaoExcecao recusa = null;
            // Filled by the default step after the form closes, then compared with the single
            // subject saved.
            string[] listados = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.SolicitacoesViagemLista, tipo), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<ViagensCadastrarView>().Controle;
                            Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Curso em Brasília " + marca;
                            Tela.Campo<TextBox>(cadastro, "LocalDestinoTextBox").Text = "Interlegis";
                            Tela.Campo<TextBox>(cadastro, "CidadeUfDestinoTextBox").Text = "Brasília";
                            // The driver combo is nested inside the AutorView control, so it is
                            // reached through that control, not the registration view.
                            var motoristas = Tela.Controle<ComboBox>(Tela.Campo<AutorView>(cadastro, "AutorView"), "AutorComboBox");
                            // Items are matched by their shown text through GetItemText, so the
                            // predicate needs no knowledge of the item type.
                            Tipos.Tela.Escolher<object>(motoristas, f => motoristas.GetItemText(f) == motorista.Nome);
                            var ok = Tela.Campo<Button>(cadastro, "OkButton");
                            // Subject, destination and driver are set, so the refusal expected
                            // here is the empty departure date.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            Tela.Campo<DateTextBox>(cadastro, "DataSaidaTextBox").Text = "10/04/2026";
                            Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraSaidaTextBox").Text = "06:15";
                            // After date and time of departure are filled, this click saves the
                            // request.
                            ok.PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            // Closing the form lists the type's requests again.
                            listados = Tela.Controle<DataGridView>(formulario, "DocumentoFavoritoListaGridView").Rows.Cast<DataGridViewRow>()
                                .Select(s => ((DocumentoViewModel)s.DataBoundItem).Dados.Assunto).ToArray();
                            // The list is read only in this last call, after the registration form
                            // has closed.
                            return true;
                    }
                });
            }

            Assert.Equal("Preencha este campo!", recusa.Message);
            Assert.Equal("DataSaidaTextBox", recusa.Controle.Name);
            // Only one row appears because the type is new and holds just the request saved above.
            Assert.Equal(new[] { "Curso em Brasília " + marca }, listados);
            using (var session = Tela.Sessao(_programa))
            {
                var viagem = session.Query<SolicitacaoViagemModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Curso em Brasília " + marca, viagem.Assunto);
                Assert.Equal(motorista.Id, viagem.Motorista.Id);
                Assert.Equal("Interlegis", viagem.LocalDestino);
                // What was typed in CidadeUfDestinoTextBox is read back as CidadeDestino.
                Assert.Equal("Brasília", viagem.CidadeDestino);
                Assert.Equal(new DateTime(2026, 4, 10), viagem.DataSaida);
                // As with the bid's hour, only the time of day of HoraSaida is compared.
                Assert.Equal(new TimeSpan(6, 15, 0), viagem.HoraSaida.TimeOfDay);
            }
        }

        /// <summary>
        /// Registers one document of the type from its list, as the main menu opens it: the form is
        /// filled by the step given and saved; what the save throws is returned.
        /// </summary>
        private Exception CadastrarPelaLista<T>(TipoModulo lista, TipoDocumentoModel tipo, Action<T> preencher) where T : BaseView
        {
            // Stays null when the save succeeds.
            Exception erro = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, lista, tipo), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<T>().Controle;
                            preencher(cadastro);
                            // Record.Exception captures a throw without requiring one, unlike
                            // Assert.Throws. The form is then closed whether the save worked or
                            // not, so the run always reaches its last step.
                            erro = Record.Exception(() => Tela.Campo<Button>(cadastro, "OkButton").PerformClick());
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }
            // Returned only after the login block has ended, so callers read the outcome after the
            // screens are gone.
            return erro;
        }

        /// <summary>
        /// On the document types of the first start, which number documents and processes alike,
        /// a contract, then a bid numbered as that contract, then a travel request are registered
        /// from their lists: each is saved with its number as its process number, held by no other
        /// document of its process numbering.
        /// </summary>
        [Fact]
        public void TiposDoPrimeiroInicio_ContratoLicitacaoEViagem_GravamCadaUmComSeuNumeroDeProcesso()
        {
            var marca = Apoio.Sufixo();
            TipoDocumentoModel contratos = null, licitacoes = null, viagens = null;
            var licitacaoTipo = new TipoModel { Tipo = Tipo.LicitacaoTipo, Descricao = "Menor preço " + marca, Descricoes = "Menor preço " + marca };
            var motorista = new AutorModel { Ativo = true, TipoAutor = TipoAutor.Correspondente, Nome = "Motorista " + marca, Apelido = "Motorista " + marca, Publicar = true };
            Tela.Gravar(_programa, session =>
            {
                // The types are found by exact description; Single fails unless each exists once.
                // Types made by NovoTipo carry a suffix and never match.
                contratos = session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Contrato");
                licitacoes = session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Licitação");
                viagens = session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Solicitação de Viagem");
                // The modality and driver are stored in the same unit of work that reads the
                // types, before any login.
                session.Save(licitacaoTipo);
                session.Save(motorista);
            });
            // Each call opens a new session, so it reads what the registration just saved; the
            // suffixed subject identifies one document.
            Func<string, int> numero = assunto =>
            {
                using (var session = Tela.Sessao(_programa)) return session.Query<DocumentoModel>().Single(w => w.Assunto == assunto).Numero;
            };

            // The contract is saved with only a subject and its validity; no value is typed, and
            // erroContrato must stay null.
            var erroContrato = CadastrarPelaLista<ContratosCadastrarView>(TipoModulo.ContratosLista, contratos, cadastro =>
            {
                Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Limpeza " + marca;
                Tela.Campo<DateTextBox>(cadastro, "VigenciaInicialTextBox").Text = "01/02/2026";
                Tela.Campo<DateTextBox>(cadastro, "VigenciaFinalTextBox").Text = "31/01/2027";
            });
            // The contract's number is read before the bid is registered, because the bid is given
            // that number.
            var contrato = numero("Limpeza " + marca);
            var erroLicitacao = CadastrarPelaLista<LicitacoesCadastrarView>(TipoModulo.LicitacoesLista, licitacoes, cadastro =>
            {
                // The number is typed into NumeroTextBox, looked up as a plain Control because
                // only its Text is used.
                Tela.Campo<Control>(cadastro, "NumeroTextBox").Text = contrato.ToString();
                Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Material de escritório " + marca;
                Tipos.Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "TipoLicitacaoComboBox"), f => f.Id == licitacaoTipo.Id);
                Tela.Campo<DateTextBox>(cadastro, "DataAberturaTextBox").Text = "15/03/2026";
                Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraAberturaTextBox").Text = "14:30";
            });
            // The travel request is left to its own numbering; it is given no number.
            var erroViagem = CadastrarPelaLista<ViagensCadastrarView>(TipoModulo.SolicitacoesViagemLista, viagens, cadastro =>
            {
                Tela.Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Curso em Brasília " + marca;
                var motoristas = Tela.Controle<ComboBox>(Tela.Campo<AutorView>(cadastro, "AutorView"), "AutorComboBox");
                Tipos.Tela.Escolher<object>(motoristas, f => motoristas.GetItemText(f) == motorista.Nome);
                Tela.Campo<DateTextBox>(cadastro, "DataSaidaTextBox").Text = "10/04/2026";
                Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraSaidaTextBox").Text = "06:15";
            });

            // The three saves are checked only after all have run, so a failure in one still lets
            // the others be registered.
            Assert.Null(erroContrato);
            Assert.Null(erroLicitacao);
            Assert.Null(erroViagem);
            // For each subject, the document number must equal its process number. No other
            // document may share that process number and year under the same process numbering.
            // For example, if the contract got number 7, the bid typed as 7 must be process 7, and
            // the count under the bid's process numbering must find only the bid.
            using (var session = Tela.Sessao(_programa))
                foreach (var assunto in new[] { "Limpeza ", "Material de escritório ", "Curso em Brasília " })
                {
                    var documento = session.Query<DocumentoModel>().Single(w => w.Assunto == assunto + marca);
                    Assert.Equal(documento.Numero, documento.Processo.Numero);
                    Assert.Equal(1, session.Query<DocumentoModel>().Count(w => w.TipoDocumento.TipoNumeracaoProcesso.Id == documento.TipoDocumento.TipoNumeracaoProcesso.Id
                        && w.Processo.Numero == documento.Processo.Numero && w.Processo.Ano == documento.Processo.Ano));
                }
            // The bid's saved number must be the contract's number typed into it.
            Assert.Equal(contrato, numero("Material de escritório " + marca));
        }

        /// <summary>
        /// A contract with an addendum document linked to it is opened from its list; an amendment
        /// without its date stays in the amendment window, then with it the amendment is saved with
        /// the contract.
        /// </summary>
        [Fact]
        public void Contrato_AlteracaoPeloCadastro_RecusaDataVaziaEGravaAAlteracao()
        {
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Contrato " + marca, TipoModulo.ContratosLista);
            // The addendum type opens through the generic documents list, as a plain document.
            var tipoAditivo = NovoTipo("Aditivo " + marca, TipoModulo.DocumentosLista);
            var alteracaoTipo = new TipoModel { Tipo = Tipo.AlteracaoContratoTipo, Descricao = "Prorrogação " + marca, Descricoes = "Prorrogação " + marca };
            ContratoModel contrato = null;
            Tela.Gravar(_programa, session =>
            {
                session.Save(alteracaoTipo);
                // The flag is set on the instance loaded in this session, not on the detached tipo
                // returned by NovoTipo.
                session.Get<TipoDocumentoModel>(tipo.Id).Flags.TemAlteracoes = true;
                // The rule links the contract type as parent to the addendum type as child, and
                // its data points back to the rule on the next line.
                var regra = new TipoDocumentoVinculoModel { Descricao = "Aditivo " + marca, Descricoes = "Aditivo " + marca, TipoVinculo = TipoDocumentoVinculo.Normal, Dados = new TipoDocumentoVinculoDadosModel { Pai = session.Get<TipoDocumentoModel>(tipo.Id), Filho = session.Get<TipoDocumentoModel>(tipoAditivo.Id) } };
                regra.Dados.TipoDocumentoVinculo = regra;
                session.Save(regra);
                // The contract is stored directly with number 1 and its validity, so the list has
                // a row to open for editing.
                contrato = new ContratoModel { TipoDocumento = session.Get<TipoDocumentoModel>(tipo.Id), Numero = 1, Ano = 2026, Data = new DateTime(2026, 2, 1), Assunto = "Limpeza " + marca, DataVigenciaInicial = new DateTime(2026, 2, 1), DataVigenciaFinal = new DateTime(2027, 1, 31) };
                contrato.Renomear();
                session.Save(contrato);
                // This addendum document's subject is what the saved amendment must point to, as
                // the assertion on its document shows.
                var aditivo = new DocumentoModel(session.Get<TipoDocumentoModel>(tipoAditivo.Id), 1, new DateTime(2026, 12, 1)) { Assunto = "Prorroga " + marca };
                aditivo.Renomear();
                session.Save(aditivo);
                // The contract and addendum are joined under the rule above; it is the only
                // document linked to this contract.
                session.Save(new DocumentoVinculoModel { Pai = contrato, Filho = aditivo, TipoDocumentoVinculo = regra });
            });
            // Set at step 3 to whether the amendment window was still showing after the save
            // without a date.
            var aberta = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.ContratosLista, tipo), formulario =>
                {
                    // Both windows are looked up on every call; either is null while it is not
                    // open, which step 2 relies on.
                    var cadastro = Tela.Aberto<ContratosCadastrarView>();
                    var alteracao = Tela.Aberto<AlteracaoView>();
                    switch (passo++)
                    {
                        case 0:
                            // The search fills the grid; only the contract stored above belongs to
                            // this new type, so row 0 is that contract.
                            Tela.Controle<Button>(formulario, "PesquisarSplitButton").PerformClick();
                            var grade = Tela.Controle<DataGridView>(formulario, "DocumentoFavoritoListaGridView");
                            grade.Rows[0].Selected = true;
                            // Alter opens the contract's registration view, which later steps
                            // reach through Tela.Aberto.
                            Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                            return false;
                        case 1:
                            // The amendment window is modal: it is opened outside this step.
                            formulario.BeginInvoke((Action)(() => Tela.Item(cadastro, "AlteracoesAcoesIncluirToolButton").PerformClick()));
                            return false;
                        case 2:
                            // While the modal window has not shown yet, stepping passo back makes
                            // the next call repeat step 2.
                            if (alteracao == null)
                            {
                                passo--;
                                return false;
                            }
                            var tipos = Tela.Controle<ComboBox>(alteracao, "TipoComboBox");
                            Tipos.Tela.Escolher<TipoModel>(tipos, f => f.Id == alteracaoTipo.Id);
                            // The new validity and a summary are filled, but the amendment date
                            // stays empty for this first save.
                            Tela.Controle<DateTextBox>(alteracao, "VigenciaInicialTextBox").Text = "01/02/2027";
                            Tela.Controle<DateTextBox>(alteracao, "VigenciaFinalTextBox").Text = "31/01/2028";
                            Tela.Controle<TextBoxEx>(alteracao, "ResumoTextBox").Text = "Prorrogação por um ano";
                            // This save lacks the date; the next step expects the window to still
                            // be open.
                            Tela.Controle<Button>(alteracao, "SalvarButton").PerformClick();
                            return false;
                        case 3:
                            // Read before the date is typed, so it records the state left by the
                            // save without a date.
                            aberta = alteracao != null && alteracao.Visible;
                            // The date typed matches the addendum's date, and it is saved as
                            // DataAlteracao.
                            Tela.Controle<DateTextBox>(alteracao, "DataTextBox").Text = "01/12/2026";
                            Tela.Controle<Button>(alteracao, "SalvarButton").PerformClick();
                            return false;
                        case 4:
                            // OK in the contract view saves the contract, and the assertions show
                            // the amendment stored with it.
                            Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                            // Here cadastro is the form itself, not its inner view, so it is
                            // closed directly.
                            cadastro.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            Assert.True(aberta);
            using (var session = Tela.Sessao(_programa))
            {
                // Single checks that exactly one amendment was saved for the contract: the refused
                // save added none.
                var alteracao = session.Query<ContratoAlteracaoModel>().Single(w => w.Contrato.Id == contrato.Id);
                Assert.Equal(alteracaoTipo.Id, alteracao.TipoAlteracao.Id);
                Assert.Equal("Prorroga " + marca, alteracao.Documento.Assunto);
                Assert.Equal(new DateTime(2026, 12, 1), alteracao.DataAlteracao);
                // The final validity is the second date typed in the amendment window.
                Assert.Equal(new DateTime(2028, 1, 31), alteracao.DataVigenciaFinal);
                Assert.Equal("Prorrogação por um ano", alteracao.Resumo);
            }
        }

        /// <summary>
        /// A participant without a supplier is refused with the program's message; a supplier
        /// picked in the participant window is saved with the bid.
        /// </summary>
        [Fact]
        public void Licitacao_IncluirParticipante_RecusaSemFornecedorEGravaOFornecedor()
        {
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Convite " + marca, TipoModulo.LicitacoesLista);
            var licitacaoTipo = new TipoModel { Tipo = Tipo.LicitacaoTipo, Descricao = "Técnica " + marca, Descricoes = "Técnica " + marca };
            var fornecedor = new AutorModel { Ativo = true, TipoAutor = TipoAutor.Fornecedor, Nome = "Papelaria " + marca, Apelido = "Papelaria " + marca, Publicar = true };
            Tela.Gravar(_programa, session =>
            {
                session.Save(licitacaoTipo);
                session.Save(fornecedor);
            });
            // recusa collects what the current attempt threw; primeira keeps the first attempt's
            // exception once step 3 moves it aside.
            Exception recusa = null, primeira = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.LicitacoesLista, tipo), formulario =>
                {
                    // Both windows are looked up on every call and are null while closed.
                    var cadastro = Tela.Aberto<LicitacoesCadastrarView>();
                    var participante = Tela.Aberto<ParticipanteView>();
                    // The participant window is modal: it is opened outside the step, and what
                    // the program throws when it closes is kept.
                    Action incluir = () => formulario.BeginInvoke((Action)(() =>
                    {
                        // A throw from the click itself, outside the participant window's save, is
                        // kept here instead of escaping the posted call.
                        try { Tela.Campo<ToolStripButton>(cadastro.Controle, "AutoresAcoesIncluirToolButton").PerformClick(); }
                        catch (Exception ex) { recusa = ex; }
                    }));
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            Tela.Campo<MemoTextBox>(cadastro.Controle, "AssuntoTextBox").Text = "Mobiliário " + marca;
                            var tipos = Tela.Campo<ComboBox>(cadastro.Controle, "TipoLicitacaoComboBox");
                            Tipos.Tela.Escolher<TipoModel>(tipos, f => f.Id == licitacaoTipo.Id);
                            Tela.Campo<DateTextBox>(cadastro.Controle, "DataAberturaTextBox").Text = "20/05/2026";
                            Tela.Campo<MaskedTextBoxEx>(cadastro.Controle, "HoraAberturaTextBox").Text = "09:00";
                            // The participant window opens modally after this step returns; step 2
                            // waits for it.
                            incluir();
                            return false;
                        case 2:
                        case 4:
                            // Until the posted click has shown the window, stepping passo back
                            // makes the next call repeat the same step.
                            if (participante == null)
                            {
                                passo--;
                                return false;
                            }
                            // The first supplier comes chosen: the first time the box is emptied.
                            var fornecedores = Tela.Controle<DropDownSearchBoxEx>(participante, "AutorDropDownSearchBox");
                            // passo was already incremented, so it reads 3 during step 2 and 5
                            // during step 4. The first attempt clears the supplier and the second
                            // selects the node whose tagged author has the stored supplier's Id.
                            fornecedores.SelectedNode = passo == 3 ? null : fornecedores.AllNodes.First(f => f.Tag is AutorModel && ((AutorModel)f.Tag).Id == fornecedor.Id);
                            Tela.Controle<CheckBox>(participante, "VencedorCheckBox").Checked = true;
                            // A failed save leaves the modal window open, so the catch records the
                            // exception and closes the window itself, letting the flow continue.
                            try { Tela.Controle<Button>(participante, "SalvarButton").PerformClick(); }
                            catch (Exception ex)
                            {
                                recusa = ex;
                                participante.Close();
                            }
                            return false;
                        case 3:
                            // The first attempt's exception is moved aside and recusa cleared, so
                            // the final null check covers only the second attempt.
                            primeira = recusa;
                            recusa = null;
                            // The participant window is opened again for the attempt with a
                            // supplier.
                            incluir();
                            return false;
                        case 5:
                            // OK saves the bid, and the assertions below find the participant
                            // stored with it.
                            Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                            cadastro.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // IsType fails on null too, so this also proves the first attempt threw.
            Assert.Equal("Nenhum autor exclusivo", Assert.IsType<ValidacaoExcecao>(primeira).Message);
            Assert.Null(recusa);
            using (var session = Tela.Sessao(_programa))
            {
                var licitacao = session.Query<LicitacaoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                // The refused attempt added nothing: the bid must hold exactly one participant,
                // the winner with the chosen supplier.
                var participante = Assert.Single(licitacao.Participantes);
                Assert.Equal(fornecedor.Id, participante.Autor.Id);
                Assert.True(participante.Vencedor);
            }
        }

        /// <summary>
        /// The value cells of the bid's participants and of a contract's amendments give back the
        /// currency text they show, and a cleared cell leaves no value.
        /// </summary>
        [Fact]
        public void ValorTotalNaGrade_TextoEmMoedaVoltaEApagadoFicaSemValor()
        {
            // The view model exposes the amount as text: assigning its own text back must parse to
            // the same number, 1500.5 in and 1500.5 out.
            var participante = new LicitacaoParticipanteViewModel(new LicitacaoParticipanteModel { ValorTotal = 1500.5 });
            participante.ValorTotal = participante.ValorTotal;
            Assert.Equal(1500.5, participante.Dados.ValorTotal);
            // Empty text leaves the model's amount null rather than zero.
            participante.ValorTotal = string.Empty;
            Assert.Null(participante.Dados.ValorTotal);

            var alteracao = new ContratoAlteracaoViewModel(new ContratoAlteracaoModel { ValorTotal = 2000 });
            // The same round trip for an amendment: the shown text of 2000 is read back as 2000.0.
            alteracao.ValorTotal = alteracao.ValorTotal;
            Assert.Equal(2000.0, alteracao.Dados.ValorTotal);
        }

        /// <summary>
        /// A contract of the type registered today (the list searches the current year), with its
        /// validity.
        /// </summary>
        private static void NovoContrato(NHibernate.ISession session, TipoDocumentoModel tipo, int numero, DateTime inicio, DateTime fim)
        {
            // Number and year form the key the list shows, and the subject is "Contrato" plus the
            // number, which the search assertions match.
            var contrato = new ContratoModel { TipoDocumento = session.Get<TipoDocumentoModel>(tipo.Id), Numero = numero, Ano = DateTime.Today.Year, Data = DateTime.Today, Assunto = "Contrato " + numero, DataVigenciaInicial = inicio, DataVigenciaFinal = fim };
            contrato.Renomear();
            session.Save(contrato);
        }

        /// <summary>
        /// The contract list's own searches: "Vencidos" lists only the contracts whose validity
        /// ended, "Vigentes" only those in force today.
        /// </summary>
        [Fact]
        public void Contratos_PesquisarVencidosEVigentes_ListaSoOsDaVigencia()
        {
            // A fresh type means the grid can only list the two contracts stored here.
            var tipo = NovoTipo("Contrato " + Apoio.Sufixo(), TipoModulo.ContratosLista);
            var hoje = DateTime.Today;
            Tela.Gravar(_programa, session =>
            {
                // Contract 1's validity ended yesterday, so it is the only expired one.
                NovoContrato(session, tipo, 1, hoje.AddYears(-2), hoje.AddDays(-1));
                // Contract 2 started a month ago and ends eleven months from today, so it is the
                // only one in force.
                NovoContrato(session, tipo, 2, hoje.AddMonths(-1), hoje.AddMonths(11));
            });
            string[] vencidos = null, vigentes = null;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.ContratosLista, tipo), formulario =>
                {
                    // The search options menu is found on the form's first child control, not on
                    // the form itself.
                    var opcoes = Tela.Campo<ContextMenuStrip>(formulario.Controls[0], "AcoesPesquisarContextMenu");
                    var grade = Tela.Controle<DataGridView>(formulario, "DocumentoFavoritoListaGridView");
                    Func<string[]> listados = () => grade.Rows.Cast<DataGridViewRow>().Select(s => ((DocumentoViewModel)s.DataBoundItem).Dados.Assunto).ToArray();
                    // Picking the menu item chooses which search the split button runs next.
                    opcoes.Items["ToolStripMenuItemVencidos"].PerformClick();
                    Tela.Controle<Button>(formulario, "PesquisarSplitButton").PerformClick();
                    vencidos = listados();
                    opcoes.Items["ToolStripMenuItemVigentes"].PerformClick();
                    Tela.Controle<Button>(formulario, "PesquisarSplitButton").PerformClick();
                    vigentes = listados();
                    // Both searches run in this one call, so it ends the run at once.
                    return true;
                });
            }

            Assert.Equal(new[] { "Contrato 1" }, vencidos);
            Assert.Equal(new[] { "Contrato 2" }, vigentes);
        }

        /// <summary>
        /// The bid list's own filters: a minimum estimated value lists only the bids from it up,
        /// and the box emptied lists them all again; a modality chosen lists only its bids.
        /// </summary>
        [Fact]
        public void Licitacoes_PesquisarPorValorEModalidade_ListaSoAsDoFiltro()
        {
            var marca = Apoio.Sufixo();
            var tipo = NovoTipo("Licitação " + marca, TipoModulo.LicitacoesLista);
            var menorPreco = new TipoModel { Tipo = Tipo.LicitacaoTipo, Descricao = "Menor preço " + marca, Descricoes = "Menor preço " + marca };
            var tecnica = new TipoModel { Tipo = Tipo.LicitacaoTipo, Descricao = "Técnica " + marca, Descricoes = "Técnica " + marca };
            Tela.Gravar(_programa, session =>
            {
                session.Save(menorPreco);
                session.Save(tecnica);
                // Numbers 1 and 2 are handed out in order, one per bid of the new type.
                var numero = 0;
                foreach (var (modalidade, valor) in new[] { (menorPreco, 100.0), (tecnica, 5000.0) })
                {
                    // The subject is the modality's description, which the assertions compare. The
                    // hour sits on SqlDateTime.MinValue, the smallest date SQL Server's datetime
                    // accepts.
                    var licitacao = new LicitacaoModel { TipoDocumento = session.Get<TipoDocumentoModel>(tipo.Id), Numero = ++numero, Ano = DateTime.Today.Year, Data = DateTime.Today, Assunto = modalidade.Descricao, LicitacaoTipo = modalidade, ValorEstimado = valor, DataAbertura = DateTime.Today, HoraAbertura = System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddHours(9) };
                    licitacao.Renomear();
                    session.Save(licitacao);
                }
            });
            string[] acimaDoMinimo = null, semMinimo = null, listados = null;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirLista(sl, TipoModulo.LicitacoesLista, tipo), formulario =>
                {
                    Func<string[]> pesquisar = () =>
                    {
                        Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                        // Subjects are sorted so the assertions do not depend on the grid's row
                        // order.
                        return Tela.Controle<DataGridView>(formulario, "DocumentoFavoritoListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(s => ((DocumentoViewModel)s.DataBoundItem).Dados.Assunto).OrderBy(o => o).ToArray();
                    };
                    var minimo = Tela.Controle<CurrencyTextBox>(formulario, "ValorEstimadoInicialTextBox");
                    // A minimum of 1000 leaves out the bid estimated at 100 and keeps the one at
                    // 5000.
                    minimo.Text = "1000";
                    acimaDoMinimo = pesquisar();
                    // An emptied box no longer filters by the value typed before.
                    minimo.Text = "";
                    // Both bids appear once the minimum is cleared.
                    semMinimo = pesquisar();
                    // With no minimum, picking the technique modality keeps only its bid.
                    Tipos.Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(formulario, "TipoLicitacaoComboBox"), f => f.Id == tecnica.Id);
                    listados = pesquisar();
                    return true;
                });
            }

            Assert.Equal(new[] { tecnica.Descricao }, acimaDoMinimo);
            // Sorted order puts the lowest-price subject before the technique subject.
            Assert.Equal(new[] { menorPreco.Descricao, tecnica.Descricao }, semMinimo);
            Assert.Equal(new[] { tecnica.Descricao }, listados);
        }
    }
}
