/*
 * Edits the current user's preferences: Carregar copies each value from UsuarioConfiguracao into a
 * control, and SalvarUsuario copies every control back and saves the object through
 * ConfiguracaoService. The two methods mirror each other field by field, so a setting added to one
 * needs its counterpart in the other. Module permissions decide which query and internal protocol
 * groups are visible. The internal protocol send-time option reaches the saved configuration only
 * through the _protocoloInternoHoraOpcoes field, which the binding source's position handler keeps
 * current.
 */
namespace Cydebex.Siscam.Desktop.Views {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Windows.Forms;
    using Cydebex.Siscam.Desktop.Controls;
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Dados.Servicos;

    public partial class UsuarioConfiguracoesView : BaseView {
        /// <summary>
        /// Holds the Tipo of the HoraOpcoesDescricao item currently selected.
        /// HoraOpcoesBindingSourceChanged writes it and SalvarUsuario reads it, so the combo box's
        /// SelectedValue is never read on save.
        /// </summary>
        private HoraOpcoes _protocoloInternoHoraOpcoes;

        public UsuarioConfiguracoesView(IServiceLocator serviceLocator) : base(serviceLocator) {
            // Forces DiversosCaixaTexto to Normal only while InitializeComponent builds the
            // controls. The saved value is restored right after, leaving the global setting
            // unchanged for the rest of the program.
            var casing = (CharacterCasing) Configuracao2.DiversosCaixaTexto;
            Configuracao2.DiversosCaixaTexto = (int) CharacterCasing.Normal;

            InitializeComponent();

            Configuracao2.DiversosCaixaTexto = (int) casing;

            CancelarButton.Click += CancelarClick;
            // Index 0 is "Não definido". Carregar moves these combos only when the stored value is
            // non-null, so a null setting stays on index 0, which SalvarUsuario maps back to null.
            UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.SelectedIndex = 0;
            UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.SelectedIndex = 0;
            UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.SelectedIndex = 0;
            UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.SelectedIndex = 0;

            // The designer wires PositionChanged on this source to HoraOpcoesBindingSourceChanged.
            // Every change of the selected option therefore updates _protocoloInternoHoraOpcoes
            // and the final-time box.
            HoraOpcoesBindingSource.DataSource = HoraOpcoesDescricao.Lista;
        }

