/*
 * Collects one contact for a correspondent through bound lists and text boxes. Carregar must run
 * first: it fills the type, form-of-address and position binding sources, can lock the type to a
 * person, and creates Contato as an insert for the given correspondent. The "..." buttons swap a
 * list's data source for whatever ObterTipos or ObterTiposPorAutor returns. Saving copies each
 * list's current item and the three text fields into Contato, then calls Sair(true).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views.Autores.Correspondentes
{
    public class ContatoView : BaseView
    {
        private IContainer components;
        private Panel TratamentoPanel;
        private Label TratamentoLabel;
        private Button IncluirTratamentoButton;
        private ComboBox TratamentoComboBox;
        private Panel NomePanel;
        private TextBoxEx NomeTextBox;
        private Label NomeLabel;
        private Panel CargoPanel;
        private Button IncluirCargoButton;
        private ComboBox CargoComboBox;
        private Label CargoLabel;
        private Panel TelefonePanel;
        private TextBoxEx TelefoneTextBox;
        private Label TelefoneLabel;
        private Panel EmailPanel;
        private TextBoxEx EmailTextBox;
        private Label EmailLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button SalvarButton;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private BindingSource TipoListaSource;
        private BindingSource TratamentoListaSource;
        private BindingSource CargoListaSource;

        public ContatoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            // Typed characters become lowercase, so Contato.Email always receives lowercase text.
            EmailTextBox.CharacterCasing = CharacterCasing.Lower;
        }

        /// <summary>
        /// Calls base.Carregar first, then replaces the design-time list types with real lists, so
        /// the combos are filled only after this call; positions depend on TipoAutor,
        /// form-of-address lists do not.
        /// </summary>
        public void Carregar(CorrespondenteModel correspondente, bool contatoSomente = false)
        {
            base.Carregar();

            TipoListaSource.DataSource = Descricoes.TiposContatoLista;
            TratamentoListaSource.DataSource =
                TipoModel.Listar(Session, Tipo.Tratamento);
            // Positions are filtered by TipoAutor, so the caller sets that property before
            // Carregar; otherwise the enum's default value is used.
            CargoListaSource.DataSource =
                TipoModel.Listar(Session, Tipo.Cargo, TipoAutor);

            if (contatoSomente)
            {
                // SelectedValue is matched against each item's Tipo property (the combo's
                // ValueMember), and TipoListaSource.Current follows that selection, so Preencher
                // still reads Contato as the type after the combo is disabled.
                TipoComboBox.SelectedValue = TipoContato.Contato;
                TipoComboBox.Enabled = false;
            }

            Contato = new ContatoModel
                           {
                               Acao = TipoAcao.Incluir,
                               Correspondente = correspondente
                           };

            // Cancel is wired here, not in InitializeComponent, so the button does nothing until
            // Carregar runs.
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Reads each BindingSource's Current instead of the combo's SelectedValue, so Contato
        /// receives whole TipoModel objects and not just their Id.
        /// </summary>
        private void Preencher()
        {
            // Current is the combo's selected item because the combo is bound to this source; with
            // an empty list it is null.
            var tipoLista = TipoListaSource.Current as TipoContatoDescricao;

            Contato.Tipo = tipoLista.Tipo;
            // Form of address and position stay null when their lists are empty.
            Contato.Tratamento = TratamentoListaSource.Current as TipoModel;
            Contato.Cargo = CargoListaSource.Current as TipoModel;
            Contato.Nome = NomeTextBox.Text;
            Contato.Email = EmailTextBox.Text;
            Contato.Telefone = TelefoneTextBox.Text;
        }

        /// <summary>
        /// Replaces the whole list rather than adding to it; a BindingSource resets its position to
        /// the first item when DataSource changes, so the earlier selection is not kept.
        /// </summary>
        private void IncluirTratamentoButtonClick(object sender, EventArgs e)
        {
            TratamentoListaSource.DataSource =
                ObterTipos(Tipo.Tratamento, "Tratamentos");
        }

        /// <summary>
        /// Uses the current TipoAutor, so the refreshed positions are filtered the same way as the
        /// list Carregar loaded.
        /// </summary>
        private void IncluirCargoButtonClick(object sender, EventArgs e)
        {
            CargoListaSource.DataSource =
                ObterTiposPorAutor(Tipo.Cargo, TipoAutor, "Cargos");
        }

        /// <summary>
        /// Preencher must run before Sair(true), so whoever reads Contato afterwards sees the
        /// entered values.
        /// </summary>
        protected virtual void SalvarButtonClick(object sender, EventArgs e)
        {
            Preencher();
            Sair(true);
        }

        /// <summary>
        /// Null until Carregar creates it.
        /// </summary>
        public ContatoModel Contato { get; set; }

        /// <summary>
        /// Read by Carregar and by each click of the position "..." button, so changing it between
        /// those calls changes the filter.
        /// </summary>
        public TipoAutor TipoAutor { get; set; }

        /// <summary>
        /// The three BindingSources were created with components as their container, so disposing
        /// components disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The typeof(...) data sources only give the combos their item type until Carregar assigns
        /// real lists. AllowNew = false stops the sources from adding blank items. Panels are added
        /// last-to-first and docked to the top, so TratamentoPanel ends up at the top (Location 0)
        /// and BotoesPanel at the bottom (Location 197).
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TratamentoPanel = new Panel();
            TipoComboBox = new ComboBox();
            TipoListaSource = new BindingSource(components);
            TipoLabel = new Label();
            IncluirTratamentoButton = new Button();
            TratamentoComboBox = new ComboBox();
            TratamentoListaSource = new BindingSource(components);
            TratamentoLabel = new Label();
            NomePanel = new Panel();
            NomeTextBox = new TextBoxEx();
            NomeLabel = new Label();
            CargoPanel = new Panel();
            IncluirCargoButton = new Button();
            CargoComboBox = new ComboBox();
            CargoListaSource = new BindingSource(components);
            CargoLabel = new Label();
            TelefonePanel = new Panel();
            TelefoneTextBox = new TextBoxEx();
            TelefoneLabel = new Label();
            EmailPanel = new Panel();
            EmailTextBox = new TextBoxEx();
            EmailLabel = new Label();
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            SalvarButton = new Button();
            TratamentoPanel.SuspendLayout();
            ((ISupportInitialize)TipoListaSource).BeginInit();
            ((ISupportInitialize)TratamentoListaSource).BeginInit();
            NomePanel.SuspendLayout();
            CargoPanel.SuspendLayout();
            ((ISupportInitialize)CargoListaSource).BeginInit();
            TelefonePanel.SuspendLayout();
            EmailPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();
            // 
            // TratamentoPanel
            // 
            TratamentoPanel.AutoSize = true;
            TratamentoPanel.Controls.Add(TipoComboBox);
            TratamentoPanel.Controls.Add(TipoLabel);
            TratamentoPanel.Controls.Add(IncluirTratamentoButton);
            TratamentoPanel.Controls.Add(TratamentoComboBox);
            TratamentoPanel.Controls.Add(TratamentoLabel);
            TratamentoPanel.Dock = DockStyle.Top;
            TratamentoPanel.Location = new Point(0, 0);
            TratamentoPanel.Name = "TratamentoPanel";
            TratamentoPanel.Size = new Size(442, 40);
            TratamentoPanel.TabIndex = 0;
            // 
            // TipoComboBox
            // 
            TipoComboBox.DataSource = TipoListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new Point(6, 16);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new Size(121, 21);
            TipoComboBox.TabIndex = 5;
            TipoComboBox.ValueMember = "Tipo";
            // 
            // TipoListaSource
            // 
            TipoListaSource.AllowNew = false;
            TipoListaSource.DataSource = typeof(TipoContatoDescricao);
            // 
            // TipoLabel
            // 
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new Point(3, 0);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new Size(28, 13);
            TipoLabel.TabIndex = 4;
            TipoLabel.Text = "Tipo";
            // 
            // IncluirTratamentoButton
            // 
            IncluirTratamentoButton.Location = new Point(260, 14);
            IncluirTratamentoButton.Name = "IncluirTratamentoButton";
            IncluirTratamentoButton.Size = new Size(29, 23);
            IncluirTratamentoButton.TabIndex = 3;
            IncluirTratamentoButton.Text = "...";
            IncluirTratamentoButton.UseVisualStyleBackColor = true;
            IncluirTratamentoButton.Click += IncluirTratamentoButtonClick;
            // 
            // TratamentoComboBox
            // 
            TratamentoComboBox.DataSource = TratamentoListaSource;
            TratamentoComboBox.DisplayMember = "Descricao";
            TratamentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TratamentoComboBox.FormattingEnabled = true;
            TratamentoComboBox.Location = new Point(133, 16);
            TratamentoComboBox.Name = "TratamentoComboBox";
            TratamentoComboBox.Size = new Size(121, 21);
            TratamentoComboBox.TabIndex = 2;
            TratamentoComboBox.ValueMember = "Id";
            // 
            // TratamentoListaSource
            // 
            TratamentoListaSource.AllowNew = false;
            TratamentoListaSource.DataSource = typeof(TipoModel);
            // 
            // TratamentoLabel
            // 
            TratamentoLabel.AutoSize = true;
            TratamentoLabel.Location = new Point(130, 0);
            TratamentoLabel.Name = "TratamentoLabel";
            TratamentoLabel.Size = new Size(61, 13);
            TratamentoLabel.TabIndex = 0;
            TratamentoLabel.Text = "Tratamento";
            // 
            // NomePanel
            // 
            NomePanel.AutoSize = true;
            NomePanel.Controls.Add(NomeTextBox);
            NomePanel.Controls.Add(NomeLabel);
            NomePanel.Dock = DockStyle.Top;
            NomePanel.Location = new Point(0, 40);
            NomePanel.Name = "NomePanel";
            NomePanel.Size = new Size(442, 39);
            NomePanel.TabIndex = 1;
            // 
            // NomeTextBox
            // 
            NomeTextBox.AccessibleName = "Nome";
            NomeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            NomeTextBox.Location = new Point(6, 16);
            NomeTextBox.Name = "NomeTextBox";
            NomeTextBox.Required = true;
            NomeTextBox.Size = new Size(352, 20);
            NomeTextBox.TabIndex = 1;
            // 
            // NomeLabel
            // 
            NomeLabel.AutoSize = true;
            NomeLabel.Location = new Point(3, 0);
            NomeLabel.Name = "NomeLabel";
            NomeLabel.Size = new Size(35, 13);
            NomeLabel.TabIndex = 0;
            NomeLabel.Text = "Nome";
            // 
            // CargoPanel
            // 
            CargoPanel.AutoSize = true;
            CargoPanel.Controls.Add(IncluirCargoButton);
            CargoPanel.Controls.Add(CargoComboBox);
            CargoPanel.Controls.Add(CargoLabel);
            CargoPanel.Dock = DockStyle.Top;
            CargoPanel.Location = new Point(0, 79);
            CargoPanel.Name = "CargoPanel";
            CargoPanel.Size = new Size(442, 40);
            CargoPanel.TabIndex = 2;
            // 
            // IncluirCargoButton
            // 
            IncluirCargoButton.Location = new Point(287, 14);
            IncluirCargoButton.Name = "IncluirCargoButton";
            IncluirCargoButton.Size = new Size(29, 23);
            IncluirCargoButton.TabIndex = 3;
            IncluirCargoButton.Text = "...";
            IncluirCargoButton.UseVisualStyleBackColor = true;
            IncluirCargoButton.Click += IncluirCargoButtonClick;
            // 
            // CargoComboBox
            // 
            CargoComboBox.DataSource = CargoListaSource;
            CargoComboBox.DisplayMember = "Descricao";
            CargoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CargoComboBox.FormattingEnabled = true;
            CargoComboBox.Location = new Point(6, 16);
            CargoComboBox.Name = "CargoComboBox";
            CargoComboBox.Size = new Size(275, 21);
            CargoComboBox.TabIndex = 2;
            CargoComboBox.ValueMember = "Id";
            // 
            // CargoListaSource
            // 
            CargoListaSource.AllowNew = false;
            CargoListaSource.DataSource = typeof(TipoModel);
            // 
            // CargoLabel
            // 
            CargoLabel.AutoSize = true;
            CargoLabel.Location = new Point(3, 0);
            CargoLabel.Name = "CargoLabel";
            CargoLabel.Size = new Size(35, 13);
            CargoLabel.TabIndex = 0;
            CargoLabel.Text = "Cargo";
            // 
            // TelefonePanel
            // 
            TelefonePanel.AutoSize = true;
            TelefonePanel.Controls.Add(TelefoneTextBox);
            TelefonePanel.Controls.Add(TelefoneLabel);
            TelefonePanel.Dock = DockStyle.Top;
            TelefonePanel.Location = new Point(0, 119);
            TelefonePanel.Name = "TelefonePanel";
            TelefonePanel.Size = new Size(442, 39);
            TelefonePanel.TabIndex = 3;
            // 
            // TelefoneTextBox
            // 
            TelefoneTextBox.Location = new Point(6, 16);
            TelefoneTextBox.Name = "TelefoneTextBox";
            TelefoneTextBox.Required = false;
            TelefoneTextBox.Size = new Size(221, 20);
            TelefoneTextBox.TabIndex = 1;
            // 
            // TelefoneLabel
            // 
            TelefoneLabel.AutoSize = true;
            TelefoneLabel.Location = new Point(3, 0);
            TelefoneLabel.Name = "TelefoneLabel";
            TelefoneLabel.Size = new Size(49, 13);
            TelefoneLabel.TabIndex = 0;
            TelefoneLabel.Text = "Telefone";
            // 
            // EmailPanel
            // 
            EmailPanel.AutoSize = true;
            EmailPanel.Controls.Add(EmailTextBox);
            EmailPanel.Controls.Add(EmailLabel);
            EmailPanel.Dock = DockStyle.Top;
            EmailPanel.Location = new Point(0, 158);
            EmailPanel.Name = "EmailPanel";
            EmailPanel.Size = new Size(442, 39);
            EmailPanel.TabIndex = 4;
            // 
            // EmailTextBox
            // 
            EmailTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EmailTextBox.Location = new Point(6, 16);
            EmailTextBox.Name = "EmailTextBox";
            EmailTextBox.Required = false;
            EmailTextBox.Size = new Size(433, 20);
            EmailTextBox.TabIndex = 1;
            // 
            // EmailLabel
            // 
            EmailLabel.AutoSize = true;
            EmailLabel.Location = new Point(3, 0);
            EmailLabel.Name = "EmailLabel";
            EmailLabel.Size = new Size(32, 13);
            EmailLabel.TabIndex = 0;
            EmailLabel.Text = "Email";
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(SalvarButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 197);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(442, 32);
            BotoesPanel.TabIndex = 5;
            // 
            // CancelarButton
            // 
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(283, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 3;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            // 
            // SalvarButton
            // 
            SalvarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SalvarButton.Location = new Point(364, 6);
            SalvarButton.Name = "SalvarButton";
            SalvarButton.Size = new Size(75, 23);
            SalvarButton.TabIndex = 2;
            SalvarButton.Text = "&Salvar";
            SalvarButton.UseVisualStyleBackColor = true;
            SalvarButton.Click += SalvarButtonClick;
            // 
            // ContatoView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(BotoesPanel);
            Controls.Add(EmailPanel);
            Controls.Add(TelefonePanel);
            Controls.Add(CargoPanel);
            Controls.Add(NomePanel);
            Controls.Add(TratamentoPanel);
            FixedSize = true;
            MinimumSize = new Size(442, 0);
            Name = "ContatoView";
            Size = new Size(442, 231);
            TratamentoPanel.ResumeLayout(false);
            TratamentoPanel.PerformLayout();
            ((ISupportInitialize)TipoListaSource).EndInit();
            ((ISupportInitialize)TratamentoListaSource).EndInit();
            NomePanel.ResumeLayout(false);
            NomePanel.PerformLayout();
            CargoPanel.ResumeLayout(false);
            CargoPanel.PerformLayout();
            ((ISupportInitialize)CargoListaSource).EndInit();
            TelefonePanel.ResumeLayout(false);
            TelefonePanel.PerformLayout();
            EmailPanel.ResumeLayout(false);
            EmailPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
