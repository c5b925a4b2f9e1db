/*
 * A Windows Forms view that creates or edits one correspondent, either a person or an
 * organization, and saves it through the base view's session. The caller sets TipoAutor and then
 * calls one Carregar overload before the view loads: the first sets up a blank record for
 * inclusion, and the second reloads an existing record for editing. Each overload wires OkButton
 * to a different handler. Preencher copies the controls into Correspondente before every save.
 * Phones and contacts are edited in memory and flagged with TipoAcao so the save can apply them,
 * and the grids are rebuilt from the collections after each change. The toolbar can also delete
 * the record or print a report sheet built from fresh NHibernate queries by Id.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Autores.Correspondentes
{
    /// <summary>
    /// Derives from BaseView and reaches Session, Permissao, UsuarioConfiguracao, Configuracao2 and
    /// helpers such as Salvar, Sair, ObterTipos, ObterLinhas, ExcluirEntidade and GerarRelatorio
    /// through this or base. None of them are declared in this class.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// Points at either the entity or the person name box, chosen in Carregar. Preencher,
        /// Limpar and the Load handler read the name through it, so it must be set before the view
        /// loads.
        /// </summary>
        private TextBoxEx _nomeTextBox;
        /// <summary>
        /// Cached type lists passed to every ContatoViewModel in ListarContatos. They are
        /// reassigned whenever the matching binding source is reloaded, so the contacts grid uses
        /// the same lists as the combos.
        /// </summary>
        private IEnumerable<TipoModel> _tratamentos;
        /// <summary>
        /// Holds the Cargo list loaded with TipoAutor as its filter. It is only as current as the
        /// last Listar or ObterTiposPorAutor call that assigned it.
        /// </summary>
        private IEnumerable<TipoModel> _cargos;
        /// <summary>
        /// True for an organization record and false for a person. It decides which name panel
        /// shows, whether the Contatos tab stays, and whether Preencher demands Tratamento and
        /// Cargo.
        /// </summary>
        private bool _entidade;
        /// <summary>
        /// Only set by the new-record overload of Carregar. When true, a successful inclusion
        /// closes the host instead of clearing the form, and the buttons read Salvar/Cancelar.
        /// </summary>
        private bool _finalizar;
        /// <summary>
        /// Owns the non-visual components built in InitializeComponent, namely the binding sources
        /// and CepToolTip, and Dispose releases them through it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The model being edited. Carregar and Limpar replace it, and phone and contact edits go
        /// straight into its collections.
        /// </summary>
        public CorrespondenteModel Correspondente { get; set; }
        /// <summary>
        /// Must be set before Carregar. It is copied into new models and filters the Cargo type
        /// list.
        /// </summary>
        public TipoAutor TipoAutor { get; set; }

        /// <summary>
        /// Builds the controls and applies the settings that do not depend on a record. Everything
        /// tied to a record or layout waits for a Carregar call.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Must run first, because every line below reads or changes a control that it creates.
            InitializeComponent();

            // Each dropdown opens 100 pixels wider than its box so that long descriptions fit; for
            // example, the 165-pixel TipoCorrespondente2ComboBox opens at 265.
            this.TipoCorrespondente2ComboBox.DropDownWidth = this.TipoCorrespondente2ComboBox.Size.Width + 100;
            this.TratamentoComboBox.DropDownWidth = this.TratamentoComboBox.Size.Width + 100;
            // With the designer sizes, the 96-pixel Tratamento combo opens at 196 pixels and the
            // 112-pixel Cargo combo at 212.
            this.CargoComboBox.DropDownWidth = this.CargoComboBox.Size.Width + 100;
            
            // Replaces the designer captions "Dados adicionais 1" and "2" with the configured
            // descriptions. The values typed under them are stored as Adicional1 and Adicional2 by
            // Preencher.
            this.Adicionais1Label.Text = this.Configuracao2.CorrespondentesCampoAdicionais1Descricao;
            this.Adicionais2Label.Text = this.Configuracao2.CorrespondentesCampoAdicionais2Descricao;

            // Lower-cases e-mail and site text as it is typed, so these values are stored in lower
            // case.
            this.EmailTextBox.CharacterCasing = CharacterCasing.Lower;
            this.SiteTextBox.CharacterCasing = CharacterCasing.Lower;
        }

        /// <summary>
        /// Prepares the view for a new record. entidade chooses the organization or person layout,
        /// and finalizar makes a successful save close the host with DialogResult.OK instead of
        /// resetting for another entry.
        /// </summary>
        public void Carregar(bool entidade, bool finalizar = false)
        {
            // Runs before this overload touches Session, Permissao or any binding source.
            base.Carregar();

            _entidade = entidade;
            _finalizar = finalizar;
            // Both name boxes exist in the designer layout. This reference alone decides which one
            // Preencher reads, Limpar clears and the Load handler focuses.
            _nomeTextBox = _entidade ? this.EntidadeNomeTextBox : this.CorrespondenteNomeTextBox;

            // Assigning the Base source also refreshes TratamentoListaSource and
            // TratamentoGridListaSource, because both use it as their DataSource. The same holds
            // for the Cargo sources.
            this.TratamentoBaseListaSource.DataSource = _tratamentos = TipoModel.Listar(this.Session, Dados.Tipo.Tratamento);
            // The type buttons are enabled only when the user holds permission on the Tipos
            // module. Without it, the lists can still be chosen from but not reloaded through
            // ObterTipos.
            this.IncluirTratamentoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);
            // TipoAutor is passed as the filter here, which is why it has to be set before
            // Carregar runs.
            this.CargoBaseListaSource.DataSource = _cargos = TipoModel.Listar(this.Session, Dados.Tipo.Cargo,  this.TipoAutor);
            this.IncluirCargoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);

            // Persons have no contacts, so the tab is removed and not just hidden. Each layout
            // hides the other layout's name panel, and the visible panel's type combo is the one
            // the user works with.
            if (!_entidade)
            {
                this.OpcoesTabControl.Controls.Remove(this.ContatosTabPage);
                this.EntidadeNomePanel.Visible = false;
            }
            else
            {
                this.CorrespondenteNomePanel.Visible = false;
            }

            // A fresh model takes its Publicar default from the user's configuration, and
            // PublicarCheckBox is set to the same value below.
            this.Correspondente = new CorrespondenteModel { TipoAutor = TipoAutor, Entidade = _entidade, Publicar = UsuarioConfiguracao.PublicarCadastros };
            // One load serves both layouts, since both type combos bind to this same source.
            this.TipoCorrespondenteListaSource.DataSource = TipoModel.Listar(this.Session, Dados.Tipo.Correspondente);
            this.IncluirTipoCorrespondenteButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);
            // The phone type list also feeds TelefonesTipoComboBox, whose Current item is read
            // when a phone is added.
            this.TipoTelefoneListaSource.DataSource = TipoModel.Listar(this.Session, Dados.Tipo.Telefone);
            this.TelefonesIncluirTipoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);

            if (!_finalizar)
            {
                // Here finalizar is false and the form stays open for repeated entries. The
                // ampersand makes C the access key of Cadastrar and F the access key of Fechar.
                this.OkButton.Text = "&Cadastrar";
                this.CancelarButton.Text = "&Fechar";
            }
            else
            {
                // With finalizar true, Alt+S saves and Alt+C cancels.
                this.OkButton.Text = "&Salvar";
                this.CancelarButton.Text = "&Cancelar";
            }

            this.PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            // The OK handler is attached here and not in the designer, so what OK does depends on
            // which Carregar overload ran.
            this.OkButton.Click += IncluirClick;
            // The += adds a subscription on every call. Carregar should therefore run only once
            // per view, because a second call would make one click run each handler twice.
            this.CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Prepares the view for editing an existing record. It shows the toolbar, enables Salvar
        /// and Excluir from the permissions, reloads the entity in this view's session and fills
        /// every control from it.
        /// </summary>
        public void Carregar(CorrespondenteModel correspondente)
        {
            // Runs before this overload uses Session or Permissao.
            base.Carregar();

            // Reads the permission of the module whose enum value is one below this view's Modulo.
            // For example, a Modulo with value 12 reads the permission entry for 11.
            var permissao = this.Permissao.ObterPermissao((TipoModulo)((int)base.Modulo - 1));
            // OK is enabled only with Alterar rights, and the toolbar delete only with Excluir
            // rights, for the module just looked up.
            this.OkButton.Enabled = permissao.Alterar;
            this.AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // AcoesTool is hidden in the designer, so delete and the report sheet are offered only
            // once a stored record is loaded.
            this.AcoesTool.Visible = true;

            // The working model is the copy obtained through this view's Session. _entidade is
            // taken from the argument passed in.
            Correspondente = this.Session.Get(correspondente);
            _entidade = correspondente.Entidade;
            _nomeTextBox = _entidade ? this.EntidadeNomeTextBox : this.CorrespondenteNomeTextBox;

            // The lists are loaded before the combos' SelectedValue is set below. Selecting by Id
            // only works once the matching items are in the bound list.
            this.TratamentoBaseListaSource.DataSource = _tratamentos = TipoModel.Listar(this.Session, Dados.Tipo.Tratamento);
            this.IncluirTratamentoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);
            // Using TipoAutor as the filter again means the record's Cargo is found only if it
            // belongs to that author type.
            this.CargoBaseListaSource.DataSource = _cargos = TipoModel.Listar(this.Session, Dados.Tipo.Cargo, TipoAutor);
            this.IncluirCargoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);                      

            if (!_entidade)
            {
                this.OpcoesTabControl.Controls.Remove(this.ContatosTabPage);

                // Tratamento and Cargo are selected by Id only when the record has them. Otherwise
                // the combos keep whatever item the list binding selected.
                if (Correspondente.Tratamento != null)
                {
                    // SelectedValue is matched against the combo's ValueMember, Id, within the
                    // Tratamento list loaded above.
                    this.TratamentoComboBox.SelectedValue = Correspondente.Tratamento.Id;
                }   

                if (Correspondente.Cargo != null)
                {
                    this.CargoComboBox.SelectedValue = Correspondente.Cargo.Id;
                }

                this.EntidadeNomePanel.Visible = false;
            }
            else
            {
                this.CorrespondenteNomePanel.Visible = false;
            }

            // Loaded before the Id selection below, for the same reason as the Tratamento and
            // Cargo lists.
            this.TipoCorrespondenteListaSource.DataSource = TipoModel.Listar(this.Session, Dados.Tipo.Correspondente);
            // The chained assignment gives both type buttons the same Tipos permission result, so
            // the button in the visible layout is enabled correctly.
            this.IncluirTipoCorrespondente2Button.Enabled = this.IncluirTipoCorrespondenteButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);
            this.TipoTelefoneListaSource.DataSource = TipoModel.Listar(this.Session, Dados.Tipo.Telefone);
            this.TelefonesIncluirTipoButton.Enabled = this.Permissao.TemPermissao(TipoModulo.Tipos);
            
            // Only the box of the current layout receives the name, because _nomeTextBox was
            // chosen a few lines above.
            _nomeTextBox.Text = Correspondente.Nome;
            // Both type combos share TipoCorrespondenteListaSource, so selecting the Id in either
            // moves the shared current item that Preencher later reads.
            this.TipoCorrespondenteComboBox.SelectedValue = Correspondente.TipoCorrespondente.Id;
            this.TipoCorrespondente2ComboBox.SelectedValue = Correspondente.TipoCorrespondente.Id;
            this.CpfCnpjTextBox.Text = Correspondente.CpfCnpj;
            this.RgIeTextBox.Text = Correspondente.RgIe;
            this.EmailTextBox.Text = Correspondente.Email;
            this.SiteTextBox.Text = Correspondente.Site;
            this.EnderecoCepTextBox.Text = Correspondente.Endereco.Cep;
            this.EnderecoTextBox.Text = Correspondente.Endereco.Endereco;
            this.EnderecoNumeroTextBox.Text = Correspondente.Endereco.Numero;
            this.EnderecoComplementoTextBox.Text = Correspondente.Endereco.Complemento;
            this.EnderecoBairroTextBox.Text = Correspondente.Endereco.Bairro;
            this.EnderecoCidadeTextBox.Text = Correspondente.Endereco.Cidade;
            // The Uf string is matched against the fixed UF item list, so a stored SP selects the
            // SP entry.
            this.EnderecoUfComboBox.SelectedItem = Correspondente.Endereco.Uf;
            this.ObservacoesTextBox.Text = Correspondente.Observacoes;
            // Unlike the new-record path, Publicar comes from the record here and not from the
            // user's configuration.
            this.AtivoCheckBox.Checked = Correspondente.Ativo;
            this.PublicarCheckBox.Checked = Correspondente.Publicar;
            this.Adicionais1TextBox.Text = Correspondente.Adicional1;
            this.Adicionais2TextBox.Text = Correspondente.Adicional2;

            // The grids are built from the loaded collections. Items already flagged Excluir are
            // filtered out by the List methods.
            this.ListarTelefones();
            this.ListarContatos();

            // CancelarButton keeps its designer text, "&Cancelar", in edit mode.
            this.OkButton.Text = "&Salvar";
            // Only this overload attaches AlterarClick, so Incluir never runs for a loaded record.
            this.OkButton.Click += AlterarClick;
            this.CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Preencher may throw ValidacaoExcecao before base.Salvar runs, in which case nothing is
        /// saved and the transaction aspect shows it.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            try
            {
                // Preencher runs before Salvar so that the model carries the control values and
                // passes the required-list checks first.
                Preencher();
                // Salvar receives the instance created by Carregar or Limpar, so every new entry
                // gets its own model.
                base.Salvar(Correspondente);

                return false;
            }
            catch (ValidacaoExcecao)
            {
                // Rethrown, so the transaction aspect rolls back and shows the balloon instead of
                // reporting a save.
                throw;
            }
        }

        private void IncluirClick(object sender, EventArgs e)
        {
            // The rest of the handler runs only when Incluir returns true. Otherwise no balloon is
            // shown and the form is neither closed nor reset.
            if (!Incluir()) return;

            // For a record named X with a type described as Y, the text reads "X - Y cadastrado(a)
            // com êxito!". Preencher has already rejected a missing type, so TipoCorrespondente is
            // set at this point.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, this.Correspondente.Nome + " - " + this.Correspondente.TipoCorrespondente.Descricao + " cadastrado(a) com êxito!");

            // Either the finalizar flag or the user's FecharJanelaCadastrar setting closes the
            // host. Otherwise Limpar resets the form so another correspondent can be entered.
            if (_finalizar || UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                // Closes with DialogResult.OK, which differs from the Retry used after an edit, so
                // the caller can tell which path finished.
                this.Sair(DialogResult.OK, true);
            }
            else
            {
                this.Limpar();
            }
        }

        /// <summary>
        /// Follows the same fill-then-save sequence as Incluir, for the edit path wired in the
        /// second Carregar.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            try
            {
                Preencher();
                // For an edit, Correspondente is the Session.Get copy, so the Incluir and Excluir
                // flags set on its phones and contacts reach Salvar with it.
                base.Salvar(Correspondente);

                return false;
            }
            catch (ValidacaoExcecao)
            {
                // Rethrown, so the transaction aspect rolls back and shows the balloon instead of
                // reporting a save.
                throw;
            }
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            // As with inclusion, the close below happens only when Alterar returns true.
            if (!Alterar()) return;

            // After the edit path's save, the host is closed with DialogResult.Retry.
            this.Sair(DialogResult.Retry, true);
        }

        /// <summary>
        /// Copies every control into Correspondente and throws ValidacaoExcecao, naming the
        /// offending control, when a required list has no current item. Fields assigned before the
        /// throw stay changed on the model.
        /// </summary>
        private void Preencher()
        {
            // Nome is copied without a check in this method. Both name boxes carry Required = true
            // in the designer.
            Correspondente.Nome = _nomeTextBox.Text;
            // Apelido always mirrors Nome.
            Correspondente.Apelido = Correspondente.Nome;
            // The type is read from the shared binding source, so it works whichever of the two
            // type combos is visible.
            var tipoCorrespondente = this.TipoCorrespondenteListaSource.Current as TipoModel;

            if (tipoCorrespondente == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoCorrespondenteComboBox);
            }

            // Assigned only after the null check, so a failed check leaves the previous type on
            // the model.
            Correspondente.TipoCorrespondente = tipoCorrespondente;

            // Only persons must have a Tratamento and a Cargo. These are read from the combos' own
            // sources, not from the Base sources that the grid also uses.
            if (!_entidade)
            {
                var tratamento = TratamentoListaSource.Current as TipoModel;

                if (tratamento == null)
                {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TratamentoComboBox);
                }

                Correspondente.Tratamento = tratamento;

                var cargo = CargoListaSource.Current as TipoModel;

                if (cargo == null)
                {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, CargoComboBox);
                }

                Correspondente.Cargo = cargo;
            }

            // CpfCnpj and RgIe are copied as typed text from their RegexMaskedTextBox controls,
            // each limited to 30 characters.
            Correspondente.CpfCnpj = CpfCnpjTextBox.Text;
            Correspondente.RgIe = RgIeTextBox.Text;
            Correspondente.Email = EmailTextBox.Text;
            Correspondente.Site = SiteTextBox.Text;

            // When the CEP box reports IsNullOrEmpty, the stored Cep is left as it was and not
            // overwritten.
            if (!EnderecoCepTextBox.IsNullOrEmpty())
            {
                Correspondente.Endereco.Cep = EnderecoCepTextBox.Text;
            }

            // The street, number, complement, district and city boxes are always copied, so an
            // emptied box overwrites the stored value. The CEP is the only address field that is
            // kept when blank.
            Correspondente.Endereco.Endereco = EnderecoTextBox.Text;
            Correspondente.Endereco.Numero = EnderecoNumeroTextBox.Text;
            Correspondente.Endereco.Complemento = EnderecoComplementoTextBox.Text;
            Correspondente.Endereco.Bairro = EnderecoBairroTextBox.Text;
            Correspondente.Endereco.Cidade = EnderecoCidadeTextBox.Text;
            // The UF list starts with an empty string, so choosing the first entry stores an empty
            // Uf. If no item is selected, the cast yields null.
            Correspondente.Endereco.Uf = EnderecoUfComboBox.SelectedItem as string;
            Correspondente.Observacoes = ObservacoesTextBox.Text;
            Correspondente.Ativo = AtivoCheckBox.Checked;
            // Ativo and Publicar come straight from the checkboxes, whose defaults are set in the
            // designer, Carregar and Limpar.
            Correspondente.Publicar = PublicarCheckBox.Checked;
            Correspondente.Adicional1 = Adicionais1TextBox.Text;
            Correspondente.Adicional2 = Adicionais2TextBox.Text;
        }

        /// <summary>
        /// Starts a new blank record after a successful inclusion. Tratamento and Cargo selections
        /// are not reset.
        /// </summary>
        private void Limpar()
        {
            // Built exactly like the model in the first Carregar, so the next save works on a
            // fresh instance and not on the one just saved.
            Correspondente = new CorrespondenteModel { TipoAutor = TipoAutor, Entidade = _entidade, Publicar = UsuarioConfiguracao.PublicarCadastros };

            // Only the layout's own name box is cleared. The hidden one was never written to.
            _nomeTextBox.Clear();
            ObservacoesTextBox.Clear();
            EmailTextBox.Clear();
            SiteTextBox.Clear();
            Adicionais1TextBox.Clear();
            Adicionais2TextBox.Clear();
            EnderecoCepTextBox.Clear();
            EnderecoTextBox.Clear();
            EnderecoNumeroTextBox.Clear();
            EnderecoComplementoTextBox.Clear();
            EnderecoBairroTextBox.Clear();
            EnderecoCidadeTextBox.Clear();
            // Index 0 is the blank entry of the UF list.
            EnderecoUfComboBox.SelectedIndex = 0;
            // These calls empty the grid lists only. The old model's collections are untouched,
            // and the new model's empty collections are what the next phone or contact add uses.
            TelefoneViewSource.Clear();
            ContatoViewSource.Clear();
            // Moving to the first item of the shared source resets both type combos at once.
            TipoCorrespondenteListaSource.MoveFirst();
            // Ativo goes back to true, matching its designer default.
            AtivoCheckBox.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        /// <summary>
        /// Both type buttons use this handler. The list returned by ObterTipos replaces the
        /// source's contents.
        /// </summary>
        private void IncluirTipoCorrespondenteButtonClick(object sender, EventArgs e)
        {
            // Reassigning DataSource rebinds both type combos at once, since they share this
            // source.
            this.TipoCorrespondenteListaSource.DataSource = this.ObterTipos(Dados.Tipo.Correspondente, "Correspondentes");
        }

        private void TelefonesIncluirTipoButtonClick(object sender, EventArgs e)
        {
            // The phone type combo follows the new list. Phones already added keep the TipoModel
            // instance they were given.
            this.TipoTelefoneListaSource.DataSource = this.ObterTipos(Dados.Tipo.Telefone, "Telefones");
        }

        /// <summary>
        /// The cached field is refreshed along with the source, so contacts listed later use the
        /// same tratamento list as the combos.
        /// </summary>
        private void IncluirTratamentoButtonClick(object sender, EventArgs e)
        {
            this.TratamentoBaseListaSource.DataSource = _tratamentos = this.ObterTipos(Dados.Tipo.Tratamento, "Tratamentos");
        }

        private void IncluirCargoButtonClick(object sender, EventArgs e)
        {
            // ObterTiposPorAutor uses the same TipoAutor filter as Carregar, so the reloaded Cargo
            // list has the same scope.
            this.CargoBaseListaSource.DataSource = _cargos = this.ObterTiposPorAutor(Dados.Tipo.Cargo, TipoAutor, "Cargos");
        }

        /// <summary>
        /// Adds a phone to the in-memory collection only. Acao Incluir marks it as not yet stored,
        /// and Autor links it back to this correspondent.
        /// </summary>
        protected virtual void EnderecoTelefonesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The type comes from the combo's binding source and not from its SelectedValue,
                // so the whole TipoModel is stored on the phone.
                var tipo = TipoTelefoneListaSource.Current as TipoModel;

                if (tipo == null)
                {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TelefonesTipoComboBox);
                }

                // Numero is taken as typed. Nothing in this method checks for a blank or duplicate
                // number.
                Correspondente.Telefones.Add(new TelefoneModel
                {
                    Numero   = TelefonesNumeroTextBox.Text,
                    Tipo     = tipo,
                    Autor    = Correspondente,
                    Acao     = TipoAcao.Incluir
                });

                // The grid is rebuilt from the collection, so the new phone appears as a row.
                ListarTelefones();

                TelefonesNumeroTextBox.Clear();
                // After an add, the number is cleared and the type returns to the first item,
                // ready for the next phone.
                TipoTelefoneListaSource.MoveFirst();
            }
            catch (ValidacaoExcecao excecao)
            {
                // Excecao receives the error. The collection is unchanged, because the type check
                // runs before Add.
                Excecao(excecao);
            }
        }

        /// <summary>
        /// Phones never stored (Acao Incluir) are dropped from the collection. Stored ones are only
        /// flagged Excluir, so they stay in the collection for the save and are hidden by
        /// ListarTelefones.
        /// </summary>
        protected virtual void EnderecoTelefonesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The loop changes only the model collection and the Acao flags. The grid catches
                // up when ListarTelefones runs after the loop.
                foreach (TelefoneModel telefone in this.ObterLinhas<TelefoneModel>(TelefonesListaGridView, true))
                {
                    if (telefone.Acao == TipoAcao.Incluir)
                    {
                        // A phone that was never stored leaves nothing for the save to apply, so
                        // it is simply dropped.
                        Correspondente.Telefones.Remove(telefone);
                        continue;
                    }

                    telefone.Acao = TipoAcao.Excluir;
                }

                ListarTelefones();
            }
            catch (ValidacaoExcecao excecao)
            {
                Excecao(excecao);
            }
        }

        private void ListarTelefones()
        {
            // Builds a new list of view models on every call, skipping items flagged Excluir, and
            // binds it in place of the previous one.
            TelefoneViewSource.DataSource = Correspondente.Telefones.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new TelefoneViewModel(s)).ToList();
        }

        /// <summary>
        /// Opens the contact dialog for the module one above this view's Modulo. The flag passed
        /// tells it whether a Principal contact already exists.
        /// </summary>
        protected virtual void ContatosAcoesIncluirContatoToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // For example, a host form titled Correspondentes produces a dialog titled
                // "Correspondentes - Contato".
                var formulario = this.ObterForm<ContatoView>(this.Modulo + 1, this.ParentForm.Text + " - Contato");
                // The Titular check scans Contatos without filtering, so a contact already flagged
                // Excluir still counts.
                formulario.Controle.Carregar(Correspondente, Correspondente.Contatos.Any(a => a.Tipo == TipoContato.Titular));

                // The cargo and tratamento lists are reloaded whether or not the dialog returns
                // OK, and only an OK result adds the returned contact.
                if (formulario.ShowDialog(this.ParentForm) != DialogResult.OK)
                {
                    this.CargoBaseListaSource.DataSource = _cargos = TipoModel.Listar(this.Session, Dados.Tipo.Cargo, TipoAutor);
                    this.TratamentoBaseListaSource.DataSource = _tratamentos = TipoModel.Listar(this.Session, Dados.Tipo.Tratamento);

                    return;
                }

                // Reloaded before the add, so the new contact's Tratamento and Cargo can be found
                // in the lists that ListarContatos hands to each row.
                this.CargoBaseListaSource.DataSource = _cargos = TipoModel.Listar(this.Session, Dados.Tipo.Cargo, TipoAutor);
                this.TratamentoBaseListaSource.DataSource = _tratamentos = TipoModel.Listar(this.Session, Dados.Tipo.Tratamento);

                // The dialog's contact is added as returned, and its Acao is whatever the dialog
                // set.
                Correspondente.Contatos.Add(formulario.Controle.Contato);
                this.ListarContatos();
            }
            catch (ValidacaoExcecao excecao)
            {
                Excecao(excecao);
            }
        }

        /// <summary>
        /// Uses the same rule as phone removal: unsaved contacts leave the collection, and stored
        /// ones are flagged Excluir.
        /// </summary>
        protected virtual void ContatosAcoesExcluirContatoToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                foreach (ContatoModel contato in this.ObterLinhas<ContatoModel>(ContatosListaGridView, true))
                {
                    if (contato.Acao == TipoAcao.Incluir)
                    {
                        Correspondente.Contatos.Remove(contato);
                        continue;
                    }

                    contato.Acao = TipoAcao.Excluir;
                }

                // Rows flagged Excluir drop out of the grid here, while they stay in the
                // collection for the save.
                this.ListarContatos();
            }
            catch (ValidacaoExcecao excecao)
            {
                Excecao(excecao);
            }
        }

        private void ListarContatos()
        {
            // The cached _tratamentos and _cargos lists go to each row so that the grid's combo
            // columns can resolve the contact's values.
            ContatoViewSource.DataSource = Correspondente.Contatos.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new ContatoViewModel(s, _tratamentos, _cargos)).ToList();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The view closes only when ExcluirEntidade reports that the record was deleted.
            if (this.ExcluirEntidade(Correspondente, true))
            {
                // This close passes no DialogResult, unlike the OK and Retry used by the save
                // handlers.
                this.Sair(true);
            }
        }

        /// <summary>
        /// Fills the report from queries by the record's Id in the session that GerarRelatorio
        /// supplies. The left outer join keeps the main row even when there is no address. The
        /// report must define subreports named Telefones and Contatos.
        /// </summary>
        private void Ficha(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, NHibernate.ISession session)
        {
            // The criteria compare Id for equality against the loaded record's Id, and the report
            // reads the stored data through it. Edits not yet saved do not appear.
            var consulta = session.CreateCriteria<CorrespondenteModel>()
                                  .Add(NHibernate.Criterion.Restrictions.Eq("Id", Correspondente.Id));
            consulta.CreateAlias("Endereco", "e", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // The main section, the Telefones subreport and the Contatos subreport are each filled
            // from their own query keyed by the same Id.
            relatorio.SetDataSource(CorrespondenteTransfer.Listar(consulta));
            relatorio.Subreports["Telefones"].SetDataSource(TelefoneTransfer.Listar(session, Correspondente.Id));
            relatorio.Subreports["Contatos"].SetDataSource(ContatoTransfer.Listar(session, Correspondente.Id));
            // The title is fixed and does not depend on whether the record is a person or an
            // organization.
            relatorio.SummaryInfo.ReportTitle = "Relatório de Correspondentes";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            // CorrespondenteReport names the report class, and Ficha fills it once GerarRelatorio
            // supplies a report and a session.
            this.GerarRelatorio<CorrespondenteReport>(Ficha);
        }

        private void CadastrarViewLoad(object sender, EventArgs e)
        {
            // Sets the host form's size to empty when the view loads, then focuses the name box
            // chosen in Carregar.
            this.ParentForm.Size = System.Drawing.Size.Empty;

            _nomeTextBox.Focus();
        }

        /// <summary>
        /// Looks up the address for the typed CEP and overwrites street, complement, district, city
        /// and UF. The house number is never touched.
        /// </summary>
        protected virtual void CadastrarTipoButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Runs before ClipText is read, so an untouched CEP box fails with the Preencher
                // validation rather than the eight-digit message.
                if (EnderecoCepTextBox.IsNullOrEmpty())
                {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, EnderecoCepTextBox);
                }

                // ClipText drops the mask literal and any unfilled positions, so a full entry such
                // as 12345-678 yields 12345678, which has 8 characters. A partial entry gives
                // fewer characters and is rejected.
                var cep = this.EnderecoCepTextBox.ClipText;

                if (cep.Length != 8)
                {
                    throw new ValidacaoExcecao("O campo CEP deve conter 8 dígitos", this.EnderecoCepTextBox);
                }

                // A null result means the CEP was not found, and it is reported on the CEP box.
                var endereco = Endereco.Carregar(cep);

                if (endereco == null)
                {
                    throw new ValidacaoExcecao("Endereço não encontrado!", this.EnderecoCepTextBox);
                }

                this.EnderecoTextBox.Text = endereco.Logradouro;
                this.EnderecoComplementoTextBox.Text = endereco.Complemento;
                this.EnderecoBairroTextBox.Text = endereco.Bairro;
                this.EnderecoCidadeTextBox.Text = endereco.Cidade;
                this.EnderecoUfComboBox.SelectedItem = endereco.Uf;
            }
            catch (ValidacaoExcecao excecao)
            {
                Excecao(excecao);
            }
        }

        /// <summary>
        /// Disposing components releases the binding sources and CepToolTip that it owns, and base
        /// cleanup follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. Top-docked panels stack in reverse of their Controls.Add order, so
        /// AcoesTool, added last, sits highest and BotoesPanel, added first, lowest. The Tratamento
        /// and Cargo combos and grid columns each get their own binding source layered on a shared
        /// Base source, so each keeps its own current item while showing the same list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.CorrespondentePanel = new System.Windows.Forms.Panel();
            this.EntidadeNomePanel = new System.Windows.Forms.Panel();
            this.IncluirTipoCorrespondenteButton = new System.Windows.Forms.Button();
            this.TipoCorrespondenteComboBox = new System.Windows.Forms.ComboBox();
            this.TipoCorrespondenteListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoLabel = new System.Windows.Forms.Label();
            this.EntidadeNomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EntidadeNomeLabel = new System.Windows.Forms.Label();
            this.TelefoneViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoTelefoneListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TratamentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TratamentoBaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CargoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CargoBaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CorrespondenteNomePanel = new System.Windows.Forms.Panel();
            this.IncluirTipoCorrespondente2Button = new System.Windows.Forms.Button();
            this.TipoCorrespondente2ComboBox = new System.Windows.Forms.ComboBox();
            this.Tipo2Label = new System.Windows.Forms.Label();
            this.IncluirTratamentoButton = new System.Windows.Forms.Button();
            this.TratamentoComboBox = new System.Windows.Forms.ComboBox();
            this.TratamentoLabel = new System.Windows.Forms.Label();
            this.IncluirCargoButton = new System.Windows.Forms.Button();
            this.CargoComboBox = new System.Windows.Forms.ComboBox();
            this.CargoLabel = new System.Windows.Forms.Label();
            this.CorrespondenteNomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.CorrespondenteNomeLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.AtivoCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.OpcoesTabControl = new System.Windows.Forms.TabControl();
            this.TelefonesTabPage = new System.Windows.Forms.TabPage();
            this.TelefonesListaGridView = new System.Windows.Forms.DataGridView();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefonesPanel = new System.Windows.Forms.Panel();
            this.TelefonesNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TelefonesIncluirTipoButton = new System.Windows.Forms.Button();
            this.TelefonesTipoComboBox = new System.Windows.Forms.ComboBox();
            this.TelefonesTipoLabel = new System.Windows.Forms.Label();
            this.TelefonesNumeroLabel = new System.Windows.Forms.Label();
            this.TelefonesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.EnderecoTelefonesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.EnderecoTelefonesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ContatosTabPage = new System.Windows.Forms.TabPage();
            this.ContatosListaGridView = new System.Windows.Forms.DataGridView();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tratamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TratamentoGridListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cargoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CargoGridListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.telefoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContatoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.ContatosAcoesTool = new System.Windows.Forms.ToolStrip();
            this.ContatosAcoesIncluirContatoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ContatosAcoesExcluirContatoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AdicionaisPanel = new System.Windows.Forms.Panel();
            this.Adicionais2TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.Adicionais2Label = new System.Windows.Forms.Label();
            this.Adicionais1TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.Adicionais1Label = new System.Windows.Forms.Label();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.EnderecoPanel = new System.Windows.Forms.Panel();
            this.CadastrarTipoButton = new System.Windows.Forms.Button();
            this.EnderecoCepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.EnderecoComplementoLabel = new System.Windows.Forms.Label();
            this.EnderecoComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoCepLabel = new System.Windows.Forms.Label();
            this.EnderecoBairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoBairroLabel = new System.Windows.Forms.Label();
            this.EnderecoLabel = new System.Windows.Forms.Label();
            this.EnderecoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoCidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoCidadeLabel = new System.Windows.Forms.Label();
            this.EnderecoUfLabel = new System.Windows.Forms.Label();
            this.EnderecoUfComboBox = new System.Windows.Forms.ComboBox();
            this.EnderecoNumeroLabel = new System.Windows.Forms.Label();
            this.EnderecoNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EmailSitePanel = new System.Windows.Forms.Panel();
            this.RgIeTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.CpfCnpjTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.RgIeLabel = new System.Windows.Forms.Label();
            this.CpfCpnjLabel = new System.Windows.Forms.Label();
            this.SiteTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.SiteLabel = new System.Windows.Forms.Label();
            this.EmailTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.CepToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AcoesTool.SuspendLayout();
            this.CorrespondentePanel.SuspendLayout();
            this.EntidadeNomePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTelefoneListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoBaseListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoBaseListaSource)).BeginInit();
            this.CorrespondenteNomePanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.OpcoesTabControl.SuspendLayout();
            this.TelefonesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).BeginInit();
            this.TelefonesPanel.SuspendLayout();
            this.TelefonesAcoesTool.SuspendLayout();
            this.ContatosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContatosListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoGridListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoGridListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoViewSource)).BeginInit();
            this.ContatosAcoesTool.SuspendLayout();
            this.AdicionaisPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.EnderecoPanel.SuspendLayout();
            this.EmailSitePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesFichaToolButton,
            this.AcoesSeparador2ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(903, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.Click += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // CorrespondentePanel
            // 
            this.CorrespondentePanel.AutoSize = true;
            this.CorrespondentePanel.Controls.Add(this.EntidadeNomePanel);
            this.CorrespondentePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CorrespondentePanel.Location = new System.Drawing.Point(0, 0);
            this.CorrespondentePanel.Margin = new System.Windows.Forms.Padding(0);
            this.CorrespondentePanel.Name = "CorrespondentePanel";
            this.CorrespondentePanel.Size = new System.Drawing.Size(903, 40);
            this.CorrespondentePanel.TabIndex = 5;
            // 
            // EntidadeNomePanel
            // 
            this.EntidadeNomePanel.AutoSize = true;
            this.EntidadeNomePanel.Controls.Add(this.IncluirTipoCorrespondenteButton);
            this.EntidadeNomePanel.Controls.Add(this.TipoCorrespondenteComboBox);
            this.EntidadeNomePanel.Controls.Add(this.TipoLabel);
            this.EntidadeNomePanel.Controls.Add(this.EntidadeNomeTextBox);
            this.EntidadeNomePanel.Controls.Add(this.EntidadeNomeLabel);
            this.EntidadeNomePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EntidadeNomePanel.Location = new System.Drawing.Point(0, 0);
            this.EntidadeNomePanel.Name = "EntidadeNomePanel";
            this.EntidadeNomePanel.Size = new System.Drawing.Size(903, 40);
            this.EntidadeNomePanel.TabIndex = 0;
            // 
            // IncluirTipoCorrespondenteButton
            // 
            this.IncluirTipoCorrespondenteButton.AccessibleDescription = "Incluir tipo de correspondente";
            this.IncluirTipoCorrespondenteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirTipoCorrespondenteButton.Location = new System.Drawing.Point(872, 14);
            this.IncluirTipoCorrespondenteButton.Name = "IncluirTipoCorrespondenteButton";
            this.IncluirTipoCorrespondenteButton.Size = new System.Drawing.Size(26, 23);
            this.IncluirTipoCorrespondenteButton.TabIndex = 4;
            this.IncluirTipoCorrespondenteButton.Text = "...";
            this.IncluirTipoCorrespondenteButton.UseVisualStyleBackColor = true;
            this.IncluirTipoCorrespondenteButton.Click += new System.EventHandler(this.IncluirTipoCorrespondenteButtonClick);
            // 
            // TipoCorrespondenteComboBox
            // 
            this.TipoCorrespondenteComboBox.AccessibleName = "Tipo";
            this.TipoCorrespondenteComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TipoCorrespondenteComboBox.DataSource = this.TipoCorrespondenteListaSource;
            this.TipoCorrespondenteComboBox.DisplayMember = "Descricao";
            this.TipoCorrespondenteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoCorrespondenteComboBox.FormattingEnabled = true;
            this.TipoCorrespondenteComboBox.Location = new System.Drawing.Point(640, 16);
            this.TipoCorrespondenteComboBox.Name = "TipoCorrespondenteComboBox";
            this.TipoCorrespondenteComboBox.Size = new System.Drawing.Size(226, 21);
            this.TipoCorrespondenteComboBox.TabIndex = 3;
            this.TipoCorrespondenteComboBox.ValueMember = "Id";
            // 
            // TipoCorrespondenteListaSource
            // 
            this.TipoCorrespondenteListaSource.AllowNew = false;
            this.TipoCorrespondenteListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TipoLabel
            // 
            this.TipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(637, 0);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 2;
            this.TipoLabel.Text = "Tipo";
            // 
            // EntidadeNomeTextBox
            // 
            this.EntidadeNomeTextBox.AccessibleName = "Nome";
            this.EntidadeNomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntidadeNomeTextBox.BaseText = "";
            this.EntidadeNomeTextBox.Location = new System.Drawing.Point(6, 16);
            this.EntidadeNomeTextBox.MaxLength = 255;
            this.EntidadeNomeTextBox.Name = "EntidadeNomeTextBox";
            this.EntidadeNomeTextBox.Required = true;
            this.EntidadeNomeTextBox.Size = new System.Drawing.Size(628, 20);
            this.EntidadeNomeTextBox.TabIndex = 1;
            // 
            // EntidadeNomeLabel
            // 
            this.EntidadeNomeLabel.AutoSize = true;
            this.EntidadeNomeLabel.Location = new System.Drawing.Point(3, 0);
            this.EntidadeNomeLabel.Name = "EntidadeNomeLabel";
            this.EntidadeNomeLabel.Size = new System.Drawing.Size(35, 13);
            this.EntidadeNomeLabel.TabIndex = 0;
            this.EntidadeNomeLabel.Text = "Nome";
            // 
            // TelefoneViewSource
            // 
            this.TelefoneViewSource.AllowNew = false;
            this.TelefoneViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TelefoneViewModel);
            // 
            // TipoTelefoneListaSource
            // 
            this.TipoTelefoneListaSource.AllowNew = false;
            this.TipoTelefoneListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TratamentoListaSource
            // 
            this.TratamentoListaSource.AllowNew = false;
            this.TratamentoListaSource.DataSource = this.TratamentoBaseListaSource;
            // 
            // TratamentoBaseListaSource
            // 
            this.TratamentoBaseListaSource.AllowNew = false;
            this.TratamentoBaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // CargoListaSource
            // 
            this.CargoListaSource.AllowNew = false;
            this.CargoListaSource.DataSource = this.CargoBaseListaSource;
            // 
            // CargoBaseListaSource
            // 
            this.CargoBaseListaSource.AllowNew = false;
            this.CargoBaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // CorrespondenteNomePanel
            // 
            this.CorrespondenteNomePanel.AutoSize = true;
            this.CorrespondenteNomePanel.Controls.Add(this.IncluirTipoCorrespondente2Button);
            this.CorrespondenteNomePanel.Controls.Add(this.TipoCorrespondente2ComboBox);
            this.CorrespondenteNomePanel.Controls.Add(this.Tipo2Label);
            this.CorrespondenteNomePanel.Controls.Add(this.IncluirTratamentoButton);
            this.CorrespondenteNomePanel.Controls.Add(this.TratamentoComboBox);
            this.CorrespondenteNomePanel.Controls.Add(this.TratamentoLabel);
            this.CorrespondenteNomePanel.Controls.Add(this.IncluirCargoButton);
            this.CorrespondenteNomePanel.Controls.Add(this.CargoComboBox);
            this.CorrespondenteNomePanel.Controls.Add(this.CargoLabel);
            this.CorrespondenteNomePanel.Controls.Add(this.CorrespondenteNomeTextBox);
            this.CorrespondenteNomePanel.Controls.Add(this.CorrespondenteNomeLabel);
            this.CorrespondenteNomePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CorrespondenteNomePanel.Location = new System.Drawing.Point(0, 40);
            this.CorrespondenteNomePanel.Name = "CorrespondenteNomePanel";
            this.CorrespondenteNomePanel.Size = new System.Drawing.Size(903, 40);
            this.CorrespondenteNomePanel.TabIndex = 1;
            // 
            // IncluirTipoCorrespondente2Button
            // 
            this.IncluirTipoCorrespondente2Button.AccessibleDescription = "Incluir tipo de correspondente";
            this.IncluirTipoCorrespondente2Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirTipoCorrespondente2Button.Location = new System.Drawing.Point(588, 14);
            this.IncluirTipoCorrespondente2Button.Name = "IncluirTipoCorrespondente2Button";
            this.IncluirTipoCorrespondente2Button.Size = new System.Drawing.Size(26, 23);
            this.IncluirTipoCorrespondente2Button.TabIndex = 4;
            this.IncluirTipoCorrespondente2Button.Text = "...";
            this.IncluirTipoCorrespondente2Button.UseVisualStyleBackColor = true;
            this.IncluirTipoCorrespondente2Button.Click += new System.EventHandler(this.IncluirTipoCorrespondenteButtonClick);
            // 
            // TipoCorrespondente2ComboBox
            // 
            this.TipoCorrespondente2ComboBox.AccessibleName = "Tipo";
            this.TipoCorrespondente2ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TipoCorrespondente2ComboBox.DataSource = this.TipoCorrespondenteListaSource;
            this.TipoCorrespondente2ComboBox.DisplayMember = "Descricao";
            this.TipoCorrespondente2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoCorrespondente2ComboBox.FormattingEnabled = true;
            this.TipoCorrespondente2ComboBox.Location = new System.Drawing.Point(417, 16);
            this.TipoCorrespondente2ComboBox.Name = "TipoCorrespondente2ComboBox";
            this.TipoCorrespondente2ComboBox.Size = new System.Drawing.Size(165, 21);
            this.TipoCorrespondente2ComboBox.TabIndex = 3;
            this.TipoCorrespondente2ComboBox.ValueMember = "Id";
            // 
            // Tipo2Label
            // 
            this.Tipo2Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Tipo2Label.AutoSize = true;
            this.Tipo2Label.Location = new System.Drawing.Point(414, 0);
            this.Tipo2Label.Name = "Tipo2Label";
            this.Tipo2Label.Size = new System.Drawing.Size(28, 13);
            this.Tipo2Label.TabIndex = 2;
            this.Tipo2Label.Text = "Tipo";
            // 
            // IncluirTratamentoButton
            // 
            this.IncluirTratamentoButton.AccessibleDescription = "Incluir tratamento";
            this.IncluirTratamentoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirTratamentoButton.Location = new System.Drawing.Point(722, 14);
            this.IncluirTratamentoButton.Name = "IncluirTratamentoButton";
            this.IncluirTratamentoButton.Size = new System.Drawing.Size(26, 23);
            this.IncluirTratamentoButton.TabIndex = 7;
            this.IncluirTratamentoButton.Text = "...";
            this.IncluirTratamentoButton.UseVisualStyleBackColor = true;
            this.IncluirTratamentoButton.Click += new System.EventHandler(this.IncluirTratamentoButtonClick);
            // 
            // TratamentoComboBox
            // 
            this.TratamentoComboBox.AccessibleName = "Tratamento";
            this.TratamentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TratamentoComboBox.DataSource = this.TratamentoListaSource;
            this.TratamentoComboBox.DisplayMember = "Descricao";
            this.TratamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TratamentoComboBox.FormattingEnabled = true;
            this.TratamentoComboBox.Location = new System.Drawing.Point(620, 16);
            this.TratamentoComboBox.Name = "TratamentoComboBox";
            this.TratamentoComboBox.Size = new System.Drawing.Size(96, 21);
            this.TratamentoComboBox.TabIndex = 6;
            this.TratamentoComboBox.ValueMember = "Id";
            // 
            // TratamentoLabel
            // 
            this.TratamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TratamentoLabel.AutoSize = true;
            this.TratamentoLabel.Location = new System.Drawing.Point(617, 0);
            this.TratamentoLabel.Name = "TratamentoLabel";
            this.TratamentoLabel.Size = new System.Drawing.Size(61, 13);
            this.TratamentoLabel.TabIndex = 5;
            this.TratamentoLabel.Text = "Tratamento";
            // 
            // IncluirCargoButton
            // 
            this.IncluirCargoButton.AccessibleDescription = "Incluir cargo";
            this.IncluirCargoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirCargoButton.Location = new System.Drawing.Point(872, 14);
            this.IncluirCargoButton.Name = "IncluirCargoButton";
            this.IncluirCargoButton.Size = new System.Drawing.Size(26, 23);
            this.IncluirCargoButton.TabIndex = 10;
            this.IncluirCargoButton.Text = "...";
            this.IncluirCargoButton.UseVisualStyleBackColor = true;
            this.IncluirCargoButton.Click += new System.EventHandler(this.IncluirCargoButtonClick);
            // 
            // CargoComboBox
            // 
            this.CargoComboBox.AccessibleName = "Cargo";
            this.CargoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CargoComboBox.DataSource = this.CargoListaSource;
            this.CargoComboBox.DisplayMember = "Descricao";
            this.CargoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CargoComboBox.FormattingEnabled = true;
            this.CargoComboBox.Location = new System.Drawing.Point(754, 16);
            this.CargoComboBox.Name = "CargoComboBox";
            this.CargoComboBox.Size = new System.Drawing.Size(112, 21);
            this.CargoComboBox.TabIndex = 9;
            this.CargoComboBox.ValueMember = "Id";
            // 
            // CargoLabel
            // 
            this.CargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CargoLabel.AutoSize = true;
            this.CargoLabel.Location = new System.Drawing.Point(751, 0);
            this.CargoLabel.Name = "CargoLabel";
            this.CargoLabel.Size = new System.Drawing.Size(35, 13);
            this.CargoLabel.TabIndex = 8;
            this.CargoLabel.Text = "Cargo";
            // 
            // CorrespondenteNomeTextBox
            // 
            this.CorrespondenteNomeTextBox.AccessibleName = "Nome";
            this.CorrespondenteNomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrespondenteNomeTextBox.BaseText = "";
            this.CorrespondenteNomeTextBox.Location = new System.Drawing.Point(6, 16);
            this.CorrespondenteNomeTextBox.MaxLength = 255;
            this.CorrespondenteNomeTextBox.Name = "CorrespondenteNomeTextBox";
            this.CorrespondenteNomeTextBox.Required = true;
            this.CorrespondenteNomeTextBox.Size = new System.Drawing.Size(405, 20);
            this.CorrespondenteNomeTextBox.TabIndex = 1;
            // 
            // CorrespondenteNomeLabel
            // 
            this.CorrespondenteNomeLabel.AutoSize = true;
            this.CorrespondenteNomeLabel.Location = new System.Drawing.Point(3, 0);
            this.CorrespondenteNomeLabel.Name = "CorrespondenteNomeLabel";
            this.CorrespondenteNomeLabel.Size = new System.Drawing.Size(35, 13);
            this.CorrespondenteNomeLabel.TabIndex = 0;
            this.CorrespondenteNomeLabel.Text = "Nome";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 480);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(903, 32);
            this.BotoesPanel.TabIndex = 7;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(6, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // AtivoCheckBox
            // 
            this.AtivoCheckBox.AutoSize = true;
            this.AtivoCheckBox.Checked = true;
            this.AtivoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AtivoCheckBox.Location = new System.Drawing.Point(76, 10);
            this.AtivoCheckBox.Name = "AtivoCheckBox";
            this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
            this.AtivoCheckBox.TabIndex = 1;
            this.AtivoCheckBox.Text = "Ativo";
            this.AtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(740, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(821, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // OpcoesTabControl
            // 
            this.OpcoesTabControl.Controls.Add(this.TelefonesTabPage);
            this.OpcoesTabControl.Controls.Add(this.ContatosTabPage);
            this.OpcoesTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesTabControl.Location = new System.Drawing.Point(0, 304);
            this.OpcoesTabControl.Name = "OpcoesTabControl";
            this.OpcoesTabControl.SelectedIndex = 0;
            this.OpcoesTabControl.Size = new System.Drawing.Size(903, 176);
            this.OpcoesTabControl.TabIndex = 6;
            // 
            // TelefonesTabPage
            // 
            this.TelefonesTabPage.Controls.Add(this.TelefonesListaGridView);
            this.TelefonesTabPage.Controls.Add(this.TelefonesPanel);
            this.TelefonesTabPage.Controls.Add(this.TelefonesAcoesTool);
            this.TelefonesTabPage.Location = new System.Drawing.Point(4, 22);
            this.TelefonesTabPage.Name = "TelefonesTabPage";
            this.TelefonesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TelefonesTabPage.Size = new System.Drawing.Size(895, 150);
            this.TelefonesTabPage.TabIndex = 0;
            this.TelefonesTabPage.Text = "Telefones";
            this.TelefonesTabPage.UseVisualStyleBackColor = true;
            // 
            // TelefonesListaGridView
            // 
            this.TelefonesListaGridView.AccessibleDescription = "Telefones";
            this.TelefonesListaGridView.AccessibleName = "Tabela";
            this.TelefonesListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TelefonesListaGridView.AutoGenerateColumns = false;
            this.TelefonesListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TelefonesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn});
            this.TelefonesListaGridView.DataSource = this.TelefoneViewSource;
            this.TelefonesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TelefonesListaGridView.Location = new System.Drawing.Point(3, 48);
            this.TelefonesListaGridView.Name = "TelefonesListaGridView";
            this.TelefonesListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TelefonesListaGridView.Size = new System.Drawing.Size(852, 99);
            this.TelefonesListaGridView.TabIndex = 1;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TelefonesPanel
            // 
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroTextBox);
            this.TelefonesPanel.Controls.Add(this.TelefonesIncluirTipoButton);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoComboBox);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoLabel);
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroLabel);
            this.TelefonesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TelefonesPanel.Location = new System.Drawing.Point(3, 3);
            this.TelefonesPanel.Name = "TelefonesPanel";
            this.TelefonesPanel.Size = new System.Drawing.Size(852, 45);
            this.TelefonesPanel.TabIndex = 0;
            // 
            // TelefonesNumeroTextBox
            // 
            this.TelefonesNumeroTextBox.AccessibleName = "Número";
            this.TelefonesNumeroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroTextBox.BaseText = "";
            this.TelefonesNumeroTextBox.Location = new System.Drawing.Point(561, 19);
            this.TelefonesNumeroTextBox.MaxLength = 19;
            this.TelefonesNumeroTextBox.Name = "TelefonesNumeroTextBox";
            this.TelefonesNumeroTextBox.Required = true;
            this.TelefonesNumeroTextBox.Size = new System.Drawing.Size(101, 20);
            this.TelefonesNumeroTextBox.TabIndex = 1;
            // 
            // TelefonesIncluirTipoButton
            // 
            this.TelefonesIncluirTipoButton.AccessibleDescription = "Incluir tipo de telefone";
            this.TelefonesIncluirTipoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesIncluirTipoButton.Location = new System.Drawing.Point(825, 17);
            this.TelefonesIncluirTipoButton.Name = "TelefonesIncluirTipoButton";
            this.TelefonesIncluirTipoButton.Size = new System.Drawing.Size(24, 23);
            this.TelefonesIncluirTipoButton.TabIndex = 4;
            this.TelefonesIncluirTipoButton.Text = "...";
            this.TelefonesIncluirTipoButton.UseVisualStyleBackColor = true;
            this.TelefonesIncluirTipoButton.Click += new System.EventHandler(this.TelefonesIncluirTipoButtonClick);
            // 
            // TelefonesTipoComboBox
            // 
            this.TelefonesTipoComboBox.AccessibleName = "Tipo";
            this.TelefonesTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoComboBox.DataSource = this.TipoTelefoneListaSource;
            this.TelefonesTipoComboBox.DisplayMember = "Descricao";
            this.TelefonesTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TelefonesTipoComboBox.FormattingEnabled = true;
            this.TelefonesTipoComboBox.Location = new System.Drawing.Point(668, 19);
            this.TelefonesTipoComboBox.Name = "TelefonesTipoComboBox";
            this.TelefonesTipoComboBox.Size = new System.Drawing.Size(154, 21);
            this.TelefonesTipoComboBox.TabIndex = 3;
            this.TelefonesTipoComboBox.ValueMember = "Id";
            // 
            // TelefonesTipoLabel
            // 
            this.TelefonesTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoLabel.AutoSize = true;
            this.TelefonesTipoLabel.Location = new System.Drawing.Point(665, 3);
            this.TelefonesTipoLabel.Name = "TelefonesTipoLabel";
            this.TelefonesTipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TelefonesTipoLabel.TabIndex = 2;
            this.TelefonesTipoLabel.Text = "Tipo";
            // 
            // TelefonesNumeroLabel
            // 
            this.TelefonesNumeroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroLabel.AutoSize = true;
            this.TelefonesNumeroLabel.Location = new System.Drawing.Point(558, 3);
            this.TelefonesNumeroLabel.Name = "TelefonesNumeroLabel";
            this.TelefonesNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.TelefonesNumeroLabel.TabIndex = 0;
            this.TelefonesNumeroLabel.Text = "Número";
            // 
            // TelefonesAcoesTool
            // 
            this.TelefonesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.TelefonesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TelefonesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TelefonesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnderecoTelefonesAcoesIncluirToolButton,
            this.EnderecoTelefonesAcoesExcluirToolButton});
            this.TelefonesAcoesTool.Location = new System.Drawing.Point(855, 3);
            this.TelefonesAcoesTool.Name = "TelefonesAcoesTool";
            this.TelefonesAcoesTool.Size = new System.Drawing.Size(37, 144);
            this.TelefonesAcoesTool.TabIndex = 2;
            this.TelefonesAcoesTool.TabStop = true;
            // 
            // EnderecoTelefonesAcoesIncluirToolButton
            // 
            this.EnderecoTelefonesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnderecoTelefonesAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.EnderecoTelefonesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnderecoTelefonesAcoesIncluirToolButton.Name = "EnderecoTelefonesAcoesIncluirToolButton";
            this.EnderecoTelefonesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.EnderecoTelefonesAcoesIncluirToolButton.Text = "Incluir";
            this.EnderecoTelefonesAcoesIncluirToolButton.Click += new System.EventHandler(this.EnderecoTelefonesAcoesIncluirToolButtonClick);
            // 
            // EnderecoTelefonesAcoesExcluirToolButton
            // 
            this.EnderecoTelefonesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnderecoTelefonesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.EnderecoTelefonesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnderecoTelefonesAcoesExcluirToolButton.Name = "EnderecoTelefonesAcoesExcluirToolButton";
            this.EnderecoTelefonesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.EnderecoTelefonesAcoesExcluirToolButton.Text = "Excluir";
            this.EnderecoTelefonesAcoesExcluirToolButton.Click += new System.EventHandler(this.EnderecoTelefonesAcoesExcluirToolButtonClick);
            // 
            // ContatosTabPage
            // 
            this.ContatosTabPage.Controls.Add(this.ContatosListaGridView);
            this.ContatosTabPage.Controls.Add(this.ContatosAcoesTool);
            this.ContatosTabPage.Location = new System.Drawing.Point(4, 22);
            this.ContatosTabPage.Name = "ContatosTabPage";
            this.ContatosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ContatosTabPage.Size = new System.Drawing.Size(895, 150);
            this.ContatosTabPage.TabIndex = 1;
            this.ContatosTabPage.Text = "Contatos";
            this.ContatosTabPage.UseVisualStyleBackColor = true;
            // 
            // ContatosListaGridView
            // 
            this.ContatosListaGridView.AccessibleDescription = "Contatos";
            this.ContatosListaGridView.AccessibleName = "Tabela";
            this.ContatosListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ContatosListaGridView.AutoGenerateColumns = false;
            this.ContatosListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContatosListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn1,
            this.tratamentoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.cargoDataGridViewTextBoxColumn,
            this.telefoneDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn});
            this.ContatosListaGridView.DataSource = this.ContatoViewSource;
            this.ContatosListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContatosListaGridView.Location = new System.Drawing.Point(3, 3);
            this.ContatosListaGridView.Name = "ContatosListaGridView";
            this.ContatosListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ContatosListaGridView.Size = new System.Drawing.Size(852, 144);
            this.ContatosListaGridView.TabIndex = 9;
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            this.tipoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn1.Width = 53;
            // 
            // tratamentoDataGridViewTextBoxColumn
            // 
            this.tratamentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tratamentoDataGridViewTextBoxColumn.DataPropertyName = "Tratamento";
            this.tratamentoDataGridViewTextBoxColumn.DataSource = this.TratamentoGridListaSource;
            this.tratamentoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.tratamentoDataGridViewTextBoxColumn.HeaderText = "Tratamento";
            this.tratamentoDataGridViewTextBoxColumn.Name = "tratamentoDataGridViewTextBoxColumn";
            this.tratamentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tratamentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tratamentoDataGridViewTextBoxColumn.ValueMember = "Id";
            this.tratamentoDataGridViewTextBoxColumn.Width = 86;
            // 
            // TratamentoGridListaSource
            // 
            this.TratamentoGridListaSource.AllowNew = false;
            this.TratamentoGridListaSource.DataSource = this.TratamentoBaseListaSource;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // cargoDataGridViewTextBoxColumn
            // 
            this.cargoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cargoDataGridViewTextBoxColumn.DataPropertyName = "Cargo";
            this.cargoDataGridViewTextBoxColumn.DataSource = this.CargoGridListaSource;
            this.cargoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.cargoDataGridViewTextBoxColumn.HeaderText = "Cargo";
            this.cargoDataGridViewTextBoxColumn.Name = "cargoDataGridViewTextBoxColumn";
            this.cargoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cargoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cargoDataGridViewTextBoxColumn.ValueMember = "Id";
            this.cargoDataGridViewTextBoxColumn.Width = 60;
            // 
            // CargoGridListaSource
            // 
            this.CargoGridListaSource.AllowNew = false;
            this.CargoGridListaSource.DataSource = this.CargoBaseListaSource;
            // 
            // telefoneDataGridViewTextBoxColumn
            // 
            this.telefoneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.telefoneDataGridViewTextBoxColumn.DataPropertyName = "Telefone";
            this.telefoneDataGridViewTextBoxColumn.HeaderText = "Telefone";
            this.telefoneDataGridViewTextBoxColumn.Name = "telefoneDataGridViewTextBoxColumn";
            this.telefoneDataGridViewTextBoxColumn.Width = 74;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            // 
            // ContatoViewSource
            // 
            this.ContatoViewSource.AllowNew = false;
            this.ContatoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ContatoViewModel);
            // 
            // ContatosAcoesTool
            // 
            this.ContatosAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.ContatosAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ContatosAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ContatosAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContatosAcoesIncluirContatoToolButton,
            this.ContatosAcoesExcluirContatoToolButton});
            this.ContatosAcoesTool.Location = new System.Drawing.Point(855, 3);
            this.ContatosAcoesTool.Name = "ContatosAcoesTool";
            this.ContatosAcoesTool.Size = new System.Drawing.Size(37, 144);
            this.ContatosAcoesTool.TabIndex = 8;
            this.ContatosAcoesTool.TabStop = true;
            // 
            // ContatosAcoesIncluirContatoToolButton
            // 
            this.ContatosAcoesIncluirContatoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ContatosAcoesIncluirContatoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.ContatosAcoesIncluirContatoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ContatosAcoesIncluirContatoToolButton.Name = "ContatosAcoesIncluirContatoToolButton";
            this.ContatosAcoesIncluirContatoToolButton.Size = new System.Drawing.Size(34, 36);
            this.ContatosAcoesIncluirContatoToolButton.Text = "Incluir";
            this.ContatosAcoesIncluirContatoToolButton.Click += new System.EventHandler(this.ContatosAcoesIncluirContatoToolButtonClick);
            // 
            // ContatosAcoesExcluirContatoToolButton
            // 
            this.ContatosAcoesExcluirContatoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ContatosAcoesExcluirContatoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.ContatosAcoesExcluirContatoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ContatosAcoesExcluirContatoToolButton.Name = "ContatosAcoesExcluirContatoToolButton";
            this.ContatosAcoesExcluirContatoToolButton.Size = new System.Drawing.Size(34, 36);
            this.ContatosAcoesExcluirContatoToolButton.Text = "Excluir";
            this.ContatosAcoesExcluirContatoToolButton.Click += new System.EventHandler(this.ContatosAcoesExcluirContatoToolButtonClick);
            // 
            // AdicionaisPanel
            // 
            this.AdicionaisPanel.AutoSize = true;
            this.AdicionaisPanel.Controls.Add(this.Adicionais2TextBox);
            this.AdicionaisPanel.Controls.Add(this.Adicionais2Label);
            this.AdicionaisPanel.Controls.Add(this.Adicionais1TextBox);
            this.AdicionaisPanel.Controls.Add(this.Adicionais1Label);
            this.AdicionaisPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AdicionaisPanel.Location = new System.Drawing.Point(0, 198);
            this.AdicionaisPanel.Name = "AdicionaisPanel";
            this.AdicionaisPanel.Size = new System.Drawing.Size(903, 43);
            this.AdicionaisPanel.TabIndex = 4;
            // 
            // Adicionais2TextBox
            // 
            this.Adicionais2TextBox.AccessibleName = "";
            this.Adicionais2TextBox.BaseText = "";
            this.Adicionais2TextBox.Location = new System.Drawing.Point(322, 20);
            this.Adicionais2TextBox.MaxLength = 1024;
            this.Adicionais2TextBox.Name = "Adicionais2TextBox";
            this.Adicionais2TextBox.Required = false;
            this.Adicionais2TextBox.Size = new System.Drawing.Size(310, 20);
            this.Adicionais2TextBox.TabIndex = 3;
            // 
            // Adicionais2Label
            // 
            this.Adicionais2Label.AutoSize = true;
            this.Adicionais2Label.Location = new System.Drawing.Point(319, 4);
            this.Adicionais2Label.Name = "Adicionais2Label";
            this.Adicionais2Label.Size = new System.Drawing.Size(97, 13);
            this.Adicionais2Label.TabIndex = 2;
            this.Adicionais2Label.Text = "Dados adicionais 2";
            // 
            // Adicionais1TextBox
            // 
            this.Adicionais1TextBox.AccessibleName = "";
            this.Adicionais1TextBox.BaseText = "";
            this.Adicionais1TextBox.Location = new System.Drawing.Point(6, 20);
            this.Adicionais1TextBox.MaxLength = 1024;
            this.Adicionais1TextBox.Name = "Adicionais1TextBox";
            this.Adicionais1TextBox.Required = false;
            this.Adicionais1TextBox.Size = new System.Drawing.Size(310, 20);
            this.Adicionais1TextBox.TabIndex = 1;
            // 
            // Adicionais1Label
            // 
            this.Adicionais1Label.AutoSize = true;
            this.Adicionais1Label.Location = new System.Drawing.Point(3, 4);
            this.Adicionais1Label.Name = "Adicionais1Label";
            this.Adicionais1Label.Size = new System.Drawing.Size(97, 13);
            this.Adicionais1Label.TabIndex = 0;
            this.Adicionais1Label.Text = "Dados adicionais 1";
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 241);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(903, 63);
            this.ObservacoesPanel.TabIndex = 5;
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 21);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(892, 39);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 9;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 5);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 8;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // EnderecoPanel
            // 
            this.EnderecoPanel.AutoSize = true;
            this.EnderecoPanel.Controls.Add(this.CadastrarTipoButton);
            this.EnderecoPanel.Controls.Add(this.EnderecoCepTextBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoComplementoLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoComplementoTextBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoCepLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoBairroTextBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoBairroLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoTextBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoCidadeTextBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoCidadeLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoUfLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoUfComboBox);
            this.EnderecoPanel.Controls.Add(this.EnderecoNumeroLabel);
            this.EnderecoPanel.Controls.Add(this.EnderecoNumeroTextBox);
            this.EnderecoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnderecoPanel.Location = new System.Drawing.Point(0, 119);
            this.EnderecoPanel.Name = "EnderecoPanel";
            this.EnderecoPanel.Size = new System.Drawing.Size(903, 79);
            this.EnderecoPanel.TabIndex = 3;
            // 
            // CadastrarTipoButton
            // 
            this.CadastrarTipoButton.AccessibleDescription = "Consultar CEP";
            this.CadastrarTipoButton.Location = new System.Drawing.Point(80, 14);
            this.CadastrarTipoButton.Name = "CadastrarTipoButton";
            this.CadastrarTipoButton.Size = new System.Drawing.Size(24, 23);
            this.CadastrarTipoButton.TabIndex = 2;
            this.CadastrarTipoButton.Text = "...";
            this.CadastrarTipoButton.UseVisualStyleBackColor = true;
            this.CadastrarTipoButton.Click += new System.EventHandler(this.CadastrarTipoButtonClick);
            // 
            // EnderecoCepTextBox
            // 
            this.EnderecoCepTextBox.AccessibleName = "CEP";
            this.EnderecoCepTextBox.Location = new System.Drawing.Point(6, 16);
            this.EnderecoCepTextBox.Mask = "00000-000";
            this.EnderecoCepTextBox.Name = "EnderecoCepTextBox";
            this.EnderecoCepTextBox.Required = false;
            this.EnderecoCepTextBox.Size = new System.Drawing.Size(68, 20);
            this.EnderecoCepTextBox.TabIndex = 1;
            // 
            // EnderecoComplementoLabel
            // 
            this.EnderecoComplementoLabel.AutoSize = true;
            this.EnderecoComplementoLabel.Location = new System.Drawing.Point(3, 39);
            this.EnderecoComplementoLabel.Name = "EnderecoComplementoLabel";
            this.EnderecoComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.EnderecoComplementoLabel.TabIndex = 7;
            this.EnderecoComplementoLabel.Text = "Complemento";
            // 
            // EnderecoComplementoTextBox
            // 
            this.EnderecoComplementoTextBox.BaseText = "";
            this.EnderecoComplementoTextBox.Location = new System.Drawing.Point(6, 55);
            this.EnderecoComplementoTextBox.MaxLength = 60;
            this.EnderecoComplementoTextBox.Name = "EnderecoComplementoTextBox";
            this.EnderecoComplementoTextBox.Required = false;
            this.EnderecoComplementoTextBox.Size = new System.Drawing.Size(135, 20);
            this.EnderecoComplementoTextBox.TabIndex = 8;
            // 
            // EnderecoCepLabel
            // 
            this.EnderecoCepLabel.AutoSize = true;
            this.EnderecoCepLabel.Location = new System.Drawing.Point(3, 0);
            this.EnderecoCepLabel.Name = "EnderecoCepLabel";
            this.EnderecoCepLabel.Size = new System.Drawing.Size(28, 13);
            this.EnderecoCepLabel.TabIndex = 0;
            this.EnderecoCepLabel.Text = "CEP";
            // 
            // EnderecoBairroTextBox
            // 
            this.EnderecoBairroTextBox.BaseText = "";
            this.EnderecoBairroTextBox.Location = new System.Drawing.Point(147, 55);
            this.EnderecoBairroTextBox.MaxLength = 60;
            this.EnderecoBairroTextBox.Name = "EnderecoBairroTextBox";
            this.EnderecoBairroTextBox.Required = false;
            this.EnderecoBairroTextBox.Size = new System.Drawing.Size(160, 20);
            this.EnderecoBairroTextBox.TabIndex = 10;
            // 
            // EnderecoBairroLabel
            // 
            this.EnderecoBairroLabel.AutoSize = true;
            this.EnderecoBairroLabel.Location = new System.Drawing.Point(144, 39);
            this.EnderecoBairroLabel.Name = "EnderecoBairroLabel";
            this.EnderecoBairroLabel.Size = new System.Drawing.Size(34, 13);
            this.EnderecoBairroLabel.TabIndex = 9;
            this.EnderecoBairroLabel.Text = "Bairro";
            // 
            // EnderecoLabel
            // 
            this.EnderecoLabel.AutoSize = true;
            this.EnderecoLabel.Location = new System.Drawing.Point(107, 0);
            this.EnderecoLabel.Name = "EnderecoLabel";
            this.EnderecoLabel.Size = new System.Drawing.Size(53, 13);
            this.EnderecoLabel.TabIndex = 3;
            this.EnderecoLabel.Text = "Endereço";
            // 
            // EnderecoTextBox
            // 
            this.EnderecoTextBox.BaseText = "";
            this.EnderecoTextBox.Location = new System.Drawing.Point(110, 16);
            this.EnderecoTextBox.MaxLength = 100;
            this.EnderecoTextBox.Name = "EnderecoTextBox";
            this.EnderecoTextBox.Required = false;
            this.EnderecoTextBox.Size = new System.Drawing.Size(378, 20);
            this.EnderecoTextBox.TabIndex = 4;
            // 
            // EnderecoCidadeTextBox
            // 
            this.EnderecoCidadeTextBox.BaseText = "";
            this.EnderecoCidadeTextBox.Location = new System.Drawing.Point(313, 55);
            this.EnderecoCidadeTextBox.MaxLength = 60;
            this.EnderecoCidadeTextBox.Name = "EnderecoCidadeTextBox";
            this.EnderecoCidadeTextBox.Required = false;
            this.EnderecoCidadeTextBox.Size = new System.Drawing.Size(203, 20);
            this.EnderecoCidadeTextBox.TabIndex = 12;
            // 
            // EnderecoCidadeLabel
            // 
            this.EnderecoCidadeLabel.AutoSize = true;
            this.EnderecoCidadeLabel.Location = new System.Drawing.Point(310, 39);
            this.EnderecoCidadeLabel.Name = "EnderecoCidadeLabel";
            this.EnderecoCidadeLabel.Size = new System.Drawing.Size(40, 13);
            this.EnderecoCidadeLabel.TabIndex = 11;
            this.EnderecoCidadeLabel.Text = "Cidade";
            // 
            // EnderecoUfLabel
            // 
            this.EnderecoUfLabel.AutoSize = true;
            this.EnderecoUfLabel.Location = new System.Drawing.Point(519, 39);
            this.EnderecoUfLabel.Name = "EnderecoUfLabel";
            this.EnderecoUfLabel.Size = new System.Drawing.Size(21, 13);
            this.EnderecoUfLabel.TabIndex = 13;
            this.EnderecoUfLabel.Text = "UF";
            // 
            // EnderecoUfComboBox
            // 
            this.EnderecoUfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnderecoUfComboBox.FormattingEnabled = true;
            this.EnderecoUfComboBox.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.EnderecoUfComboBox.Location = new System.Drawing.Point(522, 55);
            this.EnderecoUfComboBox.Name = "EnderecoUfComboBox";
            this.EnderecoUfComboBox.Size = new System.Drawing.Size(52, 21);
            this.EnderecoUfComboBox.TabIndex = 14;
            // 
            // EnderecoNumeroLabel
            // 
            this.EnderecoNumeroLabel.AutoSize = true;
            this.EnderecoNumeroLabel.Location = new System.Drawing.Point(491, 0);
            this.EnderecoNumeroLabel.Name = "EnderecoNumeroLabel";
            this.EnderecoNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.EnderecoNumeroLabel.TabIndex = 5;
            this.EnderecoNumeroLabel.Text = "Número";
            // 
            // EnderecoNumeroTextBox
            // 
            this.EnderecoNumeroTextBox.BaseText = "";
            this.EnderecoNumeroTextBox.Location = new System.Drawing.Point(494, 16);
            this.EnderecoNumeroTextBox.MaxLength = 10;
            this.EnderecoNumeroTextBox.Name = "EnderecoNumeroTextBox";
            this.EnderecoNumeroTextBox.Required = false;
            this.EnderecoNumeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnderecoNumeroTextBox.TabIndex = 6;
            // 
            // EmailSitePanel
            // 
            this.EmailSitePanel.AutoSize = true;
            this.EmailSitePanel.Controls.Add(this.RgIeTextBox);
            this.EmailSitePanel.Controls.Add(this.CpfCnpjTextBox);
            this.EmailSitePanel.Controls.Add(this.RgIeLabel);
            this.EmailSitePanel.Controls.Add(this.CpfCpnjLabel);
            this.EmailSitePanel.Controls.Add(this.SiteTextBox);
            this.EmailSitePanel.Controls.Add(this.SiteLabel);
            this.EmailSitePanel.Controls.Add(this.EmailTextBox);
            this.EmailSitePanel.Controls.Add(this.EmailLabel);
            this.EmailSitePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EmailSitePanel.Location = new System.Drawing.Point(0, 80);
            this.EmailSitePanel.Name = "EmailSitePanel";
            this.EmailSitePanel.Size = new System.Drawing.Size(903, 39);
            this.EmailSitePanel.TabIndex = 2;
            // 
            // RgIeTextBox
            // 
            this.RgIeTextBox.BaseText = "";
            this.RgIeTextBox.Location = new System.Drawing.Point(125, 16);
            this.RgIeTextBox.MaxLength = 30;
            this.RgIeTextBox.Name = "RgIeTextBox";
            this.RgIeTextBox.RegexPattern = "";
            this.RgIeTextBox.Required = false;
            this.RgIeTextBox.Size = new System.Drawing.Size(112, 20);
            this.RgIeTextBox.TabIndex = 3;
            // 
            // CpfCnpjTextBox
            // 
            this.CpfCnpjTextBox.BaseText = "";
            this.CpfCnpjTextBox.Location = new System.Drawing.Point(7, 16);
            this.CpfCnpjTextBox.MaxLength = 30;
            this.CpfCnpjTextBox.Name = "CpfCnpjTextBox";
            this.CpfCnpjTextBox.RegexPattern = "";
            this.CpfCnpjTextBox.Required = false;
            this.CpfCnpjTextBox.Size = new System.Drawing.Size(112, 20);
            this.CpfCnpjTextBox.TabIndex = 1;
            // 
            // RgIeLabel
            // 
            this.RgIeLabel.AutoSize = true;
            this.RgIeLabel.Location = new System.Drawing.Point(122, 0);
            this.RgIeLabel.Name = "RgIeLabel";
            this.RgIeLabel.Size = new System.Drawing.Size(38, 13);
            this.RgIeLabel.TabIndex = 2;
            this.RgIeLabel.Text = "RG/IE";
            // 
            // CpfCpnjLabel
            // 
            this.CpfCpnjLabel.AutoSize = true;
            this.CpfCpnjLabel.Location = new System.Drawing.Point(4, 0);
            this.CpfCpnjLabel.Name = "CpfCpnjLabel";
            this.CpfCpnjLabel.Size = new System.Drawing.Size(59, 13);
            this.CpfCpnjLabel.TabIndex = 0;
            this.CpfCpnjLabel.Text = "CPF/CNPJ";
            // 
            // SiteTextBox
            // 
            this.SiteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SiteTextBox.BaseText = "";
            this.SiteTextBox.Location = new System.Drawing.Point(640, 16);
            this.SiteTextBox.MaxLength = 100;
            this.SiteTextBox.Name = "SiteTextBox";
            this.SiteTextBox.Required = false;
            this.SiteTextBox.Size = new System.Drawing.Size(258, 20);
            this.SiteTextBox.TabIndex = 7;
            // 
            // SiteLabel
            // 
            this.SiteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SiteLabel.AutoSize = true;
            this.SiteLabel.Location = new System.Drawing.Point(637, -1);
            this.SiteLabel.Name = "SiteLabel";
            this.SiteLabel.Size = new System.Drawing.Size(25, 13);
            this.SiteLabel.TabIndex = 6;
            this.SiteLabel.Text = "Site";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EmailTextBox.BaseText = "";
            this.EmailTextBox.Location = new System.Drawing.Point(243, 16);
            this.EmailTextBox.MaxLength = 100;
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Required = false;
            this.EmailTextBox.Size = new System.Drawing.Size(391, 20);
            this.EmailTextBox.TabIndex = 5;
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(240, -1);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(32, 13);
            this.EmailLabel.TabIndex = 4;
            this.EmailLabel.Text = "Email";
            // 
            // CepToolTip
            // 
            this.CepToolTip.ToolTipTitle = "Consultar CEP";
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.OpcoesTabControl);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.AdicionaisPanel);
            this.Controls.Add(this.EnderecoPanel);
            this.Controls.Add(this.EmailSitePanel);
            this.Controls.Add(this.CorrespondenteNomePanel);
            this.Controls.Add(this.CorrespondentePanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(903, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(903, 512);
            this.Load += new System.EventHandler(this.CadastrarViewLoad);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.CorrespondentePanel.ResumeLayout(false);
            this.CorrespondentePanel.PerformLayout();
            this.EntidadeNomePanel.ResumeLayout(false);
            this.EntidadeNomePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTelefoneListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoBaseListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoBaseListaSource)).EndInit();
            this.CorrespondenteNomePanel.ResumeLayout(false);
            this.CorrespondenteNomePanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.OpcoesTabControl.ResumeLayout(false);
            this.TelefonesTabPage.ResumeLayout(false);
            this.TelefonesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).EndInit();
            this.TelefonesPanel.ResumeLayout(false);
            this.TelefonesPanel.PerformLayout();
            this.TelefonesAcoesTool.ResumeLayout(false);
            this.TelefonesAcoesTool.PerformLayout();
            this.ContatosTabPage.ResumeLayout(false);
            this.ContatosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContatosListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TratamentoGridListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CargoGridListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoViewSource)).EndInit();
            this.ContatosAcoesTool.ResumeLayout(false);
            this.ContatosAcoesTool.PerformLayout();
            this.AdicionaisPanel.ResumeLayout(false);
            this.AdicionaisPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.EnderecoPanel.ResumeLayout(false);
            this.EnderecoPanel.PerformLayout();
            this.EmailSitePanel.ResumeLayout(false);
            this.EmailSitePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// AcoesTool is hidden in the designer and only the edit overload of Carregar shows it.
        /// </summary>
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private ToolStripButton AcoesFichaToolButton;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private Panel CorrespondentePanel;
        /// <summary>
        /// Shared by both type combos. Preencher reads its Current, and Limpar moves it to the
        /// first item.
        /// </summary>
        private BindingSource TipoCorrespondenteListaSource;
        private Panel EntidadeNomePanel;
        private Button IncluirTipoCorrespondenteButton;
        private ComboBox TipoCorrespondenteComboBox;
        private Label TipoLabel;
        /// <summary>
        /// This is the organization layout's name box, limited to 255 characters and 628 pixels
        /// wide.
        /// </summary>
        private TextBoxEx EntidadeNomeTextBox;
        private Label EntidadeNomeLabel;
        /// <summary>
        /// ListarTelefones rebinds this source to a new list of TelefoneViewModel. AllowNew is
        /// false, so the grid offers no blank new row.
        /// </summary>
        private BindingSource TelefoneViewSource;
        /// <summary>
        /// Feeds TelefonesTipoComboBox. Its Current item becomes the Tipo of each added phone.
        /// </summary>
        private BindingSource TipoTelefoneListaSource;        
        /// <summary>
        /// Layered over CargoBaseListaSource and bound to CargoComboBox. Preencher reads its
        /// Current as the person's Cargo.
        /// </summary>
        private BindingSource CargoListaSource;
        /// <summary>
        /// Layered over TratamentoBaseListaSource and bound to TratamentoComboBox. Preencher reads
        /// its Current as the person's Tratamento.
        /// </summary>
        private BindingSource TratamentoListaSource;
        private Panel CorrespondenteNomePanel;
        private Button IncluirCargoButton;
        private ComboBox CargoComboBox;
        private Label CargoLabel;
        /// <summary>
        /// The person layout's name box is 405 pixels wide, which leaves room in the same row for
        /// the type, Tratamento and Cargo combos.
        /// </summary>
        private TextBoxEx CorrespondenteNomeTextBox;
        private Label CorrespondenteNomeLabel;
        private Panel BotoesPanel;
        private CheckBox PublicarCheckBox;
        private CheckBox AtivoCheckBox;
        private Button CancelarButton;
        /// <summary>
        /// The designer gives OkButton no Click handler. Carregar attaches IncluirClick or
        /// AlterarClick.
        /// </summary>
        private Button OkButton;
        /// <summary>
        /// For persons, Carregar removes ContatosTabPage from this control, which leaves only
        /// Telefones.
        /// </summary>
        private TabControl OpcoesTabControl;
        private TabPage TelefonesTabPage;
        /// <summary>
        /// Columns are not generated from the data. It shows only read-only Numero and Tipo, bound
        /// through TelefoneViewSource.
        /// </summary>
        private DataGridView TelefonesListaGridView;
        private Panel TelefonesPanel;
        private Button TelefonesIncluirTipoButton;
        private ComboBox TelefonesTipoComboBox;
        private Label TelefonesTipoLabel;
        /// <summary>
        /// This is the phone number box, limited to 19 characters and read as is by the phone add
        /// handler.
        /// </summary>
        private TextBoxEx TelefonesNumeroTextBox;
        private Label TelefonesNumeroLabel;
        private ToolStrip TelefonesAcoesTool;
        private ToolStripButton EnderecoTelefonesAcoesIncluirToolButton;
        private ToolStripButton EnderecoTelefonesAcoesExcluirToolButton;
        private TabPage ContatosTabPage;
        private DataGridView ContatosListaGridView;
        private ToolStrip ContatosAcoesTool;
        private ToolStripButton ContatosAcoesIncluirContatoToolButton;
        private ToolStripButton ContatosAcoesExcluirContatoToolButton;
        private Panel AdicionaisPanel;
        private Panel ObservacoesPanel;
        private MemoTextBox ObservacoesTextBox;
        private Label ObservacoesLabel;
        private Panel EnderecoPanel;
        /// <summary>
        /// Wired to CadastrarTipoButtonClick, which runs the CEP lookup, with the accessible
        /// description "Consultar CEP".
        /// </summary>
        private Button CadastrarTipoButton;
        /// <summary>
        /// The mask 00000-000 takes five digits, a hyphen and three digits. ClipText gives the
        /// eight digits alone.
        /// </summary>
        private MaskedTextBoxEx EnderecoCepTextBox;
        private Label EnderecoComplementoLabel;
        private TextBoxEx EnderecoComplementoTextBox;
        private Label EnderecoCepLabel;
        private TextBoxEx EnderecoBairroTextBox;
        private Label EnderecoBairroLabel;
        private Label EnderecoLabel;
        private TextBoxEx EnderecoTextBox;
        private TextBoxEx EnderecoCidadeTextBox;
        private Label EnderecoCidadeLabel;
        private Label EnderecoUfLabel;
        /// <summary>
        /// Holds a blank entry followed by the 27 two-letter UF codes, 28 items in all. Index 0 is
        /// the blank entry that Limpar selects.
        /// </summary>
        private ComboBox EnderecoUfComboBox;
        private Label EnderecoNumeroLabel;
        private TextBoxEx EnderecoNumeroTextBox;
        private Panel EmailSitePanel;
        private TextBoxEx SiteTextBox;
        private Label SiteLabel;
        /// <summary>
        /// EmailTextBox and SiteTextBox are set to lower case in the constructor.
        /// </summary>
        private TextBoxEx EmailTextBox;
        private Label EmailLabel;
        private Button IncluirTratamentoButton;
        private ComboBox TratamentoComboBox;
        private Label TratamentoLabel;
        /// <summary>
        /// The Base sources hold the loaded lists. The combo sources and the contact grid's column
        /// sources take them as DataSource, so reloading a Base source updates all its layers.
        /// </summary>
        private BindingSource CargoBaseListaSource;
        private BindingSource TratamentoBaseListaSource;
        /// <summary>
        /// Layered over CargoBaseListaSource and feeding the Cargo combo column of the contacts
        /// grid, so it keeps its own position apart from CargoComboBox.
        /// </summary>
        private BindingSource CargoGridListaSource;
        private BindingSource TratamentoGridListaSource;
        /// <summary>
        /// ListarContatos rebinds this source to ContatoViewModel rows built with the cached type
        /// lists.
        /// </summary>
        private BindingSource ContatoViewSource;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        /// <summary>
        /// This combo column looks up the row's Tratamento value by Id in TratamentoGridListaSource
        /// and shows its Descricao. cargoDataGridViewTextBoxColumn does the same with
        /// CargoGridListaSource.
        /// </summary>
        private DataGridViewComboBoxColumn tratamentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn cargoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telefoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private ToolTip CepToolTip;
        private Label CpfCpnjLabel;
        private Label RgIeLabel;
        private RegexMaskedTextBox RgIeTextBox;
        /// <summary>
        /// This CPF/CNPJ box is a RegexMaskedTextBox limited to 30 characters, like RgIeTextBox.
        /// </summary>
        private RegexMaskedTextBox CpfCnpjTextBox;
        private Button IncluirTipoCorrespondente2Button;
        /// <summary>
        /// The person layout's type combo, 165 pixels wide, bound to the same source as
        /// TipoCorrespondenteComboBox.
        /// </summary>
        private ComboBox TipoCorrespondente2ComboBox;
        private Label Tipo2Label;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        /// <summary>
        /// Both additional-data boxes accept up to 1024 characters and are not required.
        /// </summary>
        private TextBoxEx Adicionais2TextBox;
        private Label Adicionais2Label;
        private TextBoxEx Adicionais1TextBox;
        private Label Adicionais1Label;

    }
}
