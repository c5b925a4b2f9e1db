/*
 * Builds the document registration screen from an internal protocol entry, on top of the general
 * document CadastrarView. When the protocol already has a document, Carregar shows that document
 * for editing, and OnLoad and Preencher add the files tab and automatic protocol or process data.
 * Otherwise Carregar builds a new DocumentoModel prefilled from the protocol: type, subject, date,
 * custom field values, temporary copies of its files and its authors. It then wires the OK button
 * to plain or linked inclusion. Picking another type in DocumentoComboBox runs
 * DocumentoListaSourceChanged, which calls Carregar again with that type and refits the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
    public class CadastrarView : Documentos.CadastrarView
    {
        /// <summary>
        /// Matched exactly, with Contains, against each file's Extensao, so a stored extension must
        /// have this dotted lowercase form to qualify for automatic signing.
        /// </summary>
        protected readonly List<string> _documentosPermitidosAssinatura = new List<string> { ".docx", ".doc", ".rtf", ".odt", ".pdf" };
        /// <summary>
        /// Holds the list of parent-level types bound to DocumentoComboBox.
        /// </summary>
        private IList<Vinculo> _materias;

        /// <summary>
        /// Gives the base class the protocol being received, which is set at the start of Carregar.
        /// </summary>
        protected override ProtocoloInternoModel ProtocoloInterno
        {
            get { return _protocoloInterno; }
        }

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponents();
        }

        /// <summary>
        /// tipoDocumento is non-null only when DocumentoListaSourceChanged reloads with a type
        /// picked by the user; otherwise the protocol's own type is used.
        /// </summary>
        public void Carregar(ProtocoloInternoModel protocoloInterno, TipoDocumentoModel tipoDocumento = null)
        {
            _protocoloInterno = protocoloInterno;

            // An already linked document is only shown: the type chooser, the actions and the
            // send-to-signature column are hidden, and the number is cleared while the year comes
            // from the protocol.
            if (protocoloInterno.Documento != null)
            {
                DocumentoPanel.Visible = false;
                Carregar(protocoloInterno.Documento, null, false);
                NumeroTextBox.Clear();
                AnoTextBox.Text = protocoloInterno.Ano.ToString();
                AcoesTool.Visible = false;
                enviarParaAssinaturaDataGridViewImageColumn.Visible = false;
            }
            else
            {
                _tipoDocumento = tipoDocumento ?? _protocoloInterno.TipoDocumento;
                _documentoPai = _protocoloInterno.DocumentoPai;
                _tipoDocumentoVinculo = _protocoloInterno.TipoDocumentoVinculo;
                _finalizar = true;
                Documento = new DocumentoModel
                {
                    TipoDocumento = _tipoDocumento,
                    Data = _protocoloInterno.DataDocumento,
                    Assunto = _protocoloInterno.Assunto
                };
                DocumentoLabel.Text = "Documento";
                AssuntoTextBox.Text = _protocoloInterno.Assunto;
                Inicializar(false);
                // With automatic dating on, the date Inicializar set is kept instead of the
                // protocol's date.
                if (!Configuracao2.ProtocoloInternoDataAutomatica)
                {
                    DataTextBox.Date = _protocoloInterno.DataDocumento;
                }
                if (_documentoPai == null)
                {
                    // Entries are grouped by TextoPai, and each group takes its first entry's Id,
                    // Lista, SubTipo and other values. Because the Pai filter runs after grouping,
                    // a group is kept only if its first entry has Pai set. For example, three
                    // entries with one TextoPai give one option, or none if the first of them is
                    // not Pai.
                    DocumentoListaSource.DataSource = _materias = TipoDocumentoModel.ListarVinculos(Session, TipoAtribuicao.ProtocoloInterno, Usuario.Entidades(), true)
                        .GroupBy(gb => gb.TextoPai)
                        .Select(s => new Vinculo
                        {
                            Id = s.First().Id,
                            Indice = s.First().Indice,
                            Texto = s.First().TextoPai,
                            Lista = s.First().Lista,
                            SubTipo = s.First().SubTipo,
                            TipoDocumentoVinculo = s.First().TipoDocumentoVinculo,
                            Pai = s.First().Pai
                        })
                        .Where(w => w.Pai)
                        .OrderBy(ob => ob.Texto)
                        .ToList();

                    // Selecting the type moves the binding source's position, and that position is
                    // what DocumentoListaSourceChanged listens to.
                    DocumentoComboBox.SelectedValue = _tipoDocumento.Id;
                }
                else
                {
                    DocumentoPanel.Visible = false;
                }
                Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;
                LimparCheckBox.Text = "Fechar";
                LimparCheckBox.Visible = true;
                // The protocol's subtype is restored only for the protocol's own type, and only
                // when that type uses subtypes and one is set.
                if (tipoDocumento == null && _tipoDocumento.Flags.TemSubTipo && _protocoloInterno.SubTipo != null)
                {
                    TipoComboBox.SelectedValue = _protocoloInterno.SubTipo.Id;
                }
                // Only values whose field belongs to the current type are shown. Each field gets
                // one tab keyed by its Variavel, with the field in Tag and a multiline TextBoxEx
                // as its only control. That is why Controls[0] below is that text box, and when
                // one field has several values the last one wins.
                foreach (var ccv in _protocoloInterno.Valores.Where(w => w.TipoDocumentoCampo.TipoDocumento.Id == _tipoDocumento.Id))
                {
                    if (!OpcoesTabControl.TabPages.ContainsKey(ccv.TipoDocumentoCampo.Variavel))
                    {
                        OpcoesTabControl.TabPages.Add(ccv.TipoDocumentoCampo.Variavel, ccv.TipoDocumentoCampo.Descricao);
                        OpcoesTabControl.TabPages[ccv.TipoDocumentoCampo.Variavel].Tag = ccv.TipoDocumentoCampo;
                        OpcoesTabControl.TabPages[ccv.TipoDocumentoCampo.Variavel].Controls.Add(new TextBoxEx
                        {
                            Multiline = true,
                            ScrollBars = ScrollBars.Vertical,
                            Dock = DockStyle.Fill
                        });
                    }
                    OpcoesTabControl.TabPages[ccv.TipoDocumentoCampo.Variavel].Controls[0].Text = ccv.Valor;
                }
                foreach (var arquivoCbm in _protocoloInterno.Arquivos)
                {
                    // Each stored file is opened to a temporary path; the key is read from that
                    // copy's signature data.
                    var caminho = ArquivoModelService.AbrirTemporario(arquivoCbm.Arquivo);
                    var extensao = arquivoCbm.Arquivo.Extensao;
                    var da = new ArquivoDocumentoModel(arquivoCbm)
                    {
                        Caminho = caminho,
                        Documento = Documento,
                        Chave = AssinaturaDocumento.Carregar(caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo"),
                        Modelo = _modelosPermitidos.Any(a => a == extensao),
                        Publicar = UsuarioConfiguracao.PublicarCadastros,
                        Protegido = arquivoCbm.Protegido
                    };
                    Documento.Arquivos.Add(da);
                }
                // Only the first listed file whose extension is in _documentosPermitidosAssinatura
                // is flagged for signing; the others are left as they are.
                var da1 = ListarArquivos();
                if (Configuracao2.AssinaturaDigitalEncaminharAutomaticamenteProtocoloInterno)
                {
                    ArquivoDocumentoViewModel arquivoAssinatura = da1.FirstOrDefault(f => _documentosPermitidosAssinatura.Contains(f.Dados.Extensao));
                    if (arquivoAssinatura != null)
                        arquivoAssinatura.EnviarParaAssinatura = true;
                }
                if (_tipoDocumento.Flags.TemClassificacoes)
                {
                    ClassificacoesListaSource.DataSource = _classificacoesLista;
                }
                if (_tipoDocumento.Flags.TemAutorias)
                {
                    // Authors keep the protocol's order, numbered 0, 1, 2 and so on, and each is
                    // marked for inclusion.
                    var ordem = 0;
                    foreach (var autoria in _protocoloInterno.Autores)
                    {
                        Documento.Autores.Add(new DocumentoAutorModel
                        {
                            Documento = Documento,
                            UsarApelido = autoria.UsarApelido,
                            Autor = autoria.Autor,
                            Ordem = ordem++,
                            Acao = TipoAcao.Incluir,
                            Iniciativa = autoria.Iniciativa
                        });
                    }
                    ListarAutorias(Documento.Autores);
                }
                OkButton.Text = "&Receber";
                // Without a parent document the plain inclusion handler is used; with one, the
                // handler that also creates the link is used.
                OkButton.Click -= IncluirClick;
                OkButton.Click -= IncluirVinculoClick;
                if (_documentoPai == null)
                {
                    OkButton.Click += IncluirClick;
                }
                else
                {
                    OkButton.Click += IncluirVinculoClick;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only a document already saved, with Id above zero, gets the files tab, placed right
            // after the authors tab. For example, authors at index 2 puts files at index 3.
            if (_protocoloInterno.Documento != null && _protocoloInterno.Documento.Id > 0)
            {
                OpcoesTabControl.TabPages.Insert(OpcoesTabControl.TabPages.IndexOf(AutoresTabPage) + 1, ArquivosTabPage);
            }
        }

        protected override void Preencher(bool simples = true)
        {
            // For a saved document these steps run before base.Preencher fills the rest. A type
            // with automatic protocol gets a new protocol stamped with the current date, year and
            // time of day. A type with automatic process gets its process year aligned with the
            // document year.
            if (_protocoloInterno.Documento != null && _protocoloInterno.Documento.Id > 0)
            {
                var documento = Documento;
                if (documento.TipoDocumento.Flags.ProtocoloAutomatico)
                {
                    var data = DateTime.Now;
                    documento.Protocolo = new ProtocoloModel
                    {
                        Data = data.Date,
                        Hora = System.Data.SqlTypes.SqlDateTime.MinValue.Value + data.TimeOfDay,
                        Ano = data.Year,
                        Documento = documento
                    };
                }
                if (documento.TipoDocumento.Flags.ProcessoAutomatico)
                {
                    documento.Processo.Ano = documento.Ano;
                }
            }
            base.Preencher(simples);
        }

        protected override bool Alterar()
        {
            // Only a successful base update builds the confirmation text and shows it in the
            // notify icon balloon.
            if (base.Alterar())
            {
                var msg = GerarMensagemConfirmacaoCadastro(Documento);
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, msg);
                return true;
            }
            return false;
        }

        #region Designer

        private void InitializeComponents()
        {
            var components = new Container();
            
            DocumentoPanel = new Panel();
            DocumentoLabel = new Label();
            DocumentoComboBox = new ComboBox();
            DocumentoListaSource = new BindingSource(components);
            CadastroFlowPanel.SuspendLayout();
            DocumentoPanel.SuspendLayout();
            ((ISupportInitialize)(DocumentoListaSource)).BeginInit();
            SuspendLayout();
            //
            // CadastroFlowPanel
            //
            CadastroFlowPanel.Controls.Add(DocumentoPanel);
            // Moving DocumentoPanel to TipoPanel's index places it just before TipoPanel, which
            // shifts down by one.
            CadastroFlowPanel.Controls.SetChildIndex(DocumentoPanel, CadastroFlowPanel.Controls.IndexOf(TipoPanel));
            // 
            // DocumentoPanel
            // 
            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Controls.Add(DocumentoComboBox);
            DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new System.Drawing.Size(266, 42);
            // Shares TipoPanel's tab index so keyboard order reaches the type chooser at the same
            // point.
            DocumentoPanel.TabIndex = TipoPanel.TabIndex;
            // 
            // DocumentoLabel
            // 
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new System.Drawing.Point(3, 2);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new System.Drawing.Size(28, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Tipo";
            // 
            // DocumentoComboBox
            // 
            DocumentoComboBox.AccessibleName = "Documento";
            DocumentoComboBox.DataSource = DocumentoListaSource;
            DocumentoComboBox.DisplayMember = "Texto";
            DocumentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoComboBox.FormattingEnabled = true;
            DocumentoComboBox.Location = new System.Drawing.Point(6, 18);
            DocumentoComboBox.Name = "DocumentoComboBox";
            DocumentoComboBox.Size = new System.Drawing.Size(197, 21);
            DocumentoComboBox.TabIndex = 1;
            DocumentoComboBox.ValueMember = "Id";
            // 
            // DocumentoListaSource
            // 
            DocumentoListaSource.AllowNew = false;
            // Only a design-time schema; Carregar later replaces it with the Vinculo list.
            DocumentoListaSource.DataSource = typeof(TipoModel);
            DocumentoListaSource.PositionChanged += DocumentoListaSourceChanged;
            //
            // CadastrarView
            //
            CadastroFlowPanel.ResumeLayout(false);
            CadastroFlowPanel.PerformLayout();
            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
            ((ISupportInitialize)(DocumentoListaSource)).EndInit();
            ResumeLayout(false);
        }

        private void DocumentoListaSourceChanged(object sender, EventArgs eventArgs)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (DocumentoListaSource.Count > 0 && (DocumentoListaSource.Position < 0 || DocumentoListaSource.Position >= DocumentoListaSource.Count)) return;
            var vinculo = DocumentoListaSource.Current as Vinculo;
            // The type chooser is hidden when a document already exists or when there is a parent
            // document, and then a position change must not reload.
            if (vinculo == null || !DocumentoPanel.Visible)
                return;
            // Mono raises PositionChanged as Carregar binds the list anew, on the type it just loaded.
            if (vinculo.Id == _tipoDocumento.Id) return;
            // Reloads the whole screen with the type fetched by the chosen entry's Id, which the
            // protocol's type no longer drives.
            Carregar(_protocoloInterno, Session.Get<TipoDocumentoModel>(vinculo.Id)); 
            SuspendLayout();
            // Setting the minimum height to zero and the sizes to empty lets the autosized view
            // and its form shrink or grow to the new type's fields. The layout is suspended so it
            // is computed once.
            var tamanho = new Size(MinimumSize.Width, 0);
            MinimumSize = tamanho;
            ParentForm.MinimumSize = tamanho;
            Size = Size.Empty;
            // Mono hands an empty size on to X (BadValue, then the window fails to paint): the
            // form goes straight to its content's size, as AutoSize does.
            ParentForm.Size = ParentForm.PreferredSize;
            // Mono leaves the docked view at the empty height it was given, so nothing of it
            // shows: it takes the form's client area again.
            Size = ParentForm.ClientSize;
            ResumeLayout(true);
        }

        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private ComboBox DocumentoComboBox;
        private BindingSource DocumentoListaSource;

        #endregion
    }
}
