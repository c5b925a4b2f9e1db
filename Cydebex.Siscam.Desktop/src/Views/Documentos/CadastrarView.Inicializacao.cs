/*
 * Prepares the document registration screen for a given document type and user. Inicializar calls
 * Carregar first, before any of the document, document type or column settings below are read. It
 * then adjusts grid columns, panels, tabs and toolbar buttons. The choices come from the document
 * type's flags, the configuration objects and the user's assignments, checked through
 * Repositorio<AtribuicaoModel>().Tem. It fills the binding sources with lookup lists, rebuilds one
 * tab per custom field, wires click and closing handlers, and runs CarregarPermissoes,
 * CarregarModelos and, on request, CarregarAcoes. CarregarPlanoClassificacao shows the
 * classification plan panel: with a null subtype when the type has no subtypes, and with the
 * document's subtype when the document is already registered.
 */
using System;
using System.Web;
using System.Linq;
using System.Drawing;
using System.Net.Http;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using Cydebex;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Criterion;
using System.ComponentModel.Design;
using System.Collections.Concurrent;
using Microsoft.CSharp.RuntimeBinder;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// The acoes argument sets both whether AcoesTool is visible and whether CarregarAcoes runs
        /// at the end. Column removals are guarded by Contains, the closing handler is removed
        /// before it is added, and generated tabs are cleared before they are rebuilt, so several
        /// of these steps hold up when the method runs more than once.
        /// </summary>
        protected virtual void Inicializar(bool acoes = false)
        {
            Carregar();

            // The send-for-signature column stays only when the configuration forwards signatures
            // automatically to the internal protocol and _memoria is false. In every other case it
            // is removed once.
            if (!Configuracao2.AssinaturaDigitalEncaminharAutomaticamenteProtocoloInterno || _memoria)
            {
                if (ArquivosListaGridView.Columns.Contains(enviarParaAssinaturaDataGridViewImageColumn))
                {
                    ArquivosListaGridView.Columns.Remove(enviarParaAssinaturaDataGridViewImageColumn);
                }
            }

            // The template picker applies only to documents not yet saved (Id zero or negative).
            // It appears only when more than one template is returned; with zero or one template
            // the panel stays hidden.
            if (Documento.Id <= 0)
            {
                var templates = Repositorio<TemplateDocumentoModel>().Listar(_tipoDocumento, "Não aplicado");
                if (templates.Count > 1)
                {
                    TemplatesListaSource.DataSource = templates;
                    TemplatePanel.Visible = true;
                }
                else
                {
                    TemplatePanel.Visible = false;
                }
            }


            AcoesMapaToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Geolocalizacao, _tipoDocumento, Usuario.Entidades());

            // The recipients tab survives only for a new document whose user holds the
            // Destinatarios assignment. Otherwise the tab is removed and _destinatarios
            // is never bound.
            if (!Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Destinatarios, _tipoDocumento, Usuario.Entidades()) ||
                Documento.Id > 0)
            {
                OpcoesTabControl.TabPages.Remove(DestinatariosTabPage);
            }
            else
            {
                DestinatariosBindingSource.DataSource = _destinatarios;
            }


            // This check uses Documento.TipoDocumento, not _tipoDocumento. When it passes,
            // publishing can be toggled only while access control is off. The lifted negation is
            // unwrapped with .Value, so ControlarAcesso is expected to hold a value here.
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.PermissaoPorDocumento, Documento.TipoDocumento, Usuario.Entidades()))
            {
                PublicarCheckBox.Enabled = (!Documento.ControlarAcesso).Value;
            }

            // The attach-to-main column needs both the user setting and a parent document. If
            // either one is missing, the column is removed.
            if (!UsuarioConfiguracao.PermitirAnexarSubDocumentosPrincipal || _documentoPai == null)
            {
                if (ArquivosListaGridView.Columns.Contains(anexarDataGridViewCheckBoxColumn))
                {
                    ArquivosListaGridView.Columns.Remove(anexarDataGridViewCheckBoxColumn);
                }
            }

            Flag1CheckBox.Visible = _tipoDocumento.Flags.TemFlag1;
            Flag1CheckBox.Text = Configuracao2.DiversosDocumentoFlag1Descricao;

            // The BloquearFlagFinalizado assignment leaves the flag visible but locks it. Its
            // checked state is set later from Documento.Flag1.
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.BloquearFlagFinalizado, _tipoDocumento, Usuario.Entidades()))
            {
                Flag1CheckBox.Enabled = false;
            }

            // Any exception from setting the width is discarded, so initialization continues
            // either way.
            try
            {
                autorDataGridViewTextBoxColumn.MinimumWidth = 300;
            }
            catch
            {
            }

            try
            {
                resumoDataGridViewTextBoxColumn.MinimumWidth = 300;
            }
            catch
            {
            }

            // The user setting can only turn _finalizar on; a value already true is kept. When the
            // window is going to close after saving, the clear-after-saving option is hidden.
            if (!_finalizar)
            {
                _finalizar = UsuarioConfiguracao.FecharJanelaCadastrar;
            }

            if (_finalizar)
            {
                LimparCheckBox.Visible = false;
            }

            // The inner assignment makes the split button visible when any authorship is of type
            // Correspondente, or when the type defines no authorships at all. The plain button
            // always gets the opposite value. Example: with no authorships the split button shows
            // and the plain one hides.
            AutoresAcoesIncluirToolButton.Visible = !(AutoresAcoesIncluirToolSplitButton.Visible =
                _tipoDocumento.Autorias.Any(a => a.TipoAutor == TipoAutor.Correspondente) ||
                (_tipoDocumento.Autorias.None()));

            // Unsubscribing first keeps exactly one ParentFormClosing subscription, even when
            // Inicializar is called again on the same form.
            ParentForm.FormClosing -= ParentFormClosing;
            ParentForm.FormClosing += ParentFormClosing;

            // These controls go through RemoveClickEvent before the handlers further down are
            // attached to them.
            RemoveClickEvent(_acoesIncluirDocumento);
            RemoveClickEvent(_acoesIncluirNovoModelo);
            RemoveClickEvent(OkButton);

            AcoesTool.Visible = acoes;

            CarregarPermissoes();

            AnoPanel.Visible = !_tipoDocumento.Flags.OmitirAno;
            IdentificacaoPanel.Visible = _tipoDocumento.Flags.TemIdentificacao;
            TipoPanel.Visible = _tipoDocumento.Flags.TemSubTipo;
            SituacaoPanel.Visible = _tipoDocumento.Flags.TemSituacao;
            RegimePanel.Visible = _tipoDocumento.Flags.TemRegime;
            QuorumPanel.Visible = _tipoDocumento.Flags.TemQuorum;
            DiscussaoPanel.Visible = _tipoDocumento.Flags.TemDiscussao;
            VotacaoPanel.Visible = _tipoDocumento.Flags.TemVotacao;
            ValorPanel.Visible = _tipoDocumento.Flags.TemValor;
            // A null Flag1 leaves the box unchecked.
            Flag1CheckBox.Checked = Documento.Flag1 ?? false;
            // The process panel needs the TemProcesso flag and a process numbering type whose Id
            // differs from the document's own numbering type. If both Ids are equal, the panel
            // stays hidden.
            ProcessoPanel.Visible = _tipoDocumento.Flags.TemProcesso && (_tipoDocumento.TipoNumeracao.Id != _tipoDocumento.TipoNumeracaoProcesso.Id);
            FuncionarioResponsavelPanel.Visible = _tipoDocumento.Flags.TemFuncionarioResponsavel;
            DataPrevisaoPanel.Visible = _tipoDocumento.Flags.TemDataPrevisao;

            if (Documento.TemDocumentoPrincipal())
            {
                AcoesToolDocumentoPrincipalButton.Visible = true;
                AcoesSeparador1ToolItem.Visible = true;
            }

            // The protocol shows as "Numero/Ano" only for a saved document whose protocol number
            // is positive. The two branches only pick the toolbar icon for the protocolled and
            // not-protocolled cases.
            if (Documento.TemProtocolo && Documento.Protocolo.Numero > 0 && Documento.Id > 0)
            {
                ProtocoloPanel.Visible = true;
                ProtocoloValorLabel.Text = Documento.Protocolo.Numero + "/" + Documento.Protocolo.Ano;

                AcoesProtocoloToolButton.Image = Properties.Resources.IconeCarimbo2;
            }
            else
            {
                AcoesProtocoloToolButton.Image = Properties.Resources.IconeCarimbo;
            }

            if (_tipoDocumento.Flags.TemProcesso)
            {
                // The process year box is hidden when process numbering is automatic.
                ProcessoAnoTextBox.Visible = _tipoDocumento.TipoNumeracaoProcesso.TipoNumeracao != TipoNumeracao.Global;
            }

            NumeroAdicionalPanel.Visible = _tipoDocumento.TipoNumeracaoAdicional != null;

            // The additional number shows a year box only for annual numbering, and a date box
            // only when its numbering type has ComData set.
            if (_tipoDocumento.TipoNumeracaoAdicional != null)
            {
                NumeroAnoAdicionalLabel.Text = _tipoDocumento.TipoNumeracaoAdicional.Descricao;
                AdicionalAnoTextBox.Visible = _tipoDocumento.TipoNumeracaoAdicional.TipoNumeracao == TipoNumeracao.Anual;
                AdicionalDataTextBox.Visible = _tipoDocumento.TipoNumeracaoAdicional.ComData;
            }

            // When no session document is set, the include-document item and its separator are
            // added only once, guarded by Contains. The handler depends on whether the document
            // has a parent or a relative.
            if (SessaoDocumento == null)
            {
                if (!ArquivosAcoesIncluirToolDropDown.DropDownItems.Contains(_acoesIncluirDocumento))
                {
                    ArquivosAcoesIncluirToolDropDown.DropDownItems.Add(new ToolStripSeparator());
                    ArquivosAcoesIncluirToolDropDown.DropDownItems.Add(_acoesIncluirDocumento);
                }

                if ((_documentoPai == null) && (_documentoParente == null))
                {
                    _acoesIncluirDocumento.Click += AcoesIncluirDocumentoClick;
                }
                else
                {
                    _acoesIncluirDocumento.Click += AcoesIncluirDocumentoParentesClick;
                }
            }

            // Tabs whose Tag is a TipoDocumentoCampoModel were generated by the loop below. They
            // are removed first, so rebuilding does not duplicate them.
            foreach (var aba in OpcoesTabControl.TabPages.OfType<TabPage>().Where(w => w.Tag is TipoDocumentoCampoModel))
            {
                OpcoesTabControl.TabPages.Remove(aba);
            }

            // Only fields marked Documento get a tab. The tab is keyed by Variavel and fetched
            // back by that key so its Tag can be set. A Variavel that contains "link", in any
            // letter case, gets a LinkUserControl; every other field gets a multiline memo box
            // that fills the tab.
            foreach (var documentoCampo in _tipoDocumento.Campos.Where(w => w.Documento))
            {
                OpcoesTabControl.TabPages.Add(documentoCampo.Variavel, documentoCampo.Descricao);

                var tabPage = OpcoesTabControl.TabPages[documentoCampo.Variavel];

                tabPage.Tag = documentoCampo;

                if (documentoCampo.Variavel.ToLower().Contains("link"))
                {
                    var linkUserControl = new Controls.LinkUserControl();
                    linkUserControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
                    tabPage.Controls.Add(linkUserControl);
                }
                else
                {
                    var memoTextBox = new Controls.MemoTextBox();
                    memoTextBox.Multiline = true;
                    memoTextBox.ScrollBars = ScrollBars.Vertical;
                    memoTextBox.Dock = DockStyle.Fill;
                    tabPage.Controls.Add(memoTextBox);
                }
            }

            CarregarModelos();

            // Both new-template items depend on the DocumentosModelo permission for this
            // type.
            _acoesIncluirNovoModelo.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosModelo, _tipoDocumento);
            _acoesIncluirNovoModelo2.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosModelo, _tipoDocumento);

            BaseMateriasFaseListaSource.DataSource = _fases = TipoModel.Listar(Session, Tipo.Fase);

            // Session documents get their own setup. The composition list starts with an entry
            // whose description is empty, so a blank choice comes first. The tab control grows 120
            // pixels taller when LimparCheckBox is checked, and Documento is stored as
            // SessaoDocumento.
            if (Documento is SessaoDocumentoModel)
            {
                MateriasPublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

                if (!Configuracao2.SessoesComposicaoAvancada)
                {
                    if (MateriasGridView.Columns.Contains(composicaoDataGridViewTextBoxColumn))
                    {
                        MateriasGridView.Columns.Remove(composicaoDataGridViewTextBoxColumn);
                    }

                    ComposicaoLabel.Visible = false;
                    ComposicaoComboBox.Visible = false;
                }

                _composicoes = new List<TipoComposicaoSessaoModel>() { new TipoComposicaoSessaoModel() { Descricao = string.Empty } };
                _composicoes.AddRange(Consultar<TipoComposicaoSessaoModel>());
                BaseComposicaoListaSource.DataSource = _composicoes;

                AcoesSeparador2ToolItem.Visible = false;
                AcoesFichaToolButton.Visible = false;

                if (LimparCheckBox.Checked)
                {
                    OpcoesTabControl.Size += new System.Drawing.Size(0, 120);
                }

                NumeroPanel.Visible = !Configuracao2.SessoesDocumentosNaoTemNumero;
                AnoPanel.Visible = !Configuracao2.SessoesDocumentosNaoTemNumero;
                DataPanel.Visible = !Configuracao2.SessoesDocumentosNaoTemNumero;

                AssuntoPanel.Visible = false;

                BaseMateriasFaseListaSource.DataSource = _fases = TipoModel.Listar(Session, Tipo.Fase);
                SessaoDocumento = (SessaoDocumentoModel)Documento;

                // Without advanced composition, one hidden menu item is created per composition.
                // Each item is also indexed in _tiposComposicoes under its subtype Id, so
                // compositions that share a subtype share one list.
                if (!Configuracao2.SessoesComposicaoAvancada)
                {
                    Consultar<TipoComposicaoSessaoModel>().ToList().ForEach(c =>
                    {
                        var toolStripMenuItem = new ToolStripMenuItem(c.Descricao) { Tag = c, Visible = false };
                        toolStripMenuItem.Click += GerarComposicaoClick;
                        ArquivosAcoesIncluirComposicaoMenuItem.DropDownItems.Add(toolStripMenuItem);

                        var tipoSub = c.SubTipoDocumento.Id;
                        if (!_tiposComposicoes.ContainsKey(tipoSub))
                        {
                            _tiposComposicoes.Add(tipoSub, new List<ToolStripMenuItem>());
                        }

                        _tiposComposicoes[tipoSub].Add(toolStripMenuItem);
                    });
                }

                CarregarImportarMaterias();
                ListarMaterias();
            }
            else
            {
                OpcoesTabControl.TabPages.Remove(MateriasTabPage);
            }

            if (!_tipoDocumento.Flags.TemAutorias)
            {
                OpcoesTabControl.TabPages.Remove(AutoresTabPage);
            }
            else
            {
                // When the type defines no authorships, autorControl1.TiposAutor is left as it
                // was.
                if (_tipoDocumento.Autorias.Any())
                {
                    // Inclui TipoAutor.Todos na lista para que sejam exibidos na hora da consulta de autor.
                    var tiposAutor = _tipoDocumento.Autorias.Select(s => s.TipoAutor).ToList();
                    tiposAutor.Insert(0, TipoAutor.Todos);
                    autorControl1.TiposAutor = tiposAutor;
                }
            }

            // When the type has no subtypes, the default authorship and the classification plan
            // are loaded once here with a null subtype.
            if (_tipoDocumento.Flags.TemSubTipo)
            {
                /* Colocando todos os tipos por ser componente de autoria
                 * que ja são filtrados na consulta do autor,
                 * para que sejam listadas todas autorias.
                 */
                TiposListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento);
            }
            else
            {
                CarregarDefinicaoAutoriaPadrao(null);
                CarregarPlanoClassificacao(null);
            }

            var tiposDocumentoData = Repositorio<TipoPorDocumentoModel>().Listar(Tipo.DataDocumento, _tipoDocumento);

            // Document dates are bound and listed only when the type defines at least one date
            // kind.
            if (tiposDocumentoData.Any())
            {
                DocumentoDataListaSource.DataSource = tiposDocumentoData;
                ListarDocumentoData();
            }

            if (_tipoDocumento.Flags.TemSituacao)
            {
                SituacoesListaSource.DataSource = Repositorio<TipoPorDocumentoModel>().Listar(Tipo.Situacao, _tipoDocumento);
            }

            if (_tipoDocumento.Flags.TemRegime)
            {
                RegimesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Regime);
            }

            if (_tipoDocumento.Flags.TemQuorum)
            {
                QuorunsListaSource.DataSource = TipoModel.Listar(Session, Tipo.Quorum);
            }

            if (_tipoDocumento.Flags.TemDiscussao)
            {
                DiscussoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoDiscussao);
            }

            if (_tipoDocumento.Flags.TemVotacao)
            {
                VotacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoVotacao);
            }

            // The Contains guard keeps this removal from touching a tab that is no longer there.
            if (!_tipoDocumento.Flags.TemArquivos && OpcoesTabControl.TabPages.Contains(ArquivosTabPage))
            {
                OpcoesTabControl.TabPages.Remove(ArquivosTabPage);
            }

            if (_tipoDocumento.Flags.TemFuncionarioResponsavel)
            {
                FuncionariosResponsaveisListaSource.DataSource = Repositorio<FuncionarioModel>().ListarFuncionarioResponsavel("Todos");
            }

            DataPrevisaoPanel.Visible = _tipoDocumento.Flags.TemDataPrevisao;

            var tipoModulo = ObterTipoModuloLista(_tipoDocumento);

            // The files tab is removed only when the user has a permission entry for this type's
            // list module but lacks the Arquivo permission. A null entry leaves the tab in place.
            if (Permissao.ObterPermissao(tipoModulo, _tipoDocumento) != null)
            {
                if (!Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento))
                {
                    OpcoesTabControl.TabPages.Remove(ArquivosTabPage);
                }
            }

            if (!_tipoDocumento.Flags.TemClassificacoes)
            {
                OpcoesTabControl.TabPages.Remove(ClassificacoesTabPage);
            }
            else
            {
                // The classification list is kept in a field and is not bound to any source here.
                _classificacoesLista = Repositorio<TipoPorDocumentoModel>().Listar(Tipo.Classificacao, _tipoDocumento);
            }

            if (!_tipoDocumento.Flags.TemPublicacoes)
            {
                OpcoesTabControl.TabPages.Remove(PublicacoesTabPage);
            }
            else
            {
                VeiculosListaSource.DataSource = TipoModel.Listar(Session, Tipo.Veiculo);
            }

            if (!_tipoDocumento.Flags.TemAlteracoes)
            {
                OpcoesTabControl.TabPages.Remove(AlteracoesTabPage);
            }
            else
            {
                // Regulations are listed from the types linked through the Alteracao
                // assignment for the user's entities, and the alterations are listed right away.
                NormasListaSource.DataSource = TipoDocumentoModel.ListarVinculos(Session, TipoAtribuicao.Alteracao, Usuario.Entidades(), true);
                ListarAlteracoes();
            }

            // The result is kept in a field so later code can reuse it without querying again.
            temAtribuicaoSessao = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Sessao, _tipoDocumento, Usuario.Entidades());

            if (!temAtribuicaoSessao)
            {
                OpcoesTabControl.TabPages.Remove(SessoesTabPage);
            }
            else
            {
                // The sessions tab reloads the phases and the compositions, again with a blank
                // first entry. It offers the ten most recent sessions, ordered by date, then year,
                // then number, all descending.
                BaseMateriasFaseListaSource.DataSource = _fases = TipoModel.Listar(Session, Tipo.Fase);

                _composicoes = new List<TipoComposicaoSessaoModel>() { new TipoComposicaoSessaoModel() { Descricao = string.Empty } };
                _composicoes.AddRange(Consultar<TipoComposicaoSessaoModel>());
                BaseComposicaoListaSource.DataSource = _composicoes;

                SessoesFaseListaSource.DataSource = Consultar<SessaoDocumentoModel>().OrderByDescending(ob => ob.Data).ThenByDescending(tb => tb.Ano).ThenByDescending(tb => tb.Numero).Take(10).ToList();
            }

            // If every tab was removed above, the tab control itself is hidden.
            OpcoesTabControl.Visible = OpcoesTabControl.TabPages.Count > 0;

            if (acoes)
            {
                CarregarAcoes();
            }

            AcoesTramitacoesToolButton.Visible = _tipoDocumento.Flags.TemTramitacoes;
            AcoesVotacaoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Materia, _tipoDocumento, Usuario.Entidades());
            AcoesPermissoesDocumentoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.PermissaoPorDocumento, _tipoDocumento, Usuario.Entidades());
            AcoesVinculosToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Vinculo, _tipoDocumento, Usuario.Entidades());
            AcoesProtocoloToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Protocolo, _tipoDocumento, Usuario.Entidades());

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            AlteracoesAcoesDocumentoToolButton.Click += _alteracoesDocumentoEventHandler;

            // A registered document loads the plans for its subtype. A new document shows the
            // panel right away when archiving integration is on and the user holds the
            // Arquivamento assignment.
            if (Documento.JahCadastrado())
            {
                CarregarPlanoClassificacao(Documento.SubTipo);
            }
            else if (Configuracao2.IntegracaoCydebexArquivamento && Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, _tipoDocumento, Usuario.Entidades()))
            {
                PlanoClassificacaoPanel.Visible = true;
            }
        }

        /// <summary>
        /// Without the Arquivamento assignment this method returns at once and leaves
        /// the panel as it was. Otherwise the service loads plans from the document or from the
        /// type and subtype. The label lists every plan's identification, joined by ", ", and the
        /// panel's Tag holds the first plan. Example: two plans A and B show "A, B" in red, with
        /// Tag set to A.
        /// </summary>
        private void CarregarPlanoClassificacao(SubTipoDocumentoModel subTipo)
        {
            if (!Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, _tipoDocumento, Usuario.Entidades()))
            {
                return;
            }

            var planosClassificacao = ServiceLocator.Get<PlanoClassificacaoService>().CarregarPeloDocumentoOuTipoDocumentoSubTipo(Documento, subTipo);

            if (planosClassificacao.Any())
            {
                // Red marks an ambiguous result with more than one plan. A single plan uses the
                // stored normal color.
                PlanoClassificacaoValorLabel.ForeColor = (planosClassificacao.Count > 1) ? Color.Red : _PlanoClassificacaoForeColor;
                PlanoClassificacaoValorLabel.Text = string.Join(", ", planosClassificacao.Select(s => s.Identificacao()));
                PlanoClassificacaoPanel.Visible = true;
                PlanoClassificacaoPanel.Tag = planosClassificacao.FirstOrDefault();
            }
            else
            {
                // With no plan found, a new document under archiving integration still shows the
                // panel with a placeholder text and a null Tag. Otherwise the panel is hidden and
                // its Tag cleared.
                if (Configuracao2.IntegracaoCydebexArquivamento && !Documento.JahCadastrado())
                {
                    PlanoClassificacaoPanel.Visible = true;
                    PlanoClassificacaoPanel.Tag = null;
                    PlanoClassificacaoValorLabel.Text = "Plano de Classificação";
                }
                else
                {
                    PlanoClassificacaoPanel.Visible = false;
                    PlanoClassificacaoPanel.Tag = null;
                }
            }
        }
    }
}
