/*
 * Registers a new staff record or edits an existing one inside a single user control. A host calls
 * either the parameterless Carregar, which starts a blank model and wires OK to inclusion, or
 * Carregar with an existing model, which reloads it, copies every field into the controls and
 * wires OK to saving changes. Both paths run Inicializar, which fills the lookup lists and pads
 * the addresses so index 0 is residential and index 1 commercial. On OK, Preencher copies the
 * controls back into the shared _funcionario before Salvar. Phones and the signature image each
 * carry an Acao value (Incluir, Alterar, Excluir, Manter) that records the pending change for that
 * item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Autores.Politicos;

namespace Cydebex.Siscam.Desktop.Views.Autores.Funcionarios
{
    /// <summary>
    /// Every handler reads or changes the shared _funcionario, so all of them assume one of the
    /// Carregar overloads has already run.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// The record being edited. It is replaced by both Carregar overloads and by Limpar, and it
        /// is the object handed to Salvar and ExcluirEntidade.
        /// </summary>
        private FuncionarioModel _funcionario;
        /// <summary>
        /// Obtained once in the constructor and used only to reload the incoming model on the edit
        /// path.
        /// </summary>
        private readonly IRepositorio<FuncionarioModel> _repositorio;
        /// <summary>
        /// The signature file is tracked apart from _funcionario.Arquivos so its Acao can be
        /// changed. Null means there is no signature, and an Acao of Excluir means removal is
        /// pending, so the click handlers treat it as absent.
        /// </summary>
        private ArquivoAutorModel _imagemAssinatura;

        /// <summary>
        /// Set by Inicializar when at least one document type carries the responsible-employee
        /// flag. Only the edit path reads it, to decide whether the checkbox is shown.
        /// </summary>
        private bool TipoDocumentoFlagFuncionarioResponsavel { get; set; }

        /// <summary>
        /// InitializeComponent has to run before anything else here, because the sex combo and the
        /// two casing settings touch controls it creates. No lookup list or model is loaded yet;
        /// that waits for one of the Carregar overloads.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Selects the first sex option so that Preencher's Text[0] has a character even on a
            // new record. With the designer items this yields 'M'.
            PessoaisSexoComboBox.SelectedIndex = 0;
            // The typed repository is the only one kept as a field; the other repositories in this
            // class are requested again each time they are needed.
            _repositorio = Repositorio<FuncionarioModel>();
            // Lower casing on email and site turns typed text into lowercase, so the values
            // Preencher saves are lowercase too.
            PessoaisEmailTextBox.CharacterCasing = CharacterCasing.Lower;
            PessoaisSiteTextBox.CharacterCasing = CharacterCasing.Lower;
        }

        /// <summary>
        /// Entry point for a new record. Each call adds IncluirClick and CancelarClick to the
        /// buttons again, so a host calls it once per view instance and does not also load the same
        /// view through the edit overload.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // Starts a blank model whose publish flag follows the user setting. Inicializar must
            // run after this, because it adds Dados and the two addresses to this instance.
            _funcionario = new FuncionarioModel { Publicar = UsuarioConfiguracao.PublicarCadastros };
            Inicializar();
            // The checkbox gets the same user default as the model, so Preencher writes that
            // default back unless the user changes the box before OK.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            // The ampersand marks C as the button's access key, so Alt+C triggers inclusion; on
            // the edit path the button reads Salvar with S instead.
            OkButton.Text = "&Cadastrar";
            // The handler is attached in code because the same OK button means include in this
            // mode and save in edit mode.
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Shared setup run by both Carregar overloads and by Limpar. It needs _funcionario already
        /// assigned, since it reads its Id and Dados and replaces its Enderecos and Telefones.
        /// Running it again rebinds every lookup source and requeries the stored addresses and
        /// phones from scratch.
        /// </summary>
        private void Inicializar()
        {
            // When the signature feature is off, the label and picture are hidden and the notes
            // box widens from 855 to 969 to fill their space.
            if (!Configuracao2.AssinaturaDigitalUltimaPagina)
            {
                AssinaturaLabel.Visible = false;
                AssinaturaPictureBox.Visible = false;
                ObservacoesTextBox.Width = 969;
            }

            // Assigning a new DataSource resets the binding source to its first row, so the first
            // department is current until the edit path or the user moves it.
            OrgaoInternoListaSource.DataSource = CarregarOrgaosInternos();
            // The '...' buttons that add new lookup entries are enabled only for users who hold
            // the matching register permission.
            IncluirOrgaoInternoButton.Enabled = Permissao.TemPermissao(TipoModulo.OrgaosInternos);

            // Civil status, schooling and phone types all come from the same type table through
            // TipoModel.Listar, told apart by the Tipo kind, and all three '...' buttons depend on
            // the single Tipos permission.
            EstadoCivilListaSource.DataSource = TipoModel.Listar(Session, Tipo.EstadoCivil);
            PessoaisIncluirEstadoCivilButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            EscolaridadeListaSource.DataSource = TipoModel.Listar(Session, Tipo.Escolaridade);
            PessoaisIncluirEscolaridadeButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            TelefoneListaSource.DataSource = TipoModel.Listar(Session, Tipo.Telefone);
            TelefonesIncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // Addresses and phones are replaced by a fresh query filtered on the model's Id. The
            // lists therefore hold the stored rows plus the placeholders added below.
            _funcionario.Enderecos = Consultar<PessoaEnderecoModel>().Where(w => w.Pessoa.Id == _funcionario.Id).ToList();
            // Phones are matched through their Autor link and addresses through Pessoa. On the
            // new-record path and after Limpar the filter uses the Id of a model that has not been
            // saved yet.
            _funcionario.Telefones = Consultar<TelefoneModel>().Where(w => w.Autor.Id == _funcionario.Id).ToList();

            // Dados is created only when missing, so an edit keeps the personal data it loaded.
            // The new object points back at the model so both sides are linked before Preencher
            // fills it.
            if (_funcionario.Dados == null)
            {
                _funcionario.Dados = new PessoaDadosModel { Pessoa = _funcionario };
            }

            // These two checks pad the list so index 0 is residential and index 1 commercial. With
            // 0 stored addresses both entries are added (0→1→2). With 1 stored address only the
            // commercial entry is added. With 2 or more, nothing is added.
            if (_funcionario.Enderecos.Count < 1)
            {
                _funcionario.Enderecos.Add(new PessoaEnderecoModel { Pessoa = _funcionario, Tipo = TipoEndereco.Residencial });
            }

            if (_funcionario.Enderecos.Count < 2)
            {
                _funcionario.Enderecos.Add(new PessoaEnderecoModel { Pessoa = _funcionario, Tipo = TipoEndereco.Comercial });
            }

            //TIPO DOCUMENTO DE FUNCIONARIO RESPONSAVEL
            var tipoDocumentoFuncionarioResponsavel = Repositorio<TipoDocumentoModel>().Consultar(w => w.Flags.TemFuncionarioResponsavel).ToList();
            // Any flagged document type, one or many, turns the property on.
            if (tipoDocumentoFuncionarioResponsavel.Count >= 1)
            {
                // The property is only ever set to true, never back to false, so once any run
                // finds a flagged document type it stays on for the life of the view.
                TipoDocumentoFlagFuncionarioResponsavel = true;
            }
        }

        /// <summary>
        /// Loads an existing record. Permissions of the staff query module decide whether OK and
        /// delete are enabled, and the delete toolbar is made visible only on this path.
        /// </summary>
        public void Carregar(FuncionarioModel funcionario)
        {
            base.Carregar();
            var permissao = Permissao.ObterPermissao(TipoModulo.FuncionariosLista);
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesTool.Visible = true;
            // The model is reloaded through the repository, and that instance replaces the
            // argument, so every later change goes to the reloaded object.
            _funcionario = _repositorio.Recarregar(funcionario);

            // The signature reference is taken before Inicializar and shown after it, because
            // CarregarAssinatura reads this field.
            _imagemAssinatura = _funcionario.ImagemAssinatura;

            // Inicializar runs after the reload so its address and phone queries use the reloaded
            // Id, and so it keeps the reloaded Dados instead of creating an empty one.
            Inicializar();

            CarregarAssinatura();

            // Everything from here on copies model values into controls. It has to follow
            // Inicializar, because the combos below can only match SelectedValue against Ids once
            // their lists are bound.
            NomeTextBox.Text = _funcionario.Nome;
            ObservacoesTextBox.Text = _funcionario.Observacoes;
            // The department list must already be bound; Inicializar binds it above. It is chosen
            // through the list's position: under Mono the combo's SelectedValue set here, before
            // the form is shown, was lost (the first department was saved).
            OrgaoInternoListaSource.Position = OrgaoInternoListaSource.IndexOf(_funcionario.OrgaoInterno);
            // Ativo and Publicar are shown exactly as stored, overriding the designer default of
            // Ativo checked.
            AtivoCheckBox.Checked = _funcionario.Ativo;
            PublicarCheckBox.Checked = _funcionario.Publicar;

            // The checkbox appears only when some document type is flagged. A null stored value
            // leaves it unchecked.
            if (TipoDocumentoFlagFuncionarioResponsavel)
            {
                FuncionarioResponsavelCheckBox.Visible = true;
                if(_funcionario.FuncionarioResponsavel != null)
                    FuncionarioResponsavelCheckBox.Checked = _funcionario.FuncionarioResponsavel.Value;
            }

            // The personal-data fields are copied one to one from Dados, in the same order
            // Preencher later writes them back.
            PessoaisRgTextBox.Text = _funcionario.Dados.Rg;
            PessoaisOrgaoEmissorTextBox.Text = _funcionario.Dados.OrgaoEmissor;
            PessoaisCpfTextBox.Text = _funcionario.Dados.Cpf;
            PessoaisPisPasepTextBox.Text = _funcionario.Dados.PisPasep;
            PessoaisInscricaoTextBox.Text = _funcionario.Dados.TituloEleitorInscricao;
            PessoaisZonaTextBox.Text = _funcionario.Dados.TituloEleitorZona;
            PessoaisSecaoTextBox.Text = _funcionario.Dados.TituloEleitorSecao;
            // A stored 'M' selects index 0 (Masculino). Any other character, including 'F',
            // selects index 1.
            PessoaisSexoComboBox.SelectedIndex = _funcionario.Sexo == 'M' ? 0 : 1;
            // Lookups and dates are set only when present, so null values leave those controls at
            // their defaults.
            if (_funcionario.Dados.EstadoCivil != null)
            {
                // SelectedValue is matched against the combo's ValueMember, Id, so the stored type
                // is found by its key rather than by object reference.
                PessoaisEstadoCivilComboBox.SelectedValue = _funcionario.Dados.EstadoCivil.Id;
            }
            if (_funcionario.Dados.ExpedicaoDiploma != null)
            {
                PessoaisExpedicaoDiplomaTextBox.Date = _funcionario.Dados.ExpedicaoDiploma.Value;
            }
            PessoaisLocalNascimentoTextBox.Text = _funcionario.Dados.LocalNascimento;
            if (_funcionario.Dados.Nascimento != null)
            {
                PessoaisNascimentoTextBox.Date = _funcionario.Dados.Nascimento.Value;
            }
            if (_funcionario.Dados.Falecimento != null)
            {
                PessoaisFalecimentoTextBox.Date = _funcionario.Dados.Falecimento.Value;
            }
            if (_funcionario.Dados.Escolaridade != null)
            {
                PessoaisEscolaridadeComboBox.SelectedValue = _funcionario.Dados.Escolaridade.Id;
            }
            // Assigning Text in code is not limited by a box's MaxLength, so a stored value longer
            // than the designer limit still appears in full.
            PessoaisFormacaoTextBox.Text = _funcionario.Dados.Formacao;
            PessoaisProfissaoTextBox.Text = _funcionario.Dados.Profissao;
            PessoaisLocalTrabalhoTextBox.Text = _funcionario.Dados.LocalTrabalho;
            PessoaisCargoTextBox.Text = _funcionario.Dados.Cargo;
            PessoaisEmailTextBox.Text = _funcionario.Dados.Email;
            PessoaisSiteTextBox.Text = _funcionario.Dados.Site;
            // Phones are listed after Inicializar has replaced the collection with the stored
            // rows.
            ListarTelefones();
            // This repeats Inicializar's padding, so it adds nothing when two addresses already
            // exist. The index reads below need at least two entries.
            if (_funcionario.Enderecos.Count < 1)
            {
                _funcionario.Enderecos.Add(new PessoaEnderecoModel { Pessoa = _funcionario, Tipo = TipoEndereco.Residencial });
            }
            // Only indexes 0 and 1 are shown here and written by Preencher; a third or later
            // stored address is loaded into the list but left untouched.
            EnderecoResidencialCepTextBox.Text = _funcionario.Enderecos[0].Cep;
            EnderecoResidencialTextBox.Text = _funcionario.Enderecos[0].Endereco;
            EnderecoResidencialNumeroTextBox.Text = _funcionario.Enderecos[0].Numero;
            EnderecoResidencialComplementoTextBox.Text = _funcionario.Enderecos[0].Complemento;
            EnderecoResidencialBairroTextBox.Text = _funcionario.Enderecos[0].Bairro;
            EnderecoResidencialCidadeTextBox.Text = _funcionario.Enderecos[0].Cidade;
            EnderecoResidencialUfComboBox.Text = _funcionario.Enderecos[0].Uf;
            if (_funcionario.Enderecos.Count < 2)
            {
                _funcionario.Enderecos.Add(new PessoaEnderecoModel { Pessoa = _funcionario, Tipo = TipoEndereco.Comercial });
            }
            EnderecoComercialCepTextBox.Text = _funcionario.Enderecos[1].Cep;
            EnderecoComercialTextBox.Text = _funcionario.Enderecos[1].Endereco;
            EnderecoComercialNumeroTextBox.Text = _funcionario.Enderecos[1].Numero;
            EnderecoComercialComplementoTextBox.Text = _funcionario.Enderecos[1].Complemento;
            EnderecoComercialBairroTextBox.Text = _funcionario.Enderecos[1].Bairro;
            EnderecoComercialCidadeTextBox.Text = _funcionario.Enderecos[1].Cidade;
            EnderecoComercialUfComboBox.Text = _funcionario.Enderecos[1].Uf;
            // OK becomes Salvar and routes to AlterarClick. The cancel button keeps its designer
            // text on this path.
            OkButton.Text = "&Salvar";
            // Both Carregar overloads subscribe to the same OK button, so a view loaded through
            // one of them must not be loaded through the other as well.
            OkButton.Click += AlterarClick;
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// The two SuppressMessage attributes only silence code-analysis warnings and have no
        /// effect at run time.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode")]
        private System.Collections.Generic.IList<AutorModel> CarregarOrgaosInternos()
        {
            // Fetches every author of the internal-department kind. It is called at start and
            // again after the department dialog closes.
            return Repositorio<AutorModel>().Listar(TipoAutor.OrgaoInterno);
        }

        /// <summary>
        /// Copies the controls into the model and passes it to Salvar. Preencher can throw a
        /// validation exception before Salvar runs. IncluirClick reads the returned flag to decide
        /// whether to notify.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            Preencher();
            Salvar(_funcionario);
            return false;
        }

        #region Controles

        /// <summary>
        /// A ValidacaoExcecao raised in Preencher leaves this handler before the notification and
        /// before the close-or-clear choice, so the form stays as it was.
        /// </summary>
        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir())
            {
                return;
            }
            // The balloon text uses the name that Preencher just copied from the text box.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, "FUNCIONÁRIO " + _funcionario.Nome + " cadastrado(a) com êxito!");
            // A user setting chooses between closing with OK and clearing the form for another
            // entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                Sair(DialogResult.OK, true);
            }
            else
            {
                // Clearing keeps the same view and the same OK subscription, so the next click
                // includes another record built on the fresh model Limpar creates.
                Limpar();    
            }
        }

        /// <summary>
        /// Same fill-then-save sequence as Incluir. AlterarClick closes the view only when this
        /// returns true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher();
            Salvar(_funcionario);
            return false;
        }

        /// <summary>
        /// Unlike IncluirClick there is no notification and no keep-open setting here: a true
        /// result closes the view straight away through Sair.
        /// </summary>
        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar())
            {
                return;
            }
            Sair(true);
        }

        #region Metodos

        /// <summary>
        /// The department check is the first statement, so when it throws nothing on the model has
        /// been changed yet. Every later assignment overwrites the model field whether or not the
        /// user edited the matching control.
        /// </summary>
        private void Preencher()
        {
            // Current is the department row under the combo's selection. An empty list yields
            // null, which stops the save with a choose-an-item error on that combo.
            var orgaoInterno = OrgaoInternoListaSource.Current as AutorModel;

            if (orgaoInterno == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, OrgaoInternoComboBox);
            }

            _funcionario.Nome = NomeTextBox.Text;
            // On this screen the nickname is always a copy of the name.
            _funcionario.Apelido = _funcionario.Nome;
            _funcionario.Observacoes = ObservacoesTextBox.Text;

            //Órgão Interno
            _funcionario.OrgaoInterno = orgaoInterno;

            _funcionario.Ativo = AtivoCheckBox.Checked;
            _funcionario.Publicar = PublicarCheckBox.Checked;
            // The first letter of the selected text becomes the stored sex: 'Masculino' gives 'M'
            // and 'Feminino' gives 'F'.
            _funcionario.Sexo = PessoaisSexoComboBox.Text[0];

            // The checkbox value is written even while the box is hidden. On the new-record path
            // it stays hidden and unchecked, so false is stored.
            _funcionario.FuncionarioResponsavel = FuncionarioResponsavelCheckBox.Checked;

            // Dados is never null here, because Inicializar creates it when missing before any OK
            // handler can run.
            _funcionario.Dados.Rg = PessoaisRgTextBox.Text;
            _funcionario.Dados.OrgaoEmissor = PessoaisOrgaoEmissorTextBox.Text;
            _funcionario.Dados.Cpf = PessoaisCpfTextBox.Text;
            _funcionario.Dados.PisPasep = PessoaisPisPasepTextBox.Text;
            _funcionario.Dados.TituloEleitorInscricao = PessoaisInscricaoTextBox.Text;
            _funcionario.Dados.TituloEleitorZona = PessoaisZonaTextBox.Text;
            _funcionario.Dados.TituloEleitorSecao = PessoaisSecaoTextBox.Text;
            // The as casts store null for civil status or schooling when their lookup list has no
            // current item.
            _funcionario.Dados.EstadoCivil = EstadoCivilListaSource.Current as TipoModel;
            // An empty date box stores null. Otherwise the box's Date is wrapped in a nullable,
            // and the same rule applies to birth and death dates.
            _funcionario.Dados.ExpedicaoDiploma = PessoaisExpedicaoDiplomaTextBox.IsNullOrEmpty() ? null : new DateTime?(PessoaisExpedicaoDiplomaTextBox.Date);
            _funcionario.Dados.LocalNascimento = PessoaisLocalNascimentoTextBox.Text;
            _funcionario.Dados.Nascimento = PessoaisNascimentoTextBox.IsNullOrEmpty() ? null : new DateTime?(PessoaisNascimentoTextBox.Date);
            _funcionario.Dados.Falecimento = PessoaisFalecimentoTextBox.IsNullOrEmpty() ? null : new DateTime?(PessoaisFalecimentoTextBox.Date);
            // Like civil status, schooling is read from the binding source's Current, not from the
            // combo's SelectedValue, so the saved object is the bound TipoModel row.
            _funcionario.Dados.Escolaridade = EscolaridadeListaSource.Current as TipoModel;
            _funcionario.Dados.Formacao = PessoaisFormacaoTextBox.Text;
            _funcionario.Dados.Profissao = PessoaisProfissaoTextBox.Text;
            _funcionario.Dados.LocalTrabalho = PessoaisLocalTrabalhoTextBox.Text;
            _funcionario.Dados.Cargo = PessoaisCargoTextBox.Text;
            _funcionario.Dados.Email = PessoaisEmailTextBox.Text;
            _funcionario.Dados.Site = PessoaisSiteTextBox.Text;

            // Indexes 0 and 1 must exist, which Inicializar guarantees. The UF is the combo text,
            // which is an empty string when the blank first item is chosen.
            _funcionario.Enderecos[0].Cep = EnderecoResidencialCepTextBox.Text;
            _funcionario.Enderecos[0].Endereco = EnderecoResidencialTextBox.Text;
            _funcionario.Enderecos[0].Numero = EnderecoResidencialNumeroTextBox.Text;
            _funcionario.Enderecos[0].Complemento = EnderecoResidencialComplementoTextBox.Text;
            _funcionario.Enderecos[0].Bairro = EnderecoResidencialBairroTextBox.Text;
            _funcionario.Enderecos[0].Cidade = EnderecoResidencialCidadeTextBox.Text;
            _funcionario.Enderecos[0].Uf = EnderecoResidencialUfComboBox.Text;
            // Index 1 is the commercial slot, the same one the edit path shows on the commercial
            // tab, so the two tabs never swap on a save.
            _funcionario.Enderecos[1].Cep = EnderecoComercialCepTextBox.Text;
            _funcionario.Enderecos[1].Endereco = EnderecoComercialTextBox.Text;
            _funcionario.Enderecos[1].Numero = EnderecoComercialNumeroTextBox.Text;
            _funcionario.Enderecos[1].Complemento = EnderecoComercialComplementoTextBox.Text;
            _funcionario.Enderecos[1].Bairro = EnderecoComercialBairroTextBox.Text;
            _funcionario.Enderecos[1].Cidade = EnderecoComercialCidadeTextBox.Text;
            _funcionario.Enderecos[1].Uf = EnderecoComercialUfComboBox.Text;
        }

        /// <summary>
        /// Prepares the form for another entry after an inclusion. It creates a new model typed as
        /// staff with the default publish flag and resets the name, notes, department selection and
        /// flags. The other tabs keep their contents.
        /// </summary>
        private void Limpar()
        {
            // Unlike the parameterless Carregar, this model sets TipoAutor explicitly; the publish
            // default comes from the same user setting.
            _funcionario = new FuncionarioModel { TipoAutor = TipoAutor.Funcionario, Publicar = UsuarioConfiguracao.PublicarCadastros };
            // Inicializar rebinds the lookups and pads the fresh model with two new address
            // entries. The address and personal-data boxes are not cleared, so the next Preencher
            // copies their current text into those new entries.
            Inicializar();

            NomeTextBox.Clear();
            ObservacoesTextBox.Clear();

            // MoveFirst puts the department back on the first entry, the same position the rebind
            // inside Inicializar already gives.
            OrgaoInternoListaSource.MoveFirst();

            // Ativo goes back to checked, matching its designer default, while the
            // responsible-employee box is unticked even though it stays hidden on this path.
            AtivoCheckBox.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            FuncionarioResponsavelCheckBox.Checked = false;
        }

        #endregion Metodos

        protected virtual void IncluirOrgaoInternoButtonClick(object sender, EventArgs e)
        {
            // Opens the department registration dialog modally, then rebinds the list so a
            // department created there can be picked.
            var form = ObterForm<OrgaosInternosView>(TipoModulo.OrgaosInternos, ParentForm.Text + " - Cadastro");
            form.Controle.Carregar();
            // ShowDialog blocks until the dialog closes, so the rebind below sees any department
            // saved in it.
            form.ShowDialog(ParentForm);
            // Rebinding moves the combo back to the first department, so a choice made before
            // opening the dialog is not kept.
            OrgaoInternoListaSource.DataSource = CarregarOrgaosInternos();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The view closes only when ExcluirEntidade reports true. Otherwise it stays open on
            // the same record.
            if (!ExcluirEntidade(_funcionario, true)) return;
            Sair(true);
        }

        /// <summary>
        /// Fills the residential address from a postal-code lookup. An empty box, a ClipText that
        /// is not exactly 8 characters long, or a code with no match each raise a validation error
        /// tied to the box. The street number is not touched.
        /// </summary>
        protected virtual void EnderecoResidencialPesquisarCepButtonClick(object sender, EventArgs e)
        {
            // An empty CEP box stops with a fill-in error before the length test, so the 8-digit
            // message never reports a blank box.
            if (EnderecoResidencialCepTextBox.IsNullOrEmpty())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, EnderecoResidencialCepTextBox);
            }
            var cep = EnderecoResidencialCepTextBox.ClipText;
            if (cep.Length != 8)
            {
                throw new ValidacaoExcecao("O campo CEP deve conter 8 dígitos", EnderecoResidencialCepTextBox);
            }
            // Endereco.Carregar receives the 8-character code; a null result is the only outcome
            // treated as not found, and any exception it raises propagates out of this handler.
            var endereco = Endereco.Carregar(cep);
            if (endereco == null)
            {
                throw new ValidacaoExcecao("Endereço não encontrado!", EnderecoResidencialCepTextBox);
            }
            EnderecoResidencialTextBox.Text = endereco.Logradouro;
            EnderecoResidencialComplementoTextBox.Text = endereco.Complemento;
            EnderecoResidencialBairroTextBox.Text = endereco.Bairro;
            EnderecoResidencialCidadeTextBox.Text = endereco.Cidade;
            // UF is chosen through SelectedItem, so the returned code must equal one of the
            // combo's listed strings, such as SP, to be selected.
            EnderecoResidencialUfComboBox.SelectedItem = endereco.Uf;
        }

        /// <summary>
        /// The same lookup as the residential handler, applied to the commercial tab's controls.
        /// </summary>
        protected virtual void EnderecoComercialPesquisarCepButtonClick(object sender, EventArgs e)
        {
            if (EnderecoComercialCepTextBox.IsNullOrEmpty())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, EnderecoComercialCepTextBox);
            }
            var cep = EnderecoComercialCepTextBox.ClipText;
            if (cep.Length != 8)
            {
                throw new ValidacaoExcecao("O campo CEP deve conter 8 dígitos", EnderecoComercialCepTextBox);
            }
            var endereco = Endereco.Carregar(cep);
            if (endereco == null)
            {
                throw new ValidacaoExcecao("Endereço não encontrado!", EnderecoComercialCepTextBox);
            }
            EnderecoComercialTextBox.Text = endereco.Logradouro;
            EnderecoComercialComplementoTextBox.Text = endereco.Complemento;
            EnderecoComercialBairroTextBox.Text = endereco.Bairro;
            EnderecoComercialCidadeTextBox.Text = endereco.Cidade;
            // As on the residential tab, the commercial number box is left with whatever the user
            // typed.
            EnderecoComercialUfComboBox.SelectedItem = endereco.Uf;
        }

        protected virtual void TelefonesIncluirTipoButtonClick(object sender, EventArgs e)
        {
            // ObterTipos supplies a new phone type list that replaces the binding, so types
            // created through it become selectable.
            TelefoneListaSource.DataSource = ObterTipos(Tipo.Telefone, "Telefones");
        }

        /// <summary>
        /// Adds a phone marked Incluir after three checks. The number box must not be empty, and
        /// its ClipText must reach 10 characters with the 8-digit option or 11 with the 9-digit
        /// option. A phone type must also be selected.
        /// </summary>
        protected virtual void TelefonesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The checks run in order: empty box, length for the chosen digit option, then phone
            // type. The first failure throws and nothing is added to the model.
            if (TelefonesNumeroTextBox.IsNullOrEmpty())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, TelefonesNumeroTextBox);
            }

            // Only the test for the checked option applies. With the 9-digit option chosen, a
            // ClipText of 10 characters skips this test and fails the next one.
            if (Telefones8DigitosRadioButton.Checked && TelefonesNumeroTextBox.ClipText.Length < 10)
            {
                throw new ValidacaoExcecao("NÚMERO DE TELEFONE inválido", TelefonesNumeroTextBox);
            }

            if (Telefones9DigitosRadioButton.Checked && TelefonesNumeroTextBox.ClipText.Length < 11)
            {
                throw new ValidacaoExcecao("NÚMERO DE TELEFONE inválido", TelefonesNumeroTextBox);
            }

            var tipo = TelefoneListaSource.Current as TipoModel;
            if (tipo == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TelefonesTipoComboBox);
            }

            // The number is stored as the box's Text, which the designer's
            // IncludePromptAndLiterals format keeps with its parentheses and dash, for example
            // (11) 2345-6789.
            _funcionario.Telefones.Add(new TelefoneModel { Numero = TelefonesNumeroTextBox.Text, Tipo = tipo, Autor = _funcionario, Acao = TipoAcao.Incluir });

            // The grid is rebuilt before the inputs are reset, so the new phone shows up at once.
            ListarTelefones();

            // The number box is cleared and the type list returns to its first item, ready for the
            // next entry.
            TelefonesNumeroTextBox.Clear();
            // MoveFirst returns the type combo to the first phone type, while the digit option and
            // its mask stay as chosen.
            TelefoneListaSource.MoveFirst();
        }

        /// <summary>
        /// For each selected row, phones added in this session are simply removed from the list.
        /// Stored phones are marked Excluir, so they stay in the collection for persistence but
        /// disappear from the grid.
        /// </summary>
        protected virtual void TelefonesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            foreach (var telefone in ObterLinhas<TelefoneModel>(TelefonesListaGridView, true))
            {
                // A phone marked Incluir was never stored, so dropping it from the list is enough.
                // Any other Acao, including Alterar, becomes Excluir and the phone stays in the
                // collection.
                if (telefone.Acao == TipoAcao.Incluir)
                {
                    _funcionario.Telefones.Remove(telefone);
                    continue;
                }
                telefone.Acao = TipoAcao.Excluir;
            }
            // The grid is rebuilt once after the loop, so every marked phone leaves the view at
            // the same time.
            ListarTelefones();
        }

        private void ListarTelefones()
        {
            // The grid shows a view model for every phone not marked Excluir, rebuilt from the
            // model on each call.
            TelefoneViewSource.DataSource = _funcionario.Telefones.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new TelefoneViewModel(s)).ToList();
        }

        /// <summary>
        /// CheckedChanged fires on both radios when the choice flips; the Checked test lets only
        /// the newly selected option set its mask.
        /// </summary>
        private void Telefones8DigitosRadioButtonChanged(object sender, EventArgs e)
        {
            if (Telefones8DigitosRadioButton.Checked)
            {
                // This mask holds 10 digits, an area code plus 8. The 9-digit handler sets an
                // 11-digit mask, and the add handler checks lengths against the same 10 and 11.
                TelefonesNumeroTextBox.Mask = "(99) 9999-9999";
            }
        }

        private void Telefones9DigitosRadioButtonChanged(object sender, EventArgs e)
        {
            if (Telefones9DigitosRadioButton.Checked)
            {
                TelefonesNumeroTextBox.Mask = "(99) 99999-9999";
            }
        }

        /// <summary>
        /// Reads the stored signature bytes into a bitmap. Any read or decode failure leaves the
        /// picture empty, and the file's Acao becomes Manter in both cases.
        /// </summary>
        private void CarregarAssinatura()
        {
            if (_imagemAssinatura != null)
            {
                try
                {
                    var img = ArquivoModelService.ReadAllBytes(_imagemAssinatura);
                    // A Bitmap built over a stream keeps reading that stream while the image
                    // lives, so the MemoryStream is left open here.
                    AssinaturaPictureBox.Image = new System.Drawing.Bitmap(new System.IO.MemoryStream(img));
                }
                catch
                {
                    AssinaturaPictureBox.Image = null;
                }
                    _imagemAssinatura.Acao = TipoAcao.Nenhuma;
            }
            else
            {
                AssinaturaPictureBox.Image = null;
            }
        }

        private void AssinaturaVisualizarMenuItemClick(object sender, EventArgs e)
        {
            // Viewing is offered only when a signature exists and is not pending removal.
            if (_imagemAssinatura != null && _imagemAssinatura.Acao != TipoAcao.Excluir)
            {
                // The viewer receives the file record rather than the picture box image, and
                // ShowDialog blocks until it closes.
                var form = ObterForm<FotoView>(TipoModulo.FuncionarioAssinatura, "Assinatura");
                form.Controle.Carregar(_imagemAssinatura);
                form.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// The menu's Alterar always opens the picker, even when a signature exists; a left click
        /// on the picture opens the viewer in that case.
        /// </summary>
        private void AssinaturaAlterarMenuItemClick(object sender, EventArgs e)
        {
            AlterarAssinatura();
        }

        private void AssinaturaExcluirMenuItemClick(object sender, EventArgs e)
        {
            // A signature added in this session is dropped from the field and the model's files,
            // while a stored one is marked Excluir. Either way the picture is cleared.
            if (_imagemAssinatura != null)
            {
                if (_imagemAssinatura.Acao == TipoAcao.Incluir)
                {
                    _funcionario.Arquivos.Remove(_imagemAssinatura);
                    _imagemAssinatura = null;
                }
                else
                {
                    _imagemAssinatura.Acao = TipoAcao.Excluir;
                }

                AssinaturaPictureBox.Image = null;
            }
        }

        private void AssinaturaPictureBoxMouseClick(object sender, MouseEventArgs e)
        {
            // A left click picks a new image when there is no live signature and otherwise opens
            // the viewer. Other buttons are left to the context menu.
            if (e.Button == MouseButtons.Left)
            {
                if (_imagemAssinatura == null || _imagemAssinatura.Acao == TipoAcao.Excluir)
                {
                    AlterarAssinatura();
                }
                else
                {
                    var form = ObterForm<FotoView>(TipoModulo.FuncionarioAssinatura, "Assinatura");
                    form.Controle.Carregar(_imagemAssinatura);
                    form.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Shared by the Alterar menu item and the left click. Only the first returned file is
        /// used, even when the picker hands back several.
        /// </summary>
        private void AlterarAssinatura()
        {
            // Nothing changes when the picker returns null or an empty selection.
            var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Imagens, false, true);

            if (arquivos == null)
                return;

            var arquivo = arquivos.FirstOrDefault();

            if (arquivo == null)
                return;

            // For a first signature, a new in-database file record marked Incluir is linked both
            // ways with its data holder and added to the model's files. An existing signature is
            // marked Alterar instead.
            if (_imagemAssinatura == null)
            {
                var ArquivoAutorModel = new ArquivoAutorModel {
                    Acao = TipoAcao.Incluir,
                    Nome = "Assinatura",
                    Publicar = true,
                    Autor = _funcionario,
                    TipoArquivo = TipoArquivoAutor.ImagemAssinatura,
                    EmBanco = true,
                    Dados = new ArquivoDadosModel()
                };

                ArquivoAutorModel.Dados.Arquivo = ArquivoAutorModel;
                _funcionario.Arquivos.Add(ArquivoAutorModel);
                // From here the field and the model's files hold the same instance, so the path,
                // date and description set below land in both.
                _imagemAssinatura = ArquivoAutorModel;
            }
            else
            {
                // Whatever Acao the existing file had, including Incluir or Excluir, is replaced
                // by Alterar here.
                _imagemAssinatura.Acao = TipoAcao.Alterar;
            }
            // Path, timestamp and description come from the chosen file, and the preview is loaded
            // directly from that path.
            _imagemAssinatura.Caminho = arquivo.Caminho;
            // Data is the local clock time of the pick, not a timestamp taken from the file
            // itself.
            _imagemAssinatura.Data = DateTime.Now;
            _imagemAssinatura.Descricao = arquivo.Nome;

            // The old image is kept aside and disposed only after the new one is assigned, so the
            // box never holds a disposed bitmap.
            var imagemAnterior = AssinaturaPictureBox.Image;
            // Reading the whole file into memory first means the bitmap does not keep the chosen
            // file open on disk.
            AssinaturaPictureBox.Image = new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(arquivo.Caminho)));
            if (imagemAnterior != null)
                imagemAnterior.Dispose();
        }

        #endregion Controles

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the context menu,
        /// before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Calls with disposing false skip the container, and so does a view whose container
            // was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout as panels stacked from name down to the buttons, plus the four tabs
        /// and binding sources typed to the models. It also wires events for the toolbars, menu,
        /// CEP lookups, digit options and signature. The OK and cancel handlers are attached by the
        /// Carregar overloads instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.OrgaoInternoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NomeTipoPanel = new System.Windows.Forms.Panel();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.OrgaoInternoPanel = new System.Windows.Forms.Panel();
            this.IncluirOrgaoInternoButton = new System.Windows.Forms.Button();
            this.OrgaoInternoComboBox = new System.Windows.Forms.ComboBox();
            this.OrgaoInternoLabel = new System.Windows.Forms.Label();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.AssinaturaPictureBox = new System.Windows.Forms.PictureBox();
            this.AssinaturaContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AssinaturaVisualizarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaAlterarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaExcluirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.OpcoesTabControl = new System.Windows.Forms.TabControl();
            this.DadosPessoaisTabPage = new System.Windows.Forms.TabPage();
            this.PessoaisLocalNascimentoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisLocalNascimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisSecaoLabel = new System.Windows.Forms.Label();
            this.PessoaisZonaLabel = new System.Windows.Forms.Label();
            this.PessoaisSecaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisZonaTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisInscricaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisInscricaoLabel = new System.Windows.Forms.Label();
            this.PessoaisFalecimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisFalecimentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisCpfTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.PessoaisFormacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisFormacaoLabel = new System.Windows.Forms.Label();
            this.PessoaisSiteTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisSiteLabel = new System.Windows.Forms.Label();
            this.PessoaisEmailTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisEmailLabel = new System.Windows.Forms.Label();
            this.PessoaisCargoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisCargoLabel = new System.Windows.Forms.Label();
            this.PessoaisLocalTrabalhoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisLocalTrabalhoLabel = new System.Windows.Forms.Label();
            this.PessoaisProfissaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisProfissaoLabel = new System.Windows.Forms.Label();
            this.PessoaisIncluirEscolaridadeButton = new System.Windows.Forms.Button();
            this.PessoaisEscolaridadeComboBox = new System.Windows.Forms.ComboBox();
            this.EscolaridadeListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PessoaisEscolaridadeLabel = new System.Windows.Forms.Label();
            this.PessoaisIncluirEstadoCivilButton = new System.Windows.Forms.Button();
            this.PessoaisExpedicaoDiplomaLabel = new System.Windows.Forms.Label();
            this.PessoaisExpedicaoDiplomaTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisNascimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisNascimentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisEstadoCivilComboBox = new System.Windows.Forms.ComboBox();
            this.EstadoCivilListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PessoaisEstadoCivilLabel = new System.Windows.Forms.Label();
            this.PessoaisSexoComboBox = new System.Windows.Forms.ComboBox();
            this.PessoaisSexoLabel = new System.Windows.Forms.Label();
            this.PessoaisPisPasepTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisPisPasepLabel = new System.Windows.Forms.Label();
            this.PessoaisCpfLabel = new System.Windows.Forms.Label();
            this.PessoaisOrgaoEmissorTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisOrgaoEmissorLabel = new System.Windows.Forms.Label();
            this.PessoaisRgTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisRgLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialTabPage = new System.Windows.Forms.TabPage();
            this.EnderecoResidencialPesquisarCepButton = new System.Windows.Forms.Button();
            this.EnderecoResidencialCepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.EnderecoResidencialComplementoLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCepLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialBairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialBairroLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCidadeLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialUfLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialUfComboBox = new System.Windows.Forms.ComboBox();
            this.EnderecoResidencialNumeroLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialTabPage = new System.Windows.Forms.TabPage();
            this.EnderecoComercialPesquisarCepButton = new System.Windows.Forms.Button();
            this.EnderecoComercialCepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.EnderecoComercialComplementoLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCepLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialBairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialBairroLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCidadeLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialUfLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialUfComboBox = new System.Windows.Forms.ComboBox();
            this.EnderecoComercialNumeroLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TelefonesTabPage = new System.Windows.Forms.TabPage();
            this.TelefonesListaGridView = new System.Windows.Forms.DataGridView();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefoneViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.TelefonesPanel = new System.Windows.Forms.Panel();
            this.TelefonesIncluirTipoButton = new System.Windows.Forms.Button();
            this.TelefonesDigitosLabel = new System.Windows.Forms.Label();
            this.Telefones9DigitosRadioButton = new System.Windows.Forms.RadioButton();
            this.Telefones8DigitosRadioButton = new System.Windows.Forms.RadioButton();
            this.TelefonesTipoComboBox = new System.Windows.Forms.ComboBox();
            this.TelefoneListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TelefonesTipoLabel = new System.Windows.Forms.Label();
            this.TelefonesNumeroLabel = new System.Windows.Forms.Label();
            this.TelefonesNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.TelefonesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.EnderecoTelefonesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.EnderecoTelefonesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.FuncionarioResponsavelCheckBox = new System.Windows.Forms.CheckBox();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.AtivoCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrgaoInternoListaSource)).BeginInit();
            this.NomeTipoPanel.SuspendLayout();
            this.OrgaoInternoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssinaturaPictureBox)).BeginInit();
            this.AssinaturaContextMenuStrip.SuspendLayout();
            this.OpcoesTabControl.SuspendLayout();
            this.DadosPessoaisTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EscolaridadeListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstadoCivilListaSource)).BeginInit();
            this.EnderecoResidencialTabPage.SuspendLayout();
            this.EnderecoComercialTabPage.SuspendLayout();
            this.TelefonesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).BeginInit();
            this.TelefonesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneListaSource)).BeginInit();
            this.TelefonesAcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(645, 39);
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
            // OrgaoInternoListaSource
            // 
            this.OrgaoInternoListaSource.AllowNew = false;
            this.OrgaoInternoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.AutorModel);
            // 
            // NomeTipoPanel
            // 
            this.NomeTipoPanel.AutoSize = true;
            this.NomeTipoPanel.Controls.Add(this.NomeTextBox);
            this.NomeTipoPanel.Controls.Add(this.NomeLabel);
            this.NomeTipoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NomeTipoPanel.Location = new System.Drawing.Point(0, 0);
            this.NomeTipoPanel.Name = "NomeTipoPanel";
            this.NomeTipoPanel.Size = new System.Drawing.Size(980, 39);
            this.NomeTipoPanel.TabIndex = 1;
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(6, 16);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(807, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(3, 0);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // OrgaoInternoPanel
            // 
            this.OrgaoInternoPanel.AutoSize = true;
            this.OrgaoInternoPanel.Controls.Add(this.IncluirOrgaoInternoButton);
            this.OrgaoInternoPanel.Controls.Add(this.OrgaoInternoComboBox);
            this.OrgaoInternoPanel.Controls.Add(this.OrgaoInternoLabel);
            this.OrgaoInternoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrgaoInternoPanel.Location = new System.Drawing.Point(0, 39);
            this.OrgaoInternoPanel.Name = "OrgaoInternoPanel";
            this.OrgaoInternoPanel.Size = new System.Drawing.Size(980, 40);
            this.OrgaoInternoPanel.TabIndex = 2;
            // 
            // IncluirOrgaoInternoButton
            // 
            this.IncluirOrgaoInternoButton.AccessibleDescription = "Incluir tipo de órgão interno";
            this.IncluirOrgaoInternoButton.Location = new System.Drawing.Point(185, 14);
            this.IncluirOrgaoInternoButton.Name = "IncluirOrgaoInternoButton";
            this.IncluirOrgaoInternoButton.Size = new System.Drawing.Size(26, 23);
            this.IncluirOrgaoInternoButton.TabIndex = 2;
            this.IncluirOrgaoInternoButton.Text = "...";
            this.IncluirOrgaoInternoButton.UseVisualStyleBackColor = true;
            this.IncluirOrgaoInternoButton.Click += new System.EventHandler(this.IncluirOrgaoInternoButtonClick);
            // 
            // OrgaoInternoComboBox
            // 
            this.OrgaoInternoComboBox.AccessibleName = "Órgão Interno";
            this.OrgaoInternoComboBox.DataSource = this.OrgaoInternoListaSource;
            this.OrgaoInternoComboBox.DisplayMember = "Nome";
            this.OrgaoInternoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrgaoInternoComboBox.FormattingEnabled = true;
            this.OrgaoInternoComboBox.Location = new System.Drawing.Point(6, 16);
            this.OrgaoInternoComboBox.Name = "OrgaoInternoComboBox";
            this.OrgaoInternoComboBox.Size = new System.Drawing.Size(173, 21);
            this.OrgaoInternoComboBox.TabIndex = 1;
            this.OrgaoInternoComboBox.ValueMember = "Id";
            // 
            // OrgaoInternoLabel
            // 
            this.OrgaoInternoLabel.AutoSize = true;
            this.OrgaoInternoLabel.Location = new System.Drawing.Point(3, 0);
            this.OrgaoInternoLabel.Name = "OrgaoInternoLabel";
            this.OrgaoInternoLabel.Size = new System.Drawing.Size(72, 13);
            this.OrgaoInternoLabel.TabIndex = 0;
            this.OrgaoInternoLabel.Text = "Órgão Interno";
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.Controls.Add(this.AssinaturaPictureBox);
            this.ObservacoesPanel.Controls.Add(this.AssinaturaLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 79);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(980, 100);
            this.ObservacoesPanel.TabIndex = 3;
            // 
            // AssinaturaPictureBox
            // 
            this.AssinaturaPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssinaturaPictureBox.BackColor = System.Drawing.SystemColors.Window;
            this.AssinaturaPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AssinaturaPictureBox.ContextMenuStrip = this.AssinaturaContextMenuStrip;
            this.AssinaturaPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AssinaturaPictureBox.Location = new System.Drawing.Point(867, 21);
            this.AssinaturaPictureBox.Name = "AssinaturaPictureBox";
            this.AssinaturaPictureBox.Size = new System.Drawing.Size(103, 76);
            this.AssinaturaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AssinaturaPictureBox.TabIndex = 17;
            this.AssinaturaPictureBox.TabStop = false;
            this.AssinaturaPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AssinaturaPictureBoxMouseClick);
            // 
            // AssinaturaContextMenuStrip
            // 
            this.AssinaturaContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssinaturaVisualizarMenuItem,
            this.AssinaturaAlterarMenuItem,
            this.AssinaturaExcluirMenuItem});
            this.AssinaturaContextMenuStrip.Name = "FotoContextMenuStrip";
            this.AssinaturaContextMenuStrip.Size = new System.Drawing.Size(124, 70);
            // 
            // AssinaturaVisualizarMenuItem
            // 
            this.AssinaturaVisualizarMenuItem.Name = "AssinaturaVisualizarMenuItem";
            this.AssinaturaVisualizarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaVisualizarMenuItem.Text = "&Visualizar";
            this.AssinaturaVisualizarMenuItem.Click += new System.EventHandler(this.AssinaturaVisualizarMenuItemClick);
            // 
            // AssinaturaAlterarMenuItem
            // 
            this.AssinaturaAlterarMenuItem.Name = "AssinaturaAlterarMenuItem";
            this.AssinaturaAlterarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaAlterarMenuItem.Text = "&Alterar";
            this.AssinaturaAlterarMenuItem.Click += new System.EventHandler(this.AssinaturaAlterarMenuItemClick);
            // 
            // AssinaturaExcluirMenuItem
            // 
            this.AssinaturaExcluirMenuItem.Name = "AssinaturaExcluirMenuItem";
            this.AssinaturaExcluirMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaExcluirMenuItem.Text = "&Excluir";
            this.AssinaturaExcluirMenuItem.Click += new System.EventHandler(this.AssinaturaExcluirMenuItemClick);
            // 
            // AssinaturaLabel
            // 
            this.AssinaturaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssinaturaLabel.AutoSize = true;
            this.AssinaturaLabel.Location = new System.Drawing.Point(864, 5);
            this.AssinaturaLabel.Name = "AssinaturaLabel";
            this.AssinaturaLabel.Size = new System.Drawing.Size(56, 13);
            this.AssinaturaLabel.TabIndex = 16;
            this.AssinaturaLabel.Text = "Assinatura";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 21);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(855, 76);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 5);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // OpcoesTabControl
            // 
            this.OpcoesTabControl.Controls.Add(this.DadosPessoaisTabPage);
            this.OpcoesTabControl.Controls.Add(this.EnderecoResidencialTabPage);
            this.OpcoesTabControl.Controls.Add(this.EnderecoComercialTabPage);
            this.OpcoesTabControl.Controls.Add(this.TelefonesTabPage);
            this.OpcoesTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesTabControl.Location = new System.Drawing.Point(0, 179);
            this.OpcoesTabControl.Name = "OpcoesTabControl";
            this.OpcoesTabControl.SelectedIndex = 0;
            this.OpcoesTabControl.Size = new System.Drawing.Size(980, 225);
            this.OpcoesTabControl.TabIndex = 5;
            // 
            // DadosPessoaisTabPage
            // 
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalNascimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalNascimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSecaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisZonaLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSecaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisZonaTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisInscricaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisInscricaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFalecimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFalecimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCpfTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFormacaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFormacaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSiteTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSiteLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEmailTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEmailLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCargoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCargoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalTrabalhoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalTrabalhoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisProfissaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisProfissaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisIncluirEscolaridadeButton);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEscolaridadeComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEscolaridadeLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisIncluirEstadoCivilButton);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisExpedicaoDiplomaLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisExpedicaoDiplomaTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisNascimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisNascimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEstadoCivilComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEstadoCivilLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSexoComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSexoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisPisPasepTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisPisPasepLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCpfLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisOrgaoEmissorTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisOrgaoEmissorLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisRgTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisRgLabel);
            this.DadosPessoaisTabPage.Location = new System.Drawing.Point(4, 22);
            this.DadosPessoaisTabPage.Name = "DadosPessoaisTabPage";
            this.DadosPessoaisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DadosPessoaisTabPage.Size = new System.Drawing.Size(972, 199);
            this.DadosPessoaisTabPage.TabIndex = 0;
            this.DadosPessoaisTabPage.Text = "Dados Pessoais";
            this.DadosPessoaisTabPage.UseVisualStyleBackColor = true;
            // 
            // PessoaisLocalNascimentoTextBox
            // 
            this.PessoaisLocalNascimentoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisLocalNascimentoTextBox.BaseText = "";
            this.PessoaisLocalNascimentoTextBox.Location = new System.Drawing.Point(196, 98);
            this.PessoaisLocalNascimentoTextBox.MaxLength = 20;
            this.PessoaisLocalNascimentoTextBox.Name = "PessoaisLocalNascimentoTextBox";
            this.PessoaisLocalNascimentoTextBox.Required = false;
            this.PessoaisLocalNascimentoTextBox.Size = new System.Drawing.Size(135, 20);
            this.PessoaisLocalNascimentoTextBox.TabIndex = 41;
            // 
            // PessoaisLocalNascimentoLabel
            // 
            this.PessoaisLocalNascimentoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisLocalNascimentoLabel.AutoSize = true;
            this.PessoaisLocalNascimentoLabel.Location = new System.Drawing.Point(193, 82);
            this.PessoaisLocalNascimentoLabel.Name = "PessoaisLocalNascimentoLabel";
            this.PessoaisLocalNascimentoLabel.Size = new System.Drawing.Size(107, 13);
            this.PessoaisLocalNascimentoLabel.TabIndex = 40;
            this.PessoaisLocalNascimentoLabel.Text = "Local de Nascimento";
            // 
            // PessoaisSecaoLabel
            // 
            this.PessoaisSecaoLabel.AutoSize = true;
            this.PessoaisSecaoLabel.Location = new System.Drawing.Point(166, 42);
            this.PessoaisSecaoLabel.Name = "PessoaisSecaoLabel";
            this.PessoaisSecaoLabel.Size = new System.Drawing.Size(38, 13);
            this.PessoaisSecaoLabel.TabIndex = 39;
            this.PessoaisSecaoLabel.Text = "Seção";
            // 
            // PessoaisZonaLabel
            // 
            this.PessoaisZonaLabel.AutoSize = true;
            this.PessoaisZonaLabel.Location = new System.Drawing.Point(112, 42);
            this.PessoaisZonaLabel.Name = "PessoaisZonaLabel";
            this.PessoaisZonaLabel.Size = new System.Drawing.Size(32, 13);
            this.PessoaisZonaLabel.TabIndex = 38;
            this.PessoaisZonaLabel.Text = "Zona";
            // 
            // PessoaisSecaoTextBox
            // 
            this.PessoaisSecaoTextBox.BaseText = "";
            this.PessoaisSecaoTextBox.Location = new System.Drawing.Point(169, 58);
            this.PessoaisSecaoTextBox.MaxLength = 20;
            this.PessoaisSecaoTextBox.Name = "PessoaisSecaoTextBox";
            this.PessoaisSecaoTextBox.Required = false;
            this.PessoaisSecaoTextBox.Size = new System.Drawing.Size(48, 20);
            this.PessoaisSecaoTextBox.TabIndex = 37;
            // 
            // PessoaisZonaTextBox
            // 
            this.PessoaisZonaTextBox.BaseText = "";
            this.PessoaisZonaTextBox.Location = new System.Drawing.Point(115, 58);
            this.PessoaisZonaTextBox.MaxLength = 20;
            this.PessoaisZonaTextBox.Name = "PessoaisZonaTextBox";
            this.PessoaisZonaTextBox.Required = false;
            this.PessoaisZonaTextBox.Size = new System.Drawing.Size(48, 20);
            this.PessoaisZonaTextBox.TabIndex = 36;
            // 
            // PessoaisInscricaoTextBox
            // 
            this.PessoaisInscricaoTextBox.BaseText = "";
            this.PessoaisInscricaoTextBox.Location = new System.Drawing.Point(9, 58);
            this.PessoaisInscricaoTextBox.MaxLength = 20;
            this.PessoaisInscricaoTextBox.Name = "PessoaisInscricaoTextBox";
            this.PessoaisInscricaoTextBox.Required = false;
            this.PessoaisInscricaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisInscricaoTextBox.TabIndex = 35;
            // 
            // PessoaisInscricaoLabel
            // 
            this.PessoaisInscricaoLabel.AutoSize = true;
            this.PessoaisInscricaoLabel.Location = new System.Drawing.Point(6, 42);
            this.PessoaisInscricaoLabel.Name = "PessoaisInscricaoLabel";
            this.PessoaisInscricaoLabel.Size = new System.Drawing.Size(81, 13);
            this.PessoaisInscricaoLabel.TabIndex = 34;
            this.PessoaisInscricaoLabel.Text = "Título Inscrição";
            // 
            // PessoaisFalecimentoLabel
            // 
            this.PessoaisFalecimentoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisFalecimentoLabel.AutoSize = true;
            this.PessoaisFalecimentoLabel.Location = new System.Drawing.Point(341, 82);
            this.PessoaisFalecimentoLabel.Name = "PessoaisFalecimentoLabel";
            this.PessoaisFalecimentoLabel.Size = new System.Drawing.Size(64, 13);
            this.PessoaisFalecimentoLabel.TabIndex = 32;
            this.PessoaisFalecimentoLabel.Text = "Falecimento";
            // 
            // PessoaisFalecimentoTextBox
            // 
            this.PessoaisFalecimentoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisFalecimentoTextBox.Location = new System.Drawing.Point(344, 98);
            this.PessoaisFalecimentoTextBox.Mask = "99/99/9999";
            this.PessoaisFalecimentoTextBox.Name = "PessoaisFalecimentoTextBox";
            this.PessoaisFalecimentoTextBox.Required = false;
            this.PessoaisFalecimentoTextBox.Size = new System.Drawing.Size(65, 20);
            this.PessoaisFalecimentoTextBox.TabIndex = 33;
            // 
            // PessoaisCpfTextBox
            // 
            this.PessoaisCpfTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisCpfTextBox.Location = new System.Drawing.Point(518, 19);
            this.PessoaisCpfTextBox.Mask = "000.000.000-00";
            this.PessoaisCpfTextBox.Name = "PessoaisCpfTextBox";
            this.PessoaisCpfTextBox.Required = false;
            this.PessoaisCpfTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisCpfTextBox.TabIndex = 5;
            // 
            // PessoaisFormacaoTextBox
            // 
            this.PessoaisFormacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisFormacaoTextBox.BaseText = "";
            this.PessoaisFormacaoTextBox.Location = new System.Drawing.Point(718, 98);
            this.PessoaisFormacaoTextBox.MaxLength = 100;
            this.PessoaisFormacaoTextBox.Name = "PessoaisFormacaoTextBox";
            this.PessoaisFormacaoTextBox.Required = false;
            this.PessoaisFormacaoTextBox.Size = new System.Drawing.Size(248, 20);
            this.PessoaisFormacaoTextBox.TabIndex = 21;
            // 
            // PessoaisFormacaoLabel
            // 
            this.PessoaisFormacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisFormacaoLabel.AutoSize = true;
            this.PessoaisFormacaoLabel.Location = new System.Drawing.Point(715, 82);
            this.PessoaisFormacaoLabel.Name = "PessoaisFormacaoLabel";
            this.PessoaisFormacaoLabel.Size = new System.Drawing.Size(54, 13);
            this.PessoaisFormacaoLabel.TabIndex = 20;
            this.PessoaisFormacaoLabel.Text = "Formação";
            // 
            // PessoaisSiteTextBox
            // 
            this.PessoaisSiteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisSiteTextBox.BaseText = "";
            this.PessoaisSiteTextBox.Location = new System.Drawing.Point(591, 176);
            this.PessoaisSiteTextBox.MaxLength = 100;
            this.PessoaisSiteTextBox.Name = "PessoaisSiteTextBox";
            this.PessoaisSiteTextBox.Required = false;
            this.PessoaisSiteTextBox.Size = new System.Drawing.Size(375, 20);
            this.PessoaisSiteTextBox.TabIndex = 31;
            // 
            // PessoaisSiteLabel
            // 
            this.PessoaisSiteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisSiteLabel.AutoSize = true;
            this.PessoaisSiteLabel.Location = new System.Drawing.Point(588, 160);
            this.PessoaisSiteLabel.Name = "PessoaisSiteLabel";
            this.PessoaisSiteLabel.Size = new System.Drawing.Size(25, 13);
            this.PessoaisSiteLabel.TabIndex = 30;
            this.PessoaisSiteLabel.Text = "Site";
            // 
            // PessoaisEmailTextBox
            // 
            this.PessoaisEmailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisEmailTextBox.BaseText = "";
            this.PessoaisEmailTextBox.Location = new System.Drawing.Point(9, 176);
            this.PessoaisEmailTextBox.MaxLength = 100;
            this.PessoaisEmailTextBox.Name = "PessoaisEmailTextBox";
            this.PessoaisEmailTextBox.Required = false;
            this.PessoaisEmailTextBox.Size = new System.Drawing.Size(576, 20);
            this.PessoaisEmailTextBox.TabIndex = 29;
            // 
            // PessoaisEmailLabel
            // 
            this.PessoaisEmailLabel.AutoSize = true;
            this.PessoaisEmailLabel.Location = new System.Drawing.Point(6, 160);
            this.PessoaisEmailLabel.Name = "PessoaisEmailLabel";
            this.PessoaisEmailLabel.Size = new System.Drawing.Size(32, 13);
            this.PessoaisEmailLabel.TabIndex = 28;
            this.PessoaisEmailLabel.Text = "Email";
            // 
            // PessoaisCargoTextBox
            // 
            this.PessoaisCargoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisCargoTextBox.BaseText = "";
            this.PessoaisCargoTextBox.Location = new System.Drawing.Point(790, 137);
            this.PessoaisCargoTextBox.MaxLength = 100;
            this.PessoaisCargoTextBox.Name = "PessoaisCargoTextBox";
            this.PessoaisCargoTextBox.Required = false;
            this.PessoaisCargoTextBox.Size = new System.Drawing.Size(176, 20);
            this.PessoaisCargoTextBox.TabIndex = 27;
            // 
            // PessoaisCargoLabel
            // 
            this.PessoaisCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisCargoLabel.AutoSize = true;
            this.PessoaisCargoLabel.Location = new System.Drawing.Point(787, 121);
            this.PessoaisCargoLabel.Name = "PessoaisCargoLabel";
            this.PessoaisCargoLabel.Size = new System.Drawing.Size(35, 13);
            this.PessoaisCargoLabel.TabIndex = 26;
            this.PessoaisCargoLabel.Text = "Cargo";
            // 
            // PessoaisLocalTrabalhoTextBox
            // 
            this.PessoaisLocalTrabalhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisLocalTrabalhoTextBox.BaseText = "";
            this.PessoaisLocalTrabalhoTextBox.Location = new System.Drawing.Point(247, 137);
            this.PessoaisLocalTrabalhoTextBox.MaxLength = 100;
            this.PessoaisLocalTrabalhoTextBox.Name = "PessoaisLocalTrabalhoTextBox";
            this.PessoaisLocalTrabalhoTextBox.Required = false;
            this.PessoaisLocalTrabalhoTextBox.Size = new System.Drawing.Size(537, 20);
            this.PessoaisLocalTrabalhoTextBox.TabIndex = 25;
            // 
            // PessoaisLocalTrabalhoLabel
            // 
            this.PessoaisLocalTrabalhoLabel.AutoSize = true;
            this.PessoaisLocalTrabalhoLabel.Location = new System.Drawing.Point(244, 121);
            this.PessoaisLocalTrabalhoLabel.Name = "PessoaisLocalTrabalhoLabel";
            this.PessoaisLocalTrabalhoLabel.Size = new System.Drawing.Size(93, 13);
            this.PessoaisLocalTrabalhoLabel.TabIndex = 24;
            this.PessoaisLocalTrabalhoLabel.Text = "Local de Trabalho";
            // 
            // PessoaisProfissaoTextBox
            // 
            this.PessoaisProfissaoTextBox.BaseText = "";
            this.PessoaisProfissaoTextBox.Location = new System.Drawing.Point(9, 137);
            this.PessoaisProfissaoTextBox.MaxLength = 100;
            this.PessoaisProfissaoTextBox.Name = "PessoaisProfissaoTextBox";
            this.PessoaisProfissaoTextBox.Required = false;
            this.PessoaisProfissaoTextBox.Size = new System.Drawing.Size(232, 20);
            this.PessoaisProfissaoTextBox.TabIndex = 23;
            // 
            // PessoaisProfissaoLabel
            // 
            this.PessoaisProfissaoLabel.AutoSize = true;
            this.PessoaisProfissaoLabel.Location = new System.Drawing.Point(6, 121);
            this.PessoaisProfissaoLabel.Name = "PessoaisProfissaoLabel";
            this.PessoaisProfissaoLabel.Size = new System.Drawing.Size(50, 13);
            this.PessoaisProfissaoLabel.TabIndex = 22;
            this.PessoaisProfissaoLabel.Text = "Profissão";
            // 
            // PessoaisIncluirEscolaridadeButton
            // 
            this.PessoaisIncluirEscolaridadeButton.AccessibleDescription = "Incluir tipo de escolaridade";
            this.PessoaisIncluirEscolaridadeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisIncluirEscolaridadeButton.Location = new System.Drawing.Point(567, 96);
            this.PessoaisIncluirEscolaridadeButton.Name = "PessoaisIncluirEscolaridadeButton";
            this.PessoaisIncluirEscolaridadeButton.Size = new System.Drawing.Size(24, 23);
            this.PessoaisIncluirEscolaridadeButton.TabIndex = 19;
            this.PessoaisIncluirEscolaridadeButton.Text = "...";
            this.PessoaisIncluirEscolaridadeButton.UseVisualStyleBackColor = true;
            // 
            // PessoaisEscolaridadeComboBox
            // 
            this.PessoaisEscolaridadeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEscolaridadeComboBox.DataSource = this.EscolaridadeListaSource;
            this.PessoaisEscolaridadeComboBox.DisplayMember = "Descricao";
            this.PessoaisEscolaridadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisEscolaridadeComboBox.FormattingEnabled = true;
            this.PessoaisEscolaridadeComboBox.Location = new System.Drawing.Point(429, 98);
            this.PessoaisEscolaridadeComboBox.Name = "PessoaisEscolaridadeComboBox";
            this.PessoaisEscolaridadeComboBox.Size = new System.Drawing.Size(132, 21);
            this.PessoaisEscolaridadeComboBox.TabIndex = 18;
            this.PessoaisEscolaridadeComboBox.ValueMember = "Id";
            // 
            // EscolaridadeListaSource
            // 
            this.EscolaridadeListaSource.AllowNew = false;
            this.EscolaridadeListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PessoaisEscolaridadeLabel
            // 
            this.PessoaisEscolaridadeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEscolaridadeLabel.AutoSize = true;
            this.PessoaisEscolaridadeLabel.Location = new System.Drawing.Point(426, 82);
            this.PessoaisEscolaridadeLabel.Name = "PessoaisEscolaridadeLabel";
            this.PessoaisEscolaridadeLabel.Size = new System.Drawing.Size(68, 13);
            this.PessoaisEscolaridadeLabel.TabIndex = 17;
            this.PessoaisEscolaridadeLabel.Text = "Escolaridade";
            // 
            // PessoaisIncluirEstadoCivilButton
            // 
            this.PessoaisIncluirEstadoCivilButton.AccessibleDescription = "Incluir tipo de estado civil";
            this.PessoaisIncluirEstadoCivilButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisIncluirEstadoCivilButton.Location = new System.Drawing.Point(692, 56);
            this.PessoaisIncluirEstadoCivilButton.Name = "PessoaisIncluirEstadoCivilButton";
            this.PessoaisIncluirEstadoCivilButton.Size = new System.Drawing.Size(24, 23);
            this.PessoaisIncluirEstadoCivilButton.TabIndex = 12;
            this.PessoaisIncluirEstadoCivilButton.Text = "...";
            this.PessoaisIncluirEstadoCivilButton.UseVisualStyleBackColor = true;
            // 
            // PessoaisExpedicaoDiplomaLabel
            // 
            this.PessoaisExpedicaoDiplomaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisExpedicaoDiplomaLabel.AutoSize = true;
            this.PessoaisExpedicaoDiplomaLabel.Location = new System.Drawing.Point(863, 42);
            this.PessoaisExpedicaoDiplomaLabel.Name = "PessoaisExpedicaoDiplomaLabel";
            this.PessoaisExpedicaoDiplomaLabel.Size = new System.Drawing.Size(98, 13);
            this.PessoaisExpedicaoDiplomaLabel.TabIndex = 13;
            this.PessoaisExpedicaoDiplomaLabel.Text = "Expedição Diploma";
            // 
            // PessoaisExpedicaoDiplomaTextBox
            // 
            this.PessoaisExpedicaoDiplomaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisExpedicaoDiplomaTextBox.Location = new System.Drawing.Point(866, 58);
            this.PessoaisExpedicaoDiplomaTextBox.Mask = "99/99/9999";
            this.PessoaisExpedicaoDiplomaTextBox.Name = "PessoaisExpedicaoDiplomaTextBox";
            this.PessoaisExpedicaoDiplomaTextBox.Required = false;
            this.PessoaisExpedicaoDiplomaTextBox.Size = new System.Drawing.Size(79, 20);
            this.PessoaisExpedicaoDiplomaTextBox.TabIndex = 14;
            // 
            // PessoaisNascimentoLabel
            // 
            this.PessoaisNascimentoLabel.AutoSize = true;
            this.PessoaisNascimentoLabel.Location = new System.Drawing.Point(6, 82);
            this.PessoaisNascimentoLabel.Name = "PessoaisNascimentoLabel";
            this.PessoaisNascimentoLabel.Size = new System.Drawing.Size(63, 13);
            this.PessoaisNascimentoLabel.TabIndex = 15;
            this.PessoaisNascimentoLabel.Text = "Nascimento";
            // 
            // PessoaisNascimentoTextBox
            // 
            this.PessoaisNascimentoTextBox.Location = new System.Drawing.Point(9, 98);
            this.PessoaisNascimentoTextBox.Mask = "99/99/9999";
            this.PessoaisNascimentoTextBox.Name = "PessoaisNascimentoTextBox";
            this.PessoaisNascimentoTextBox.Required = false;
            this.PessoaisNascimentoTextBox.Size = new System.Drawing.Size(65, 20);
            this.PessoaisNascimentoTextBox.TabIndex = 16;
            // 
            // PessoaisEstadoCivilComboBox
            // 
            this.PessoaisEstadoCivilComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEstadoCivilComboBox.DataSource = this.EstadoCivilListaSource;
            this.PessoaisEstadoCivilComboBox.DisplayMember = "Descricao";
            this.PessoaisEstadoCivilComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisEstadoCivilComboBox.FormattingEnabled = true;
            this.PessoaisEstadoCivilComboBox.Location = new System.Drawing.Point(554, 58);
            this.PessoaisEstadoCivilComboBox.Name = "PessoaisEstadoCivilComboBox";
            this.PessoaisEstadoCivilComboBox.Size = new System.Drawing.Size(132, 21);
            this.PessoaisEstadoCivilComboBox.TabIndex = 11;
            this.PessoaisEstadoCivilComboBox.ValueMember = "Id";
            // 
            // EstadoCivilListaSource
            // 
            this.EstadoCivilListaSource.AllowNew = false;
            this.EstadoCivilListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PessoaisEstadoCivilLabel
            // 
            this.PessoaisEstadoCivilLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEstadoCivilLabel.AutoSize = true;
            this.PessoaisEstadoCivilLabel.Location = new System.Drawing.Point(551, 42);
            this.PessoaisEstadoCivilLabel.Name = "PessoaisEstadoCivilLabel";
            this.PessoaisEstadoCivilLabel.Size = new System.Drawing.Size(62, 13);
            this.PessoaisEstadoCivilLabel.TabIndex = 10;
            this.PessoaisEstadoCivilLabel.Text = "Estado Civil";
            // 
            // PessoaisSexoComboBox
            // 
            this.PessoaisSexoComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisSexoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisSexoComboBox.FormattingEnabled = true;
            this.PessoaisSexoComboBox.Items.AddRange(new object[] {
            "Masculino",
            "Feminino"});
            this.PessoaisSexoComboBox.Location = new System.Drawing.Point(387, 58);
            this.PessoaisSexoComboBox.Name = "PessoaisSexoComboBox";
            this.PessoaisSexoComboBox.Size = new System.Drawing.Size(94, 21);
            this.PessoaisSexoComboBox.TabIndex = 9;
            // 
            // PessoaisSexoLabel
            // 
            this.PessoaisSexoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisSexoLabel.AutoSize = true;
            this.PessoaisSexoLabel.Location = new System.Drawing.Point(384, 42);
            this.PessoaisSexoLabel.Name = "PessoaisSexoLabel";
            this.PessoaisSexoLabel.Size = new System.Drawing.Size(31, 13);
            this.PessoaisSexoLabel.TabIndex = 8;
            this.PessoaisSexoLabel.Text = "Sexo";
            // 
            // PessoaisPisPasepTextBox
            // 
            this.PessoaisPisPasepTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisPisPasepTextBox.BaseText = "";
            this.PessoaisPisPasepTextBox.Location = new System.Drawing.Point(866, 19);
            this.PessoaisPisPasepTextBox.MaxLength = 20;
            this.PessoaisPisPasepTextBox.Name = "PessoaisPisPasepTextBox";
            this.PessoaisPisPasepTextBox.Required = false;
            this.PessoaisPisPasepTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisPisPasepTextBox.TabIndex = 7;
            // 
            // PessoaisPisPasepLabel
            // 
            this.PessoaisPisPasepLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisPisPasepLabel.AutoSize = true;
            this.PessoaisPisPasepLabel.Location = new System.Drawing.Point(863, 3);
            this.PessoaisPisPasepLabel.Name = "PessoaisPisPasepLabel";
            this.PessoaisPisPasepLabel.Size = new System.Drawing.Size(54, 13);
            this.PessoaisPisPasepLabel.TabIndex = 6;
            this.PessoaisPisPasepLabel.Text = "Pis-Pasep";
            // 
            // PessoaisCpfLabel
            // 
            this.PessoaisCpfLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisCpfLabel.AutoSize = true;
            this.PessoaisCpfLabel.Location = new System.Drawing.Point(515, 3);
            this.PessoaisCpfLabel.Name = "PessoaisCpfLabel";
            this.PessoaisCpfLabel.Size = new System.Drawing.Size(23, 13);
            this.PessoaisCpfLabel.TabIndex = 4;
            this.PessoaisCpfLabel.Text = "Cpf";
            // 
            // PessoaisOrgaoEmissorTextBox
            // 
            this.PessoaisOrgaoEmissorTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisOrgaoEmissorTextBox.BaseText = "";
            this.PessoaisOrgaoEmissorTextBox.Location = new System.Drawing.Point(305, 19);
            this.PessoaisOrgaoEmissorTextBox.MaxLength = 20;
            this.PessoaisOrgaoEmissorTextBox.Name = "PessoaisOrgaoEmissorTextBox";
            this.PessoaisOrgaoEmissorTextBox.Required = false;
            this.PessoaisOrgaoEmissorTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisOrgaoEmissorTextBox.TabIndex = 3;
            // 
            // PessoaisOrgaoEmissorLabel
            // 
            this.PessoaisOrgaoEmissorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisOrgaoEmissorLabel.AutoSize = true;
            this.PessoaisOrgaoEmissorLabel.Location = new System.Drawing.Point(302, 3);
            this.PessoaisOrgaoEmissorLabel.Name = "PessoaisOrgaoEmissorLabel";
            this.PessoaisOrgaoEmissorLabel.Size = new System.Drawing.Size(75, 13);
            this.PessoaisOrgaoEmissorLabel.TabIndex = 2;
            this.PessoaisOrgaoEmissorLabel.Text = "Órgão Emissor";
            // 
            // PessoaisRgTextBox
            // 
            this.PessoaisRgTextBox.BaseText = "";
            this.PessoaisRgTextBox.Location = new System.Drawing.Point(9, 19);
            this.PessoaisRgTextBox.MaxLength = 20;
            this.PessoaisRgTextBox.Name = "PessoaisRgTextBox";
            this.PessoaisRgTextBox.Required = false;
            this.PessoaisRgTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisRgTextBox.TabIndex = 1;
            // 
            // PessoaisRgLabel
            // 
            this.PessoaisRgLabel.AutoSize = true;
            this.PessoaisRgLabel.Location = new System.Drawing.Point(6, 3);
            this.PessoaisRgLabel.Name = "PessoaisRgLabel";
            this.PessoaisRgLabel.Size = new System.Drawing.Size(21, 13);
            this.PessoaisRgLabel.TabIndex = 0;
            this.PessoaisRgLabel.Text = "Rg";
            // 
            // EnderecoResidencialTabPage
            // 
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialPesquisarCepButton);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCepTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialComplementoLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialComplementoTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCepLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialBairroTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialBairroLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCidadeTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCidadeLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialUfLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialUfComboBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialNumeroLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialNumeroTextBox);
            this.EnderecoResidencialTabPage.Location = new System.Drawing.Point(4, 22);
            this.EnderecoResidencialTabPage.Name = "EnderecoResidencialTabPage";
            this.EnderecoResidencialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EnderecoResidencialTabPage.Size = new System.Drawing.Size(972, 199);
            this.EnderecoResidencialTabPage.TabIndex = 6;
            this.EnderecoResidencialTabPage.Text = "Endereço residencial";
            this.EnderecoResidencialTabPage.UseVisualStyleBackColor = true;
            // 
            // EnderecoResidencialPesquisarCepButton
            // 
            this.EnderecoResidencialPesquisarCepButton.AccessibleDescription = "Pesquisar CEP";
            this.EnderecoResidencialPesquisarCepButton.Location = new System.Drawing.Point(80, 17);
            this.EnderecoResidencialPesquisarCepButton.Name = "EnderecoResidencialPesquisarCepButton";
            this.EnderecoResidencialPesquisarCepButton.Size = new System.Drawing.Size(24, 23);
            this.EnderecoResidencialPesquisarCepButton.TabIndex = 2;
            this.EnderecoResidencialPesquisarCepButton.Text = "...";
            this.EnderecoResidencialPesquisarCepButton.UseVisualStyleBackColor = true;
            this.EnderecoResidencialPesquisarCepButton.Click += new System.EventHandler(this.EnderecoResidencialPesquisarCepButtonClick);
            // 
            // EnderecoResidencialCepTextBox
            // 
            this.EnderecoResidencialCepTextBox.AccessibleName = "CEP";
            this.EnderecoResidencialCepTextBox.Location = new System.Drawing.Point(6, 19);
            this.EnderecoResidencialCepTextBox.Mask = "00000-000";
            this.EnderecoResidencialCepTextBox.Name = "EnderecoResidencialCepTextBox";
            this.EnderecoResidencialCepTextBox.Required = false;
            this.EnderecoResidencialCepTextBox.Size = new System.Drawing.Size(68, 20);
            this.EnderecoResidencialCepTextBox.TabIndex = 1;
            // 
            // EnderecoResidencialComplementoLabel
            // 
            this.EnderecoResidencialComplementoLabel.AutoSize = true;
            this.EnderecoResidencialComplementoLabel.Location = new System.Drawing.Point(3, 84);
            this.EnderecoResidencialComplementoLabel.Name = "EnderecoResidencialComplementoLabel";
            this.EnderecoResidencialComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.EnderecoResidencialComplementoLabel.TabIndex = 7;
            this.EnderecoResidencialComplementoLabel.Text = "Complemento";
            // 
            // EnderecoResidencialComplementoTextBox
            // 
            this.EnderecoResidencialComplementoTextBox.BaseText = "";
            this.EnderecoResidencialComplementoTextBox.Location = new System.Drawing.Point(6, 100);
            this.EnderecoResidencialComplementoTextBox.MaxLength = 60;
            this.EnderecoResidencialComplementoTextBox.Name = "EnderecoResidencialComplementoTextBox";
            this.EnderecoResidencialComplementoTextBox.Required = false;
            this.EnderecoResidencialComplementoTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialComplementoTextBox.TabIndex = 8;
            // 
            // EnderecoResidencialCepLabel
            // 
            this.EnderecoResidencialCepLabel.AutoSize = true;
            this.EnderecoResidencialCepLabel.Location = new System.Drawing.Point(3, 3);
            this.EnderecoResidencialCepLabel.Name = "EnderecoResidencialCepLabel";
            this.EnderecoResidencialCepLabel.Size = new System.Drawing.Size(28, 13);
            this.EnderecoResidencialCepLabel.TabIndex = 0;
            this.EnderecoResidencialCepLabel.Text = "CEP";
            // 
            // EnderecoResidencialBairroTextBox
            // 
            this.EnderecoResidencialBairroTextBox.BaseText = "";
            this.EnderecoResidencialBairroTextBox.Location = new System.Drawing.Point(6, 139);
            this.EnderecoResidencialBairroTextBox.MaxLength = 60;
            this.EnderecoResidencialBairroTextBox.Name = "EnderecoResidencialBairroTextBox";
            this.EnderecoResidencialBairroTextBox.Required = false;
            this.EnderecoResidencialBairroTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialBairroTextBox.TabIndex = 10;
            // 
            // EnderecoResidencialBairroLabel
            // 
            this.EnderecoResidencialBairroLabel.AutoSize = true;
            this.EnderecoResidencialBairroLabel.Location = new System.Drawing.Point(3, 123);
            this.EnderecoResidencialBairroLabel.Name = "EnderecoResidencialBairroLabel";
            this.EnderecoResidencialBairroLabel.Size = new System.Drawing.Size(34, 13);
            this.EnderecoResidencialBairroLabel.TabIndex = 9;
            this.EnderecoResidencialBairroLabel.Text = "Bairro";
            // 
            // EnderecoResidencialLabel
            // 
            this.EnderecoResidencialLabel.AutoSize = true;
            this.EnderecoResidencialLabel.Location = new System.Drawing.Point(3, 45);
            this.EnderecoResidencialLabel.Name = "EnderecoResidencialLabel";
            this.EnderecoResidencialLabel.Size = new System.Drawing.Size(53, 13);
            this.EnderecoResidencialLabel.TabIndex = 3;
            this.EnderecoResidencialLabel.Text = "Endereço";
            // 
            // EnderecoResidencialTextBox
            // 
            this.EnderecoResidencialTextBox.BaseText = "";
            this.EnderecoResidencialTextBox.Location = new System.Drawing.Point(6, 61);
            this.EnderecoResidencialTextBox.MaxLength = 100;
            this.EnderecoResidencialTextBox.Name = "EnderecoResidencialTextBox";
            this.EnderecoResidencialTextBox.Required = false;
            this.EnderecoResidencialTextBox.Size = new System.Drawing.Size(378, 20);
            this.EnderecoResidencialTextBox.TabIndex = 4;
            // 
            // EnderecoResidencialCidadeTextBox
            // 
            this.EnderecoResidencialCidadeTextBox.BaseText = "";
            this.EnderecoResidencialCidadeTextBox.Location = new System.Drawing.Point(6, 178);
            this.EnderecoResidencialCidadeTextBox.MaxLength = 60;
            this.EnderecoResidencialCidadeTextBox.Name = "EnderecoResidencialCidadeTextBox";
            this.EnderecoResidencialCidadeTextBox.Required = false;
            this.EnderecoResidencialCidadeTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialCidadeTextBox.TabIndex = 12;
            // 
            // EnderecoResidencialCidadeLabel
            // 
            this.EnderecoResidencialCidadeLabel.AutoSize = true;
            this.EnderecoResidencialCidadeLabel.Location = new System.Drawing.Point(3, 162);
            this.EnderecoResidencialCidadeLabel.Name = "EnderecoResidencialCidadeLabel";
            this.EnderecoResidencialCidadeLabel.Size = new System.Drawing.Size(40, 13);
            this.EnderecoResidencialCidadeLabel.TabIndex = 11;
            this.EnderecoResidencialCidadeLabel.Text = "Cidade";
            // 
            // EnderecoResidencialUfLabel
            // 
            this.EnderecoResidencialUfLabel.AutoSize = true;
            this.EnderecoResidencialUfLabel.Location = new System.Drawing.Point(267, 162);
            this.EnderecoResidencialUfLabel.Name = "EnderecoResidencialUfLabel";
            this.EnderecoResidencialUfLabel.Size = new System.Drawing.Size(21, 13);
            this.EnderecoResidencialUfLabel.TabIndex = 13;
            this.EnderecoResidencialUfLabel.Text = "UF";
            // 
            // EnderecoResidencialUfComboBox
            // 
            this.EnderecoResidencialUfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnderecoResidencialUfComboBox.FormattingEnabled = true;
            this.EnderecoResidencialUfComboBox.Items.AddRange(new object[] {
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
            this.EnderecoResidencialUfComboBox.Location = new System.Drawing.Point(270, 178);
            this.EnderecoResidencialUfComboBox.Name = "EnderecoResidencialUfComboBox";
            this.EnderecoResidencialUfComboBox.Size = new System.Drawing.Size(52, 21);
            this.EnderecoResidencialUfComboBox.TabIndex = 14;
            // 
            // EnderecoResidencialNumeroLabel
            // 
            this.EnderecoResidencialNumeroLabel.AutoSize = true;
            this.EnderecoResidencialNumeroLabel.Location = new System.Drawing.Point(387, 45);
            this.EnderecoResidencialNumeroLabel.Name = "EnderecoResidencialNumeroLabel";
            this.EnderecoResidencialNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.EnderecoResidencialNumeroLabel.TabIndex = 5;
            this.EnderecoResidencialNumeroLabel.Text = "Número";
            // 
            // EnderecoResidencialNumeroTextBox
            // 
            this.EnderecoResidencialNumeroTextBox.BaseText = "";
            this.EnderecoResidencialNumeroTextBox.Location = new System.Drawing.Point(390, 61);
            this.EnderecoResidencialNumeroTextBox.MaxLength = 10;
            this.EnderecoResidencialNumeroTextBox.Name = "EnderecoResidencialNumeroTextBox";
            this.EnderecoResidencialNumeroTextBox.Required = false;
            this.EnderecoResidencialNumeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnderecoResidencialNumeroTextBox.TabIndex = 6;
            // 
            // EnderecoComercialTabPage
            // 
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialPesquisarCepButton);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCepTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialComplementoLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialComplementoTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCepLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialBairroTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialBairroLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCidadeTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCidadeLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialUfLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialUfComboBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialNumeroLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialNumeroTextBox);
            this.EnderecoComercialTabPage.Location = new System.Drawing.Point(4, 22);
            this.EnderecoComercialTabPage.Name = "EnderecoComercialTabPage";
            this.EnderecoComercialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EnderecoComercialTabPage.Size = new System.Drawing.Size(972, 199);
            this.EnderecoComercialTabPage.TabIndex = 7;
            this.EnderecoComercialTabPage.Text = "Endereço Comercial";
            this.EnderecoComercialTabPage.UseVisualStyleBackColor = true;
            // 
            // EnderecoComercialPesquisarCepButton
            // 
            this.EnderecoComercialPesquisarCepButton.AccessibleDescription = "Pesquisar CEP";
            this.EnderecoComercialPesquisarCepButton.Location = new System.Drawing.Point(80, 17);
            this.EnderecoComercialPesquisarCepButton.Name = "EnderecoComercialPesquisarCepButton";
            this.EnderecoComercialPesquisarCepButton.Size = new System.Drawing.Size(24, 23);
            this.EnderecoComercialPesquisarCepButton.TabIndex = 2;
            this.EnderecoComercialPesquisarCepButton.Text = "...";
            this.EnderecoComercialPesquisarCepButton.UseVisualStyleBackColor = true;
            this.EnderecoComercialPesquisarCepButton.Click += new System.EventHandler(this.EnderecoComercialPesquisarCepButtonClick);
            // 
            // EnderecoComercialCepTextBox
            // 
            this.EnderecoComercialCepTextBox.AccessibleName = "CEP";
            this.EnderecoComercialCepTextBox.Location = new System.Drawing.Point(6, 19);
            this.EnderecoComercialCepTextBox.Mask = "00000-000";
            this.EnderecoComercialCepTextBox.Name = "EnderecoComercialCepTextBox";
            this.EnderecoComercialCepTextBox.Required = false;
            this.EnderecoComercialCepTextBox.Size = new System.Drawing.Size(68, 20);
            this.EnderecoComercialCepTextBox.TabIndex = 1;
            // 
            // EnderecoComercialComplementoLabel
            // 
            this.EnderecoComercialComplementoLabel.AutoSize = true;
            this.EnderecoComercialComplementoLabel.Location = new System.Drawing.Point(3, 84);
            this.EnderecoComercialComplementoLabel.Name = "EnderecoComercialComplementoLabel";
            this.EnderecoComercialComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.EnderecoComercialComplementoLabel.TabIndex = 7;
            this.EnderecoComercialComplementoLabel.Text = "Complemento";
            // 
            // EnderecoComercialComplementoTextBox
            // 
            this.EnderecoComercialComplementoTextBox.BaseText = "";
            this.EnderecoComercialComplementoTextBox.Location = new System.Drawing.Point(6, 100);
            this.EnderecoComercialComplementoTextBox.MaxLength = 60;
            this.EnderecoComercialComplementoTextBox.Name = "EnderecoComercialComplementoTextBox";
            this.EnderecoComercialComplementoTextBox.Required = false;
            this.EnderecoComercialComplementoTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialComplementoTextBox.TabIndex = 8;
            // 
            // EnderecoComercialCepLabel
            // 
            this.EnderecoComercialCepLabel.AutoSize = true;
            this.EnderecoComercialCepLabel.Location = new System.Drawing.Point(3, 3);
            this.EnderecoComercialCepLabel.Name = "EnderecoComercialCepLabel";
            this.EnderecoComercialCepLabel.Size = new System.Drawing.Size(28, 13);
            this.EnderecoComercialCepLabel.TabIndex = 0;
            this.EnderecoComercialCepLabel.Text = "CEP";
            // 
            // EnderecoComercialBairroTextBox
            // 
            this.EnderecoComercialBairroTextBox.BaseText = "";
            this.EnderecoComercialBairroTextBox.Location = new System.Drawing.Point(6, 139);
            this.EnderecoComercialBairroTextBox.MaxLength = 60;
            this.EnderecoComercialBairroTextBox.Name = "EnderecoComercialBairroTextBox";
            this.EnderecoComercialBairroTextBox.Required = false;
            this.EnderecoComercialBairroTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialBairroTextBox.TabIndex = 10;
            // 
            // EnderecoComercialBairroLabel
            // 
            this.EnderecoComercialBairroLabel.AutoSize = true;
            this.EnderecoComercialBairroLabel.Location = new System.Drawing.Point(3, 123);
            this.EnderecoComercialBairroLabel.Name = "EnderecoComercialBairroLabel";
            this.EnderecoComercialBairroLabel.Size = new System.Drawing.Size(34, 13);
            this.EnderecoComercialBairroLabel.TabIndex = 9;
            this.EnderecoComercialBairroLabel.Text = "Bairro";
            // 
            // EnderecoComercialLabel
            // 
            this.EnderecoComercialLabel.AutoSize = true;
            this.EnderecoComercialLabel.Location = new System.Drawing.Point(3, 45);
            this.EnderecoComercialLabel.Name = "EnderecoComercialLabel";
            this.EnderecoComercialLabel.Size = new System.Drawing.Size(53, 13);
            this.EnderecoComercialLabel.TabIndex = 3;
            this.EnderecoComercialLabel.Text = "Endereço";
            // 
            // EnderecoComercialTextBox
            // 
            this.EnderecoComercialTextBox.BaseText = "";
            this.EnderecoComercialTextBox.Location = new System.Drawing.Point(6, 61);
            this.EnderecoComercialTextBox.MaxLength = 100;
            this.EnderecoComercialTextBox.Name = "EnderecoComercialTextBox";
            this.EnderecoComercialTextBox.Required = false;
            this.EnderecoComercialTextBox.Size = new System.Drawing.Size(378, 20);
            this.EnderecoComercialTextBox.TabIndex = 4;
            // 
            // EnderecoComercialCidadeTextBox
            // 
            this.EnderecoComercialCidadeTextBox.BaseText = "";
            this.EnderecoComercialCidadeTextBox.Location = new System.Drawing.Point(6, 178);
            this.EnderecoComercialCidadeTextBox.MaxLength = 60;
            this.EnderecoComercialCidadeTextBox.Name = "EnderecoComercialCidadeTextBox";
            this.EnderecoComercialCidadeTextBox.Required = false;
            this.EnderecoComercialCidadeTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialCidadeTextBox.TabIndex = 12;
            // 
            // EnderecoComercialCidadeLabel
            // 
            this.EnderecoComercialCidadeLabel.AutoSize = true;
            this.EnderecoComercialCidadeLabel.Location = new System.Drawing.Point(3, 162);
            this.EnderecoComercialCidadeLabel.Name = "EnderecoComercialCidadeLabel";
            this.EnderecoComercialCidadeLabel.Size = new System.Drawing.Size(40, 13);
            this.EnderecoComercialCidadeLabel.TabIndex = 11;
            this.EnderecoComercialCidadeLabel.Text = "Cidade";
            // 
            // EnderecoComercialUfLabel
            // 
            this.EnderecoComercialUfLabel.AutoSize = true;
            this.EnderecoComercialUfLabel.Location = new System.Drawing.Point(267, 162);
            this.EnderecoComercialUfLabel.Name = "EnderecoComercialUfLabel";
            this.EnderecoComercialUfLabel.Size = new System.Drawing.Size(21, 13);
            this.EnderecoComercialUfLabel.TabIndex = 13;
            this.EnderecoComercialUfLabel.Text = "UF";
            // 
            // EnderecoComercialUfComboBox
            // 
            this.EnderecoComercialUfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnderecoComercialUfComboBox.FormattingEnabled = true;
            this.EnderecoComercialUfComboBox.Items.AddRange(new object[] {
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
            this.EnderecoComercialUfComboBox.Location = new System.Drawing.Point(270, 178);
            this.EnderecoComercialUfComboBox.Name = "EnderecoComercialUfComboBox";
            this.EnderecoComercialUfComboBox.Size = new System.Drawing.Size(52, 21);
            this.EnderecoComercialUfComboBox.TabIndex = 14;
            // 
            // EnderecoComercialNumeroLabel
            // 
            this.EnderecoComercialNumeroLabel.AutoSize = true;
            this.EnderecoComercialNumeroLabel.Location = new System.Drawing.Point(387, 45);
            this.EnderecoComercialNumeroLabel.Name = "EnderecoComercialNumeroLabel";
            this.EnderecoComercialNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.EnderecoComercialNumeroLabel.TabIndex = 5;
            this.EnderecoComercialNumeroLabel.Text = "Número";
            // 
            // EnderecoComercialNumeroTextBox
            // 
            this.EnderecoComercialNumeroTextBox.BaseText = "";
            this.EnderecoComercialNumeroTextBox.Location = new System.Drawing.Point(390, 61);
            this.EnderecoComercialNumeroTextBox.MaxLength = 10;
            this.EnderecoComercialNumeroTextBox.Name = "EnderecoComercialNumeroTextBox";
            this.EnderecoComercialNumeroTextBox.Required = false;
            this.EnderecoComercialNumeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnderecoComercialNumeroTextBox.TabIndex = 6;
            // 
            // TelefonesTabPage
            // 
            this.TelefonesTabPage.Controls.Add(this.TelefonesListaGridView);
            this.TelefonesTabPage.Controls.Add(this.TelefonesPanel);
            this.TelefonesTabPage.Controls.Add(this.TelefonesAcoesTool);
            this.TelefonesTabPage.Location = new System.Drawing.Point(4, 22);
            this.TelefonesTabPage.Name = "TelefonesTabPage";
            this.TelefonesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TelefonesTabPage.Size = new System.Drawing.Size(972, 199);
            this.TelefonesTabPage.TabIndex = 4;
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
            this.TelefonesListaGridView.Size = new System.Drawing.Size(929, 148);
            this.TelefonesListaGridView.TabIndex = 1;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TelefoneViewSource
            // 
            this.TelefoneViewSource.AllowNew = false;
            this.TelefoneViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TelefoneViewModel);
            // 
            // TelefonesPanel
            // 
            this.TelefonesPanel.Controls.Add(this.TelefonesIncluirTipoButton);
            this.TelefonesPanel.Controls.Add(this.TelefonesDigitosLabel);
            this.TelefonesPanel.Controls.Add(this.Telefones9DigitosRadioButton);
            this.TelefonesPanel.Controls.Add(this.Telefones8DigitosRadioButton);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoComboBox);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoLabel);
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroLabel);
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroTextBox);
            this.TelefonesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TelefonesPanel.Location = new System.Drawing.Point(3, 3);
            this.TelefonesPanel.Name = "TelefonesPanel";
            this.TelefonesPanel.Size = new System.Drawing.Size(929, 45);
            this.TelefonesPanel.TabIndex = 0;
            // 
            // TelefonesIncluirTipoButton
            // 
            this.TelefonesIncluirTipoButton.AccessibleDescription = "Incluir tipo de telefone";
            this.TelefonesIncluirTipoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesIncluirTipoButton.Location = new System.Drawing.Point(902, 17);
            this.TelefonesIncluirTipoButton.Name = "TelefonesIncluirTipoButton";
            this.TelefonesIncluirTipoButton.Size = new System.Drawing.Size(24, 23);
            this.TelefonesIncluirTipoButton.TabIndex = 7;
            this.TelefonesIncluirTipoButton.Text = "...";
            this.TelefonesIncluirTipoButton.UseVisualStyleBackColor = true;
            this.TelefonesIncluirTipoButton.Click += new System.EventHandler(this.TelefonesIncluirTipoButtonClick);
            // 
            // TelefonesDigitosLabel
            // 
            this.TelefonesDigitosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesDigitosLabel.AutoSize = true;
            this.TelefonesDigitosLabel.Location = new System.Drawing.Point(571, 3);
            this.TelefonesDigitosLabel.Name = "TelefonesDigitosLabel";
            this.TelefonesDigitosLabel.Size = new System.Drawing.Size(41, 13);
            this.TelefonesDigitosLabel.TabIndex = 0;
            this.TelefonesDigitosLabel.Text = "Dígitos";
            // 
            // Telefones9DigitosRadioButton
            // 
            this.Telefones9DigitosRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Telefones9DigitosRadioButton.AutoSize = true;
            this.Telefones9DigitosRadioButton.Location = new System.Drawing.Point(611, 20);
            this.Telefones9DigitosRadioButton.Name = "Telefones9DigitosRadioButton";
            this.Telefones9DigitosRadioButton.Size = new System.Drawing.Size(31, 17);
            this.Telefones9DigitosRadioButton.TabIndex = 2;
            this.Telefones9DigitosRadioButton.Text = "9";
            this.Telefones9DigitosRadioButton.UseVisualStyleBackColor = true;
            this.Telefones9DigitosRadioButton.CheckedChanged += new System.EventHandler(this.Telefones9DigitosRadioButtonChanged);
            // 
            // Telefones8DigitosRadioButton
            // 
            this.Telefones8DigitosRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Telefones8DigitosRadioButton.AutoSize = true;
            this.Telefones8DigitosRadioButton.Checked = true;
            this.Telefones8DigitosRadioButton.Location = new System.Drawing.Point(574, 20);
            this.Telefones8DigitosRadioButton.Name = "Telefones8DigitosRadioButton";
            this.Telefones8DigitosRadioButton.Size = new System.Drawing.Size(31, 17);
            this.Telefones8DigitosRadioButton.TabIndex = 1;
            this.Telefones8DigitosRadioButton.TabStop = true;
            this.Telefones8DigitosRadioButton.Text = "8";
            this.Telefones8DigitosRadioButton.UseVisualStyleBackColor = true;
            this.Telefones8DigitosRadioButton.CheckedChanged += new System.EventHandler(this.Telefones8DigitosRadioButtonChanged);
            // 
            // TelefonesTipoComboBox
            // 
            this.TelefonesTipoComboBox.AccessibleName = "Tipo de Telefone";
            this.TelefonesTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoComboBox.DataSource = this.TelefoneListaSource;
            this.TelefonesTipoComboBox.DisplayMember = "Descricao";
            this.TelefonesTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TelefonesTipoComboBox.FormattingEnabled = true;
            this.TelefonesTipoComboBox.Location = new System.Drawing.Point(745, 19);
            this.TelefonesTipoComboBox.Name = "TelefonesTipoComboBox";
            this.TelefonesTipoComboBox.Size = new System.Drawing.Size(154, 21);
            this.TelefonesTipoComboBox.TabIndex = 6;
            this.TelefonesTipoComboBox.ValueMember = "Id";
            // 
            // TelefoneListaSource
            // 
            this.TelefoneListaSource.AllowNew = false;
            this.TelefoneListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TelefonesTipoLabel
            // 
            this.TelefonesTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoLabel.AutoSize = true;
            this.TelefonesTipoLabel.Location = new System.Drawing.Point(742, 3);
            this.TelefonesTipoLabel.Name = "TelefonesTipoLabel";
            this.TelefonesTipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TelefonesTipoLabel.TabIndex = 5;
            this.TelefonesTipoLabel.Text = "Tipo";
            // 
            // TelefonesNumeroLabel
            // 
            this.TelefonesNumeroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroLabel.AutoSize = true;
            this.TelefonesNumeroLabel.Location = new System.Drawing.Point(646, 3);
            this.TelefonesNumeroLabel.Name = "TelefonesNumeroLabel";
            this.TelefonesNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.TelefonesNumeroLabel.TabIndex = 3;
            this.TelefonesNumeroLabel.Text = "Número";
            // 
            // TelefonesNumeroTextBox
            // 
            this.TelefonesNumeroTextBox.AccessibleName = "Número";
            this.TelefonesNumeroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.TelefonesNumeroTextBox.Location = new System.Drawing.Point(650, 19);
            this.TelefonesNumeroTextBox.Mask = "(00) 0000-0000";
            this.TelefonesNumeroTextBox.Name = "TelefonesNumeroTextBox";
            this.TelefonesNumeroTextBox.Required = false;
            this.TelefonesNumeroTextBox.Size = new System.Drawing.Size(89, 20);
            this.TelefonesNumeroTextBox.TabIndex = 4;
            this.TelefonesNumeroTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // TelefonesAcoesTool
            // 
            this.TelefonesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.TelefonesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TelefonesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TelefonesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnderecoTelefonesAcoesIncluirToolButton,
            this.EnderecoTelefonesAcoesExcluirToolButton});
            this.TelefonesAcoesTool.Location = new System.Drawing.Point(932, 3);
            this.TelefonesAcoesTool.Name = "TelefonesAcoesTool";
            this.TelefonesAcoesTool.Size = new System.Drawing.Size(37, 193);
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
            this.EnderecoTelefonesAcoesIncluirToolButton.Click += new System.EventHandler(this.TelefonesAcoesIncluirToolButtonClick);
            // 
            // EnderecoTelefonesAcoesExcluirToolButton
            // 
            this.EnderecoTelefonesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnderecoTelefonesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.EnderecoTelefonesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnderecoTelefonesAcoesExcluirToolButton.Name = "EnderecoTelefonesAcoesExcluirToolButton";
            this.EnderecoTelefonesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.EnderecoTelefonesAcoesExcluirToolButton.Text = "Excluir";
            this.EnderecoTelefonesAcoesExcluirToolButton.Click += new System.EventHandler(this.TelefonesAcoesExcluirToolButtonClick);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.FuncionarioResponsavelCheckBox);
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 404);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(980, 32);
            this.BotoesPanel.TabIndex = 6;
            // 
            // FuncionarioResponsavelCheckBox
            // 
            this.FuncionarioResponsavelCheckBox.AutoSize = true;
            this.FuncionarioResponsavelCheckBox.Location = new System.Drawing.Point(132, 10);
            this.FuncionarioResponsavelCheckBox.Name = "FuncionarioResponsavelCheckBox";
            this.FuncionarioResponsavelCheckBox.Size = new System.Drawing.Size(146, 17);
            this.FuncionarioResponsavelCheckBox.TabIndex = 4;
            this.FuncionarioResponsavelCheckBox.Text = "Funcionário Responsável";
            this.FuncionarioResponsavelCheckBox.UseVisualStyleBackColor = true;
            this.FuncionarioResponsavelCheckBox.Visible = false;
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
            this.CancelarButton.Location = new System.Drawing.Point(817, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(898, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.OpcoesTabControl);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.OrgaoInternoPanel);
            this.Controls.Add(this.NomeTipoPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(980, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(980, 437);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrgaoInternoListaSource)).EndInit();
            this.NomeTipoPanel.ResumeLayout(false);
            this.NomeTipoPanel.PerformLayout();
            this.OrgaoInternoPanel.ResumeLayout(false);
            this.OrgaoInternoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssinaturaPictureBox)).EndInit();
            this.AssinaturaContextMenuStrip.ResumeLayout(false);
            this.OpcoesTabControl.ResumeLayout(false);
            this.DadosPessoaisTabPage.ResumeLayout(false);
            this.DadosPessoaisTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EscolaridadeListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstadoCivilListaSource)).EndInit();
            this.EnderecoResidencialTabPage.ResumeLayout(false);
            this.EnderecoResidencialTabPage.PerformLayout();
            this.EnderecoComercialTabPage.ResumeLayout(false);
            this.EnderecoComercialTabPage.PerformLayout();
            this.TelefonesTabPage.ResumeLayout(false);
            this.TelefonesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).EndInit();
            this.TelefonesPanel.ResumeLayout(false);
            this.TelefonesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneListaSource)).EndInit();
            this.TelefonesAcoesTool.ResumeLayout(false);
            this.TelefonesAcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Hidden by the designer and shown only on the edit path, which is the only place delete
        /// is offered.
        /// </summary>
        private System.Windows.Forms.ToolStrip AcoesTool;
        /// <summary>
        /// Wired in the designer to AcoesExcluirToolButtonClick; the edit path enables it from the
        /// Excluir permission.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        /// <summary>
        /// Its Current is what Preencher saves as the department, and it is rebound after the
        /// department dialog closes.
        /// </summary>
        private System.Windows.Forms.BindingSource OrgaoInternoListaSource;
        private System.Windows.Forms.Panel NomeTipoPanel;
        /// <summary>
        /// Marked Required in the designer with a MaxLength of 255 characters.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx NomeTextBox;
        private System.Windows.Forms.Label NomeLabel;
        private System.Windows.Forms.Panel OrgaoInternoPanel;
        private System.Windows.Forms.Button IncluirOrgaoInternoButton;
        /// <summary>
        /// A DropDownList bound to OrgaoInternoListaSource that shows Nome and uses Id as value, so
        /// only listed departments can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox OrgaoInternoComboBox;
        private System.Windows.Forms.Label OrgaoInternoLabel;
        private System.Windows.Forms.Panel ObservacoesPanel;
        /// <summary>
        /// Multiline with a 2048-character limit, spell checking on, and Return accepted as a new
        /// line.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MemoTextBox ObservacoesTextBox;
        private System.Windows.Forms.Label ObservacoesLabel;
        /// <summary>
        /// Holds four pages in order: personal data, residential address, commercial address and
        /// phones.
        /// </summary>
        private System.Windows.Forms.TabControl OpcoesTabControl;
        private System.Windows.Forms.TabPage DadosPessoaisTabPage;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisLocalNascimentoTextBox;
        private System.Windows.Forms.Label PessoaisLocalNascimentoLabel;
        private System.Windows.Forms.Label PessoaisSecaoLabel;
        private System.Windows.Forms.Label PessoaisZonaLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisSecaoTextBox;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisZonaTextBox;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisInscricaoTextBox;
        private System.Windows.Forms.Label PessoaisInscricaoLabel;
        private System.Windows.Forms.Label PessoaisFalecimentoLabel;
        /// <summary>
        /// Date boxes use the 99/99/9999 mask, two digits, two digits and four digits.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DateTextBox PessoaisFalecimentoTextBox;
        /// <summary>
        /// Masked as 000.000.000-00, eleven digits in all.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx PessoaisCpfTextBox;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisFormacaoTextBox;
        private System.Windows.Forms.Label PessoaisFormacaoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisSiteTextBox;
        private System.Windows.Forms.Label PessoaisSiteLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisEmailTextBox;
        private System.Windows.Forms.Label PessoaisEmailLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisCargoTextBox;
        private System.Windows.Forms.Label PessoaisCargoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisLocalTrabalhoTextBox;
        private System.Windows.Forms.Label PessoaisLocalTrabalhoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisProfissaoTextBox;
        private System.Windows.Forms.Label PessoaisProfissaoLabel;
        private System.Windows.Forms.Button PessoaisIncluirEscolaridadeButton;
        private System.Windows.Forms.ComboBox PessoaisEscolaridadeComboBox;
        private System.Windows.Forms.Label PessoaisEscolaridadeLabel;
        private System.Windows.Forms.Button PessoaisIncluirEstadoCivilButton;
        private System.Windows.Forms.Label PessoaisExpedicaoDiplomaLabel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox PessoaisExpedicaoDiplomaTextBox;
        private System.Windows.Forms.Label PessoaisNascimentoLabel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox PessoaisNascimentoTextBox;
        /// <summary>
        /// Displays Descricao and uses Id as its value, which is what the edit path's SelectedValue
        /// assignment is matched against.
        /// </summary>
        private System.Windows.Forms.ComboBox PessoaisEstadoCivilComboBox;
        private System.Windows.Forms.Label PessoaisEstadoCivilLabel;
        /// <summary>
        /// The items are Masculino then Feminino. The index mapping on load and the first letter
        /// taken on save both depend on this order.
        /// </summary>
        private System.Windows.Forms.ComboBox PessoaisSexoComboBox;
        private System.Windows.Forms.Label PessoaisSexoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisPisPasepTextBox;
        private System.Windows.Forms.Label PessoaisPisPasepLabel;
        private System.Windows.Forms.Label PessoaisCpfLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisOrgaoEmissorTextBox;
        private System.Windows.Forms.Label PessoaisOrgaoEmissorLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PessoaisRgTextBox;
        private System.Windows.Forms.Label PessoaisRgLabel;
        private System.Windows.Forms.TabPage EnderecoResidencialTabPage;
        private System.Windows.Forms.Button EnderecoResidencialPesquisarCepButton;
        /// <summary>
        /// The 00000-000 mask holds eight digits, the count both CEP lookup handlers require.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx EnderecoResidencialCepTextBox;
        private System.Windows.Forms.Label EnderecoResidencialComplementoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoResidencialComplementoTextBox;
        private System.Windows.Forms.Label EnderecoResidencialCepLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoResidencialBairroTextBox;
        private System.Windows.Forms.Label EnderecoResidencialBairroLabel;
        private System.Windows.Forms.Label EnderecoResidencialLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoResidencialTextBox;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoResidencialCidadeTextBox;
        private System.Windows.Forms.Label EnderecoResidencialCidadeLabel;
        private System.Windows.Forms.Label EnderecoResidencialUfLabel;
        /// <summary>
        /// The list starts with an empty item, so an address without a state saves an empty UF.
        /// </summary>
        private System.Windows.Forms.ComboBox EnderecoResidencialUfComboBox;
        private System.Windows.Forms.Label EnderecoResidencialNumeroLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoResidencialNumeroTextBox;
        private System.Windows.Forms.TabPage TelefonesTabPage;
        /// <summary>
        /// AutoGenerateColumns is off, so only the Número and Tipo columns defined in the designer
        /// appear.
        /// </summary>
        private System.Windows.Forms.DataGridView TelefonesListaGridView;
        private System.Windows.Forms.Panel TelefonesPanel;
        private System.Windows.Forms.Button TelefonesIncluirTipoButton;
        private System.Windows.Forms.Label TelefonesDigitosLabel;
        /// <summary>
        /// The 8-digit option starts checked, so the designer's 10-digit mask is the initial one.
        /// </summary>
        private System.Windows.Forms.RadioButton Telefones9DigitosRadioButton;
        private System.Windows.Forms.RadioButton Telefones8DigitosRadioButton;
        /// <summary>
        /// Bound to TelefoneListaSource, so choosing a type here moves that source's Current, which
        /// the add handler reads.
        /// </summary>
        private System.Windows.Forms.ComboBox TelefonesTipoComboBox;
        private System.Windows.Forms.Label TelefonesTipoLabel;
        private System.Windows.Forms.Label TelefonesNumeroLabel;
        /// <summary>
        /// Its mask is swapped by the digit radio handlers, and its ClipText length is what the add
        /// handler validates.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx TelefonesNumeroTextBox;
        private System.Windows.Forms.ToolStrip TelefonesAcoesTool;
        /// <summary>
        /// Wired to TelefonesAcoesIncluirToolButtonClick; the Excluir button below goes to
        /// TelefonesAcoesExcluirToolButtonClick.
        /// </summary>
        private System.Windows.Forms.ToolStripButton EnderecoTelefonesAcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton EnderecoTelefonesAcoesExcluirToolButton;
        private System.Windows.Forms.Panel BotoesPanel;
        /// <summary>
        /// On a new record its value starts from the user's publish setting rather than the
        /// designer, which leaves it unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        /// <summary>
        /// Checked by default in the designer, and Limpar checks it again after each inclusion.
        /// </summary>
        private System.Windows.Forms.CheckBox AtivoCheckBox;
        /// <summary>
        /// Relabelled Fechar only on the new-record path; both overloads attach CancelarClick to
        /// it.
        /// </summary>
        private System.Windows.Forms.Button CancelarButton;
        /// <summary>
        /// Its text and click handler are set by whichever Carregar overload ran.
        /// </summary>
        private System.Windows.Forms.Button OkButton;
        /// <summary>
        /// Civil status and schooling sources both hold TipoModel rows, with AllowNew off so the
        /// combos cannot add rows themselves.
        /// </summary>
        private System.Windows.Forms.BindingSource EscolaridadeListaSource;
        private System.Windows.Forms.BindingSource EstadoCivilListaSource;
        /// <summary>
        /// Phone types. Its Current becomes the Tipo of each new phone.
        /// </summary>
        private System.Windows.Forms.BindingSource TelefoneListaSource;
        /// <summary>
        /// Holds TelefoneViewModel projections built by ListarTelefones, not the phone models
        /// themselves.
        /// </summary>
        private System.Windows.Forms.BindingSource TelefoneViewSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        /// <summary>
        /// Read-only column bound to the view model's Tipo property.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabPage EnderecoComercialTabPage;
        private System.Windows.Forms.Button EnderecoComercialPesquisarCepButton;
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx EnderecoComercialCepTextBox;
        private System.Windows.Forms.Label EnderecoComercialComplementoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoComercialComplementoTextBox;
        private System.Windows.Forms.Label EnderecoComercialCepLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoComercialBairroTextBox;
        private System.Windows.Forms.Label EnderecoComercialBairroLabel;
        private System.Windows.Forms.Label EnderecoComercialLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoComercialTextBox;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoComercialCidadeTextBox;
        private System.Windows.Forms.Label EnderecoComercialCidadeLabel;
        private System.Windows.Forms.Label EnderecoComercialUfLabel;
        /// <summary>
        /// Same item list as the residential UF combo, starting with the empty entry.
        /// </summary>
        private System.Windows.Forms.ComboBox EnderecoComercialUfComboBox;
        private System.Windows.Forms.Label EnderecoComercialNumeroLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx EnderecoComercialNumeroTextBox;
        /// <summary>
        /// Zoomed preview set by CarregarAssinatura and AlterarAssinatura. Its context menu offers
        /// view, change and delete.
        /// </summary>
        private System.Windows.Forms.PictureBox AssinaturaPictureBox;
        private System.Windows.Forms.Label AssinaturaLabel;
        /// <summary>
        /// Shared by all three signature actions; the designer gives it the name
        /// FotoContextMenuStrip rather than its field name.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip AssinaturaContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem AssinaturaVisualizarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AssinaturaAlterarMenuItem;
        /// <summary>
        /// Wired to AssinaturaExcluirMenuItemClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem AssinaturaExcluirMenuItem;
        /// <summary>
        /// Hidden by default. Only the edit path can show it, when a flagged document type exists.
        /// </summary>
        private System.Windows.Forms.CheckBox FuncionarioResponsavelCheckBox;

        #endregion
    }
}