        public override void Carregar() {
            base.Carregar();

            // Hidden groups are still filled here and written back by SalvarUsuario, so a user
            // without the permission keeps the stored values unchanged.
            UsuarioConsultasControlePrazosGroupBox.Visible = Permissao.TemPermissao(TipoModulo.ControlePrazos);
            UsuarioConsultasTramitacoesGroupBox.Visible = Permissao.TemPermissao(TipoModulo.RelacaoTramitacoes);
            ProtocoloInternoGroupBox.Visible = Permissao.TemPermissao(TipoModulo.ProtocoloInterno);

            // The label gets the configured flag description only when some document type has both
            // Flag1 and Tramitacoes. Otherwise row 2 of each query table, which holds the
            // "Documento" label and its combo, collapses to zero height.
            if (Consultar<TipoDocumentoModel>().Any(t => t.Flags.TemFlag1 && t.Flags.TemTramitacoes)) {
                UsuarioConsultasControlePrazosDocumentosFlag1Label.Text += " " + Configuracao2.DiversosDocumentoFlag1Descricao.ToLower();
                UsuarioConsultasTramitacoesDocumentosFlag1Label.Text += " " + Configuracao2.DiversosDocumentoFlag1Descricao.ToLower();
            } else {
                UsuarioConsultasControlePrazosTablePanel.RowStyles[2].SizeType = SizeType.Absolute;
                UsuarioConsultasControlePrazosTablePanel.RowStyles[2].Height = 0;
                UsuarioConsultasTramitacoesTablePanel.RowStyles[2].SizeType = SizeType.Absolute;
                UsuarioConsultasTramitacoesTablePanel.RowStyles[2].Height = 0;
            }

            DiversosPublicarCadastrosCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            DiversosSugerirAnoInicialFinalCheckBox.Checked = UsuarioConfiguracao.SugerirAnoInicialFinal;
            DiversosEditarTextosIncluidosCheckBox.Checked = UsuarioConfiguracao.EditarTextosIncluidos;
            DiversosAlterarAlturaGridCheckBox.Checked = UsuarioConfiguracao.AlterarAlturaGrid;
            DiversosFecharJanelaCadastrarCheckBox.Checked = UsuarioConfiguracao.FecharJanelaCadastrar;
            DiversosImprimirEtiquetaAposProtocolarCheckBox.Checked = UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar;
            DiversosGridSomenteLeituraCheckBox.Checked = UsuarioConfiguracao.GridSomenteLeitura;
            DiversosPublicarSubdocumentosAutomaticamenteCheckBox.Checked = UsuarioConfiguracao.PublicarSubdocumentosAutomaticamente;
            DiversosExibirInformativoControlePrazosCheckBox.Checked = UsuarioConfiguracao.ExibirInformativoControlePrazos;
            PermitirAnexarSubDocumentosCheckBox.Checked = UsuarioConfiguracao.PermitirAnexarSubDocumentosPrincipal;
            ExibircabecalhoRelatoriosCheckBox.Checked = UsuarioConfiguracao.ExibirCabecalhoRelatorios;

            // A value of zero or less leaves the box empty. On save, "0" + "" parses to 0, so an
            // empty box round-trips as 0.
            if (UsuarioConfiguracao.AlturaGridDocumentos > 0) {
                DiversosAlturaListaTextBox.Text = UsuarioConfiguracao.AlturaGridDocumentos.ToString();
            }

            if (UsuarioConfiguracao.MaximoListaModelos > 0) {
                DiversosMaximoListaModelosTextBox.Text = UsuarioConfiguracao.MaximoListaModelos.ToString();
            }

            // The first entry is a placeholder with its Id left at the default. SalvarUsuario
            // stores null for any entry whose Id is not above 0, so choosing it clears the default
            // label.
            var etiquetasTermicas = new List<EtiquetaTermicaModel> {new EtiquetaTermicaModel {Descricao = "Não especificado"}};
            etiquetasTermicas.AddRange(Consultar<EtiquetaTermicaModel>());
            EtiquetaTermicaListaSource.DataSource = etiquetasTermicas;
            // With no stored default, the combo stays on the first item, the placeholder.
            if (UsuarioConfiguracao.EtiquetaTermicaPadrao != null) {
                DiversosEtiquetaTermicaPadraoComboBox.SelectedValue = UsuarioConfiguracao.EtiquetaTermicaPadrao.Id;
            }

            // The chained assignment gives both the checkbox and the text box's Enabled the stored
            // flag. The box then matches its checkbox even if CheckedChanged does not fire because
            // Checked was already equal.
            UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Enabled = UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Checked = UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinalFlag;
            UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Text = UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinal.ToString();
            UsuarioConsultasControlePrazosInicialFinalTextBox.Enabled = UsuarioConsultasControlePrazosInicialFinalCheckBox.Checked = UsuarioConfiguracao.ConsultasControlePrazosInicialFinalFlag;
            UsuarioConsultasControlePrazosInicialFinalTextBox.Text = UsuarioConfiguracao.ConsultasControlePrazosInicialFinal.ToString();
            if (UsuarioConfiguracao.ConsultasControlePrazosFlag1 != null) {
                // Maps true to 1 ("Sim") and false to 2 ("Não"), the inverse of the mapping in
                // SalvarUsuario.
                UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasControlePrazosFlag1.Value ? 1 : 2;
            }

            if (UsuarioConfiguracao.ConsultasControlePrazosUltimasTramitacoes != null) {
                UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasControlePrazosUltimasTramitacoes.Value ? 1 : 2;
            }

            UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Enabled = UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Checked = UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinalFlag;
            UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Text = UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinal.ToString();
            UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Enabled = UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Checked = UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinalFlag;
            UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Text = UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinal.ToString();
            if (UsuarioConfiguracao.ConsultasTramitacoesFlag1 != null) {
                UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasTramitacoesFlag1.Value ? 1 : 2;
            }

            if (UsuarioConfiguracao.ConsultasTramitacoesUltimasTramitacoes != null) {
                UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasTramitacoesUltimasTramitacoes.Value ? 1 : 2;
            }

            // ValueMember is "Tipo", so this selects the item whose Tipo matches. The resulting
            // position change runs HoraOpcoesBindingSourceChanged.
            ProtocoloInternoHoraEnvioOpcoesComboBox.SelectedValue = UsuarioConfiguracao.ProtocoloInternoHoraEnvioOpcoes;
            if (UsuarioConfiguracao.ProtocoloInternoHoraEnvioInicial != null) {
                // "HH:mm" fits the "00:00" mask. For example, a stored time of 14:05 shows as
                // 14:05, and the date part is dropped.
                ProtocoloInternoHoraEnvioInicialTextBox.Text = UsuarioConfiguracao.ProtocoloInternoHoraEnvioInicial.Value.ToString("HH:mm");
            }

            if (UsuarioConfiguracao.ProtocoloInternoHoraEnvioFinal != null) {
                ProtocoloInternoHoraEnvioFinalTextBox.Text = UsuarioConfiguracao.ProtocoloInternoHoraEnvioFinal.Value.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Copies every control into UsuarioConfiguracao, including controls in hidden groups, then
        /// saves the whole object as TipoSistema.CadastroUsuario for the current Usuario.
        /// </summary>
        protected virtual bool SalvarUsuario() {
            UsuarioConfiguracao.PublicarCadastros = DiversosPublicarCadastrosCheckBox.Checked;
            UsuarioConfiguracao.SugerirAnoInicialFinal = DiversosSugerirAnoInicialFinalCheckBox.Checked;
            UsuarioConfiguracao.EditarTextosIncluidos = DiversosEditarTextosIncluidosCheckBox.Checked;
            // The leading "0" makes an empty box parse as 0: "" becomes "0", giving 0, and "25"
            // becomes "025", giving 25. The regex allows only digits, but a digit string beyond
            // int range makes int.Parse throw before anything is saved.
            UsuarioConfiguracao.AlturaGridDocumentos = int.Parse("0" + DiversosAlturaListaTextBox.Text);
            UsuarioConfiguracao.MaximoListaModelos = int.Parse("0" + DiversosMaximoListaModelosTextBox.Text);
            UsuarioConfiguracao.AlterarAlturaGrid = DiversosAlterarAlturaGridCheckBox.Checked;
            UsuarioConfiguracao.FecharJanelaCadastrar = DiversosFecharJanelaCadastrarCheckBox.Checked;
            UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar = DiversosImprimirEtiquetaAposProtocolarCheckBox.Checked;
            UsuarioConfiguracao.GridSomenteLeitura = DiversosGridSomenteLeituraCheckBox.Checked;
            UsuarioConfiguracao.PublicarSubdocumentosAutomaticamente = DiversosPublicarSubdocumentosAutomaticamenteCheckBox.Checked;
            UsuarioConfiguracao.ExibirInformativoControlePrazos = DiversosExibirInformativoControlePrazosCheckBox.Checked;
            UsuarioConfiguracao.PermitirAnexarSubDocumentosPrincipal = PermitirAnexarSubDocumentosCheckBox.Checked;
            UsuarioConfiguracao.ExibirCabecalhoRelatorios = ExibircabecalhoRelatoriosCheckBox.Checked;
            // The combo is bound to this source, so Current is the selected row.
            var etiquetaTermicaPadrao = (EtiquetaTermicaModel) EtiquetaTermicaListaSource.Current;
            // Any Id not above 0, such as the placeholder's, saves as no default label.
            UsuarioConfiguracao.EtiquetaTermicaPadrao = etiquetaTermicaPadrao.Id > 0 ? etiquetaTermicaPadrao : null;

            UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinalFlag = UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Checked;
            UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinal = UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.ToInt32();
            UsuarioConfiguracao.ConsultasControlePrazosInicialFinalFlag = UsuarioConsultasControlePrazosInicialFinalCheckBox.Checked;
            UsuarioConfiguracao.ConsultasControlePrazosInicialFinal = UsuarioConsultasControlePrazosInicialFinalTextBox.ToInt32();
            // Index 0 saves as null, 1 as true and 2 as false, the inverse of Carregar.
            UsuarioConfiguracao.ConsultasControlePrazosFlag1 = UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.SelectedIndex == 0 ? null : (bool?) (UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.SelectedIndex == 1);
            UsuarioConfiguracao.ConsultasControlePrazosUltimasTramitacoes = UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.SelectedIndex == 0 ? null : (bool?) (UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.SelectedIndex == 1);
            UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinalFlag = UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Checked;
            UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinal = UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.ToInt32();
            UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinalFlag = UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Checked;
            UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinal = UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.ToInt32();
            UsuarioConfiguracao.ConsultasTramitacoesFlag1 = UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.SelectedIndex == 0 ? null : (bool?) (UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.SelectedIndex == 1);
            UsuarioConfiguracao.ConsultasTramitacoesUltimasTramitacoes = UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.SelectedIndex == 0 ? null : (bool?) (UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.SelectedIndex == 1);
            UsuarioConfiguracao.ProtocoloInternoHoraEnvioOpcoes = _protocoloInternoHoraOpcoes;
            // An empty box saves null. Otherwise the entered time is added to
            // SqlDateTime.MinValue's date: "08:30" gives 1753-01-01 08:30. Carregar reads back
            // only HH:mm, so only the time matters.
            UsuarioConfiguracao.ProtocoloInternoHoraEnvioInicial = ProtocoloInternoHoraEnvioInicialTextBox.IsNullOrEmpty() ? null : (DateTime?) (SqlDateTime.MinValue.Value + ProtocoloInternoHoraEnvioInicialTextBox.ToTimeSpan());
            UsuarioConfiguracao.ProtocoloInternoHoraEnvioFinal = ProtocoloInternoHoraEnvioFinalTextBox.IsNullOrEmpty() ? null : (DateTime?) (SqlDateTime.MinValue.Value + ProtocoloInternoHoraEnvioFinalTextBox.ToTimeSpan());
            new ConfiguracaoService(Session).Save(UsuarioConfiguracao, TipoSistema.Siscam, Usuario, true);
            return true;
        }

        /// <summary>
        /// SalvarUsuario saves whatever it returns. The view closes through Sair(true) only when it
        /// returns true.
        /// </summary>
        protected virtual void OkButtonClick(object sender, EventArgs e) {
            if (SalvarUsuario()) {
                Sair(true);
            }
        }

        private void ConfiguracoesControlLoad(object sender, EventArgs e) {
            ParentForm.Size = System.Drawing.Size.Empty; // Please, do not remove this line.
        }

        /// <summary>
        /// Wired in the designer to CheckedChanged. The text box is enabled only while its checkbox
        /// is checked, but SalvarUsuario still saves its text when it is disabled.
        /// </summary>
        private void UsuarioConsultasControlePrazosEnvioInicialFinalCheckBoxChanged(object sender, EventArgs e) {
            UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Enabled = UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Checked;
        }

        private void UsuarioConsultasControlePrazosInicialFinalCheckBoxChanged(object sender, EventArgs e) {
            UsuarioConsultasControlePrazosInicialFinalTextBox.Enabled = UsuarioConsultasControlePrazosInicialFinalCheckBox.Checked;
        }

        private void UsuarioConsultasTramitacoesEnvioInicialFinalCheckBoxChanged(object sender, EventArgs e) {
            UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Enabled = UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Checked;
        }

        private void UsuarioConsultasTramitacoesPrazoInicialFinalCheckBoxChanged(object sender, EventArgs e) {
            UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Enabled = UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Checked;
        }

        /// <summary>
        /// Runs on PositionChanged. Only Intervalo enables the final-time box. Any other option
        /// clears and disables it, so SalvarUsuario then stores null for the final time.
        /// </summary>
        private void HoraOpcoesBindingSourceChanged(object sender, EventArgs e) {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (HoraOpcoesBindingSource.Position < 0) return;
            _protocoloInternoHoraOpcoes = ((HoraOpcoesDescricao) HoraOpcoesBindingSource.Current).Tipo;
            if (_protocoloInternoHoraOpcoes == HoraOpcoes.Intervalo) {
                ProtocoloInternoHoraEnvioFinalTextBox.Enabled = true;
            } else {
                ProtocoloInternoHoraEnvioFinalTextBox.Clear();
                ProtocoloInternoHoraEnvioFinalTextBox.Enabled = false;
            }
        }
    }
}
