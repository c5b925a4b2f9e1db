/*
 * Configures a document list screen for one document type and user, and saves its layout when the
 * window closes. Inicializar reads stored query and document-type settings, hides or removes grid
 * columns, menu items, search panels and toolbar buttons based on the type's flags and on
 * permission checks, and fills the filter lists. It restores column display order and sort order
 * from strings written by its own FormClosing handler, so the parse and save formats must stay in
 * step. The view must already be hosted in a form, because ParentForm is used directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Cydebex.Siscam.Texto;
using Document = iTextSharp.text.Document;
using Font = iTextSharp.text.Font;
using Rectangle = System.Drawing.Rectangle;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Relatorios;
using iTextSharp.text.pdf;
using iTextSharp.text;



using Cydebex.Siscam.Desktop.Properties;
#pragma warning disable 1591

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        protected void Inicializar()
        {
            // The flag stays true for the whole setup and is cleared only as the last step, after
            // the advanced-search checkbox has been set.
            _inicializando = true;
            // Only the presence of a system configuration row with this key matters; its value is
            // never read.
            _bloquearDocumentoArquivado = Consultar<ConfiguracaoModel>().Where(w => w.Tipo == TipoSistema.Siscam)
                .Any(a => a.Chave == "BloquearDocumentoArquivado");
            base.Carregar();

            AcoesMapaToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Geolocalizacao, TipoDocumento, Usuario.Entidades());

            // When the user has the BloquearFlagFinalizado assignment, the flag column is
            // made read-only in both grids.
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.BloquearFlagFinalizado, TipoDocumento, Usuario.Entidades()))
            {
                flag1DataGridViewCheckBoxColumn.ReadOnly = true;
                flag1DataGridViewCheckBoxColumn1.ReadOnly = true;
            }

            // The chained assignment gives both grid columns and the filter label the same
            // configured description.
            flag1DataGridViewCheckBoxColumn1.HeaderText = flag1DataGridViewCheckBoxColumn.HeaderText =
                Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            Flag1Panel.Visible = TipoDocumento.Flags.TemFlag1;
            // Columns are removed rather than hidden, and only after a Contains check, so running
            // this on a grid that no longer has the column does not fail.
            if (!TipoDocumento.Flags.TemFlag1)
            {
                if (DocumentoFavoritoListaGridView.Columns.Contains(flag1DataGridViewCheckBoxColumn))
                    DocumentoFavoritoListaGridView.Columns.Remove(flag1DataGridViewCheckBoxColumn);
                if (DocumentoGridView.Columns.Contains(flag1DataGridViewCheckBoxColumn1))
                    DocumentoGridView.Columns.Remove(flag1DataGridViewCheckBoxColumn1);
            }

            // A stored height of zero or less means rows size to their content; any positive value
            // becomes the fixed template row height.
            if (UsuarioConfiguracao.AlturaGridDocumentos <= 0)
                DocumentoFavoritoListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            else
                DocumentoFavoritoListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;

            // Pressing Enter anywhere in the hosting form triggers a search.
            ParentForm.AcceptButton = PesquisarButton;

            // Query settings are stored per user, while the document-type settings below are read
            // with a null user, so every user shares them; both use the view id plus a dot as key
            // prefix.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");

            _tipoDocumentoConfiguracao =
                ConfiguracaoService.Get<TipoDocumentoConfiguracao>(TipoSistema.Siscam, null, ViewId + ".");

            DocumentoConfiguracao = new ConfiguracaoDocumentoViewModel(_tipoDocumentoConfiguracao, UsuarioConfiguracao,
                Configuracao2);

            CarregarExtensoesImpressao(_consultaConfiguracao);

            // The handler writes the current layout back to the per-user query settings, and any
            // exception is swallowed so that closing the window never fails.
            ParentForm.FormClosing += (sender, args) =>
            {
                try
                {
                    DocumentosPreviewHandler.Unload();

                    _consultaConfiguracao.ExtensoesImpressao = ExtensoesImpressaoSelecionadas();
                    // Each list is cleared and rebuilt so entries from a previous session don't
                    // build up; the Contains check drops duplicate strings.
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (Ordernacao order in Orders)
                    {
                        // The "Campo;Coluna;Ordem" format is split on ';' when the sort order is
                        // restored further down.
                        string viewCompleta = string.Format("{0};{1};{2}", order.Campo, order.Coluna, order.Ordem);
                        if (!_consultaConfiguracao.OrdenacaoColunasGrid.Contains(viewCompleta))
                            _consultaConfiguracao.OrdenacaoColunasGrid.Add(viewCompleta);
                    }
                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    // Only the favourites grid has its positions saved, as "Name=DisplayIndex"
                    // strings, for example "valorDataGridViewTextBoxColumn=3".
                    foreach (DataGridViewColumn column in DocumentoFavoritoListaGridView.Columns.Cast<DataGridViewColumn>())
                    {
                        string viewCompleta = string.Format("{0}={1}", column.Name, column.DisplayIndex);
                        if (!_consultaConfiguracao.PosicaoColunasGrid.Contains(viewCompleta))
                            _consultaConfiguracao.PosicaoColunasGrid.Add(viewCompleta);
                    }
                    _consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
                    // Any window state other than maximized is saved as EstadoJanela.Normal.
                    _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ?
                        EstadoJanela.Maximizado : EstadoJanela.Normal;
                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                }
                catch
                {
                }
            };

            // The post-decrement sets the final year to the current year N and leaves N-1 for the
            // initial year when advanced search was last used; otherwise only the initial year is
            // filled, with N.
            if (UsuarioConfiguracao.SugerirAnoInicialFinal)
            {
                var ano = DateTime.Now.Year;
                if (_consultaConfiguracao.ConsultaAvancada)
                    AnoFinalTextBox.Text = (ano--).ToString();
                AnoInicialTextBox.Text =  ano.ToString();
            }

            // Entries are applied in ascending saved index, so each assignment shifts the columns
            // already placed as little as possible. Names no longer in the grid are skipped.
            var posicoesColunas = _consultaConfiguracao.PosicaoColunasGrid
                .Select(s => s.Split('=')).Select(s => new {Name = s[0], Index = int.Parse(s[1])}).OrderBy(ob => ob.Index);
            foreach (var coluna in posicoesColunas)
            {
                if (DocumentoFavoritoListaGridView.Columns.Contains(coluna.Name))
                    DocumentoFavoritoListaGridView.Columns[coluna.Name].DisplayIndex = coluna.Index;
            }

            DocumentoFavoritoListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid ? 
                DataGridViewTriState.True : DataGridViewTriState.False;

            // The thermal label menu is filled from _etiquetasEditar.
            CarregarEtiquetas(AcoesEtiquetaTermicaMenuItem, _etiquetasEditar);

            // Permissions, actions and models are loaded before the column and menu pruning below,
            // which removes entries from those same menus.
            CarregarPermissoes();
            CarregarAcoes();
            CarregarModelos();

            // Both view sources get the same service locator as the view.
            DocumentosViewSource.ServiceLocator = ServiceLocator;

            DocumentoFavoritoViewSource.ServiceLocator = ServiceLocator;

            // With the search area omitted, the favourites button and its separator are hidden as
            // well.
            AcoesSeparadorFavoritoToolItem.Visible = !OmitirPesquisa;
            AcoesFavoritoToolButton.Visible = !OmitirPesquisa;
            relatórioDesignerToolStripMenuItem.Visible = Configuracao2.RelatoriosPadraoDocumentos != null;

            try
            {
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    // Each stored string is split into field, column and order. Only the first
                    // entry for a given field is added; later ones with the same Campo are
                    // skipped.
                    foreach (var order in _consultaConfiguracao.OrdenacaoColunasGrid
                        .Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] }))
                    {
                        if (!Orders.None(w => w.Campo == order.Campo))
                            continue;
                        Orders.Add(new Ordernacao
                        {
                            Campo = order.Campo,
                            Coluna = order.Coluna.EndsWith("1") ? order.Coluna.Substring(0, order.Coluna.Length - 1) : order.Coluna,
                            Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), order.Ordem)
                        });
                    }
                }
                else
                {
                    // With no saved sort order, the default order is applied.
                    OrdenacaoPadrao();
                }
            }
            catch
            {
                // Any failure while parsing, such as too few parts or an order name that SortOrder
                // does not define (Enum.Parse throws), falls back to the default order. Entries
                // added before the failure stay in Orders.
                OrdenacaoPadrao();
            }

            if (OmitirPesquisa)
            {
                // The minimum height shrinks by the search panel's height before the panel is
                // hidden, so the form can become as small as the remaining content.
                this.MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height -
                    PesquisaFlowPanel.Size.Height);
                PesquisaFlowPanel.Visible = false;
            }
            else
            {
                PesquisaFlowPanel.Visible = true;
            }

            // Document numbering is always offered and is always first; process, protocol and
            // additional numbering are added only when the type or a permission provides them.
            var numeros = new List<TipoPesquisaNumeracaoDescricao>
            {
                new TipoPesquisaNumeracaoDescricao
                {
                    Tipo = TipoPesquisaNumeracao.Documento,
                    Descricao = "Documento"
                }
            };
            if (TipoDocumento.Flags.TemProcesso)
            {
                numeros.Add(new TipoPesquisaNumeracaoDescricao
                {
                    Tipo = TipoPesquisaNumeracao.Processo,
                    Descricao = "Processo"
                });
            }
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Protocolo, TipoDocumento))
            {
                numeros.Add(new TipoPesquisaNumeracaoDescricao
                {
                    Tipo = TipoPesquisaNumeracao.Protocolo,
                    Descricao = "Protocolo"
                });
            }
            else
            {
                // Without the protocol permission the protocol column is removed from both grids.
                if (DocumentoFavoritoListaGridView.Columns.Contains(protocoloDataGridViewTextBoxColumn))
                    DocumentoFavoritoListaGridView.Columns.Remove(protocoloDataGridViewTextBoxColumn);
                if (DocumentoGridView.Columns.Contains(protocoloDataGridViewTextBoxColumn1))
                    DocumentoGridView.Columns.Remove(protocoloDataGridViewTextBoxColumn1);
            }
            if (TipoDocumento.TipoNumeracaoAdicional != null)
            {
                numeros.Add(new TipoPesquisaNumeracaoDescricao
                {
                    Tipo = TipoPesquisaNumeracao.Adicional,
                    Descricao = TipoDocumento.TipoNumeracaoAdicional.Descricao
                });
                // The additional-numbering columns use the numbering's own description as header.
                adicionalDataGridViewTextBoxColumn.HeaderText =
                    adicionalDataGridViewTextBoxColumn1.HeaderText = TipoDocumento.TipoNumeracaoAdicional.Descricao;
            }
            else
            {
                if (DocumentoFavoritoListaGridView.Columns.Contains(adicionalDataGridViewTextBoxColumn))
                    DocumentoFavoritoListaGridView.Columns.Remove(adicionalDataGridViewTextBoxColumn);
                if (DocumentoGridView.Columns.Contains(adicionalDataGridViewTextBoxColumn1))
                    DocumentoGridView.Columns.Remove(adicionalDataGridViewTextBoxColumn1);
            }
            NumeracaoListaSource.DataSource = numeros;
            // The numbering selector is shown only when some choice other than Documento exists.
            NumeracaoPanel.Visible = numeros.Any(a => a.Tipo != TipoPesquisaNumeracao.Documento);

            // From here on, columns are removed without a Contains check, so each one must still
            // be in its grid at this point.
            if (!TipoDocumento.Flags.TemSubTipo)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(tipoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(tipoDataGridViewTextBoxColumn1);
            }
            // When the document's numbering is the same as its process numbering, a separate
            // process column would repeat the same number, so it is removed as if the type had no
            // process.
            bool temTipoNumeracaoProcesso = TipoDocumento.TipoNumeracao.Id ==
                                            TipoDocumento.TipoNumeracaoProcesso.Id;
            if (!TipoDocumento.Flags.TemProcesso || temTipoNumeracaoProcesso)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(processoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(processoDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposProcessoMenuItem);
            }
            else if (!_temEtiquetaFolha)
            {
                // The process label item is created at runtime and inserted at the position of
                // AcoesEtiquetaAgruparMenuItem, which places it just before that item.
                EtiquetaProcessoMenuItem = new ToolStripMenuItem("Etiqueta de &Processo");
                EtiquetaProcessoMenuItem.Click += AcoesEtiquetaProcessoMenuItemClick;
                int indiceSeparador = AcoesRelatoriosToolSplitButton.DropDownItems.IndexOf(AcoesEtiquetaAgruparMenuItem);
                AcoesRelatoriosToolSplitButton.DropDownItems.Insert(indiceSeparador, EtiquetaProcessoMenuItem);
            }

            #region DataDocumento

            // Date filter types configured for Tipo.DataDocumento are narrowed to those that
            // apply to this document type.
            var tiposPorDocumento =
                Repositorio<TipoPorDocumentoModel>().Consultar(w => w.Tipo.Tipo == Tipo.DataDocumento)
                    .PeloTipoDocumento(TipoDocumento).ToList();
            // A "Documento" entry is inserted at index 0, so the document date is always the first
            // choice in the bound list.
            tiposPorDocumento.Insert(0,
                new TipoPorDocumentoModel(new TipoModel(Tipo.DataDocumento, "Documento"), TipoDocumento));
            DocumentoDataListaSource.DataSource = tiposPorDocumento.Select(s => s.Tipo).ToList();
            // The date selector is visible only if at least one entry has a nonzero Id.
            DocumentoDataPanel.Visible = tiposPorDocumento.Any(a => a.Id != 0);

            #endregion

            if (!TipoDocumento.Flags.TemSituacao)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(situacaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(situacaoDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposSituacaoMenuItem);
            }
            if (!TipoDocumento.Flags.TemValor)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(valorDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(valorDataGridViewTextBoxColumn1);
            }
            if (!TipoDocumento.Flags.TemRegime)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(regimeDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(regimeDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposRegimeMenuItem);
            }
            if (!TipoDocumento.Flags.TemQuorum)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(quorumDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(quorumDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposQuorumMenuItem);
            }
            if (!TipoDocumento.Flags.TemDiscussao)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(discussaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(discussaoDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposDiscussaoMenuItem);
            }
            if (!TipoDocumento.Flags.TemVotacao)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(votacaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(votacaoDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposVotacaoMenuItem);
            }
            if (!TipoDocumento.Flags.TemAutorias)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(autorDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(autorDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposAutoriaMenuItem);
            }
            else
            {
                // Author types defined for the document type are offered with TipoAutor.Todos
                // first, and only when the type defines at least one authorship.
                if (TipoDocumento.Autorias.Any())
                {
                    var tipoAutor = TipoDocumento.Autorias.Select(s => s.TipoAutor).ToList();
                    tipoAutor.Insert(0, TipoAutor.Todos);
                    autorControl1.TiposAutor = tipoAutor;
                }
            }
            if (TipoDocumento.Flags.TemSituacao)
            {
                // The search filter gets the full list including the "Todas" entry.
                Situacoes = TipoModel.Listar(Session, Tipo.Situacao, TipoDocumento, "Todas");
                SituacoesListaSource.DataSource = Situacoes.ToList();

                // The grid's list keeps only entries with a positive Id, so no entry with Id zero
                // or below is offered when editing in the grid.
                Situacoes = Situacoes.Where(s => s.Id > 0).ToList();
                GridSituacoesListaSource.DataSource = Situacoes;
            }
            // The child-status column exists only when the shared document-type configuration
            // names a child status type, and its header then takes that type's description.
            if (_tipoDocumentoConfiguracao.TipoSituacaoFilho == null)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(situacaoFilhoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(situacaoFilhoDataGridViewTextBoxColumn1);
            }
            else
            {
                DocumentoFavoritoListaGridView.Columns["situacaoFilhoDataGridViewTextBoxColumn"].HeaderText =
                    _tipoDocumentoConfiguracao.TipoSituacaoFilho.Descricao;
                DocumentoGridView.Columns["situacaoFilhoDataGridViewTextBoxColumn1"].HeaderText =
                    _tipoDocumentoConfiguracao.TipoSituacaoFilho.Descricao;
            }
            if (!TipoDocumento.Flags.TemFuncionarioResponsavel)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(funcionarioResponsavelDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(funcionarioResponsavelDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposFuncionarioResponsavelMenuItem);
            }
            if (!TipoDocumento.Flags.TemDataPrevisao)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(dataPrevisaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(dataPrevisaoDataGridViewTextBoxColumn1);
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposDataPrevisaoMenuItem);
            }
            // Archival classification counts only when the user has the permission and archive
            // integration is switched on.
            bool temAcessoArquivamento = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, 
                TipoDocumento, Usuario.Entidades()) && Configuracao2.IntegracaoCydebexArquivamento;
            // The classification column and report field stay if the type has classifications or
            // the user has archival access.
            if (!TipoDocumento.Flags.TemClassificacoes && !temAcessoArquivamento)
            {
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposClassificacoesMenuItem);
                DocumentoFavoritoListaGridView.Columns.Remove(classificacaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(classificacaoDataGridViewTextBoxColumn1);
            }
            if (!TipoDocumento.Flags.TemAlteracoes)
            {
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposAlteracoesMenuItem);
            }

            if (!TipoDocumento.Flags.TemTramitacoes)
            {
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposTramitacoesMenuItem);
            }

            #region Pesquisa

            if (!OmitirPesquisa)
            {
                IdentificacaoPanel.Visible = TipoDocumento.Flags.TemIdentificacao;
                TipoPanel.Visible = TipoDocumento.Flags.TemSubTipo;
                SituacaoPanel.Visible = TipoDocumento.Flags.TemSituacao;
                ValorPanel.Visible = TipoDocumento.Flags.TemValor;
                RegimePanel.Visible = TipoDocumento.Flags.TemRegime;
                QuorumPanel.Visible = TipoDocumento.Flags.TemQuorum;
                DiscussaoPanel.Visible = TipoDocumento.Flags.TemDiscussao;
                VotacaoPanel.Visible = TipoDocumento.Flags.TemVotacao;
                ClassificacaoPanel.Visible = TipoDocumento.Flags.TemClassificacoes;
                autorControl1.Visible = TipoDocumento.Flags.TemAutorias;
                if (TipoDocumento.Flags.TemSubTipo)
                    TiposListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, TipoDocumento, "Todas");
                if (TipoDocumento.Flags.TemRegime)
                    RegimesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Regime, "Todos");
                if (TipoDocumento.Flags.TemQuorum)
                    QuorunsListaSource.DataSource = TipoModel.Listar(Session, Tipo.Quorum, "Todos");
                if (TipoDocumento.Flags.TemDiscussao)
                    DiscussoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoDiscussao, "Todos");
                if (TipoDocumento.Flags.TemVotacao)
                    VotacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoVotacao, "Todos");
                if (TipoDocumento.Flags.TemClassificacoes)
                    ClassificacoesListaSource.DataSource = TipoModel.Listar(Session,
                        Tipo.Classificacao, TipoDocumento, "Todas");
            }

            #endregion

            // This check, unlike the one for the protocol numbering choice, includes the user's
            // entities; it decides the protocol report field and toolbar button.
            if (!Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Protocolo, TipoDocumento, Usuario.Entidades()))
            {
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposProtocoloMenuItem);
            }
            else
            {
                    AcoesProtocoloToolButton.Visible = true;
            }

            if (!Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Materia, 
                TipoDocumento, Usuario.Entidades()))
            {
                AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposVotacoesMenuItem);
            }

            // Without archive integration, the box button, column and report field follow the
            // archival permission. With integration on, only the classification box button is
            // shown, and only with that permission.
            if (!Configuracao2.IntegracaoCydebexArquivamento)
            {
                if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, 
                    TipoDocumento, Usuario.Entidades()))
                {
                    AcoesCaixaToolButton.Visible = true;
                }
                else
                {
                    DocumentoFavoritoListaGridView.Columns.Remove(caixaDataGridViewTextBoxColumn);
                    DocumentoGridView.Columns.Remove(caixaDataGridViewTextBoxColumn1);
                    AcoesRelacaoDetalhadaMenuItem.DropDownItems.Remove(AcoesRelacaoCamposCaixaMenuItem);
                    AcoesCaixaToolButton.Visible = false;
                }
            }
            else
            {
                if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, 
                    TipoDocumento, Usuario.Entidades()))
                {
                    AcoesCaixaClassificacaoToolButton.Visible = true;
                }
            }
            if (!TipoDocumento.Flags.TemIdentificacao)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(identificacaoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(identificacaoDataGridViewTextBoxColumn1);
            }
            // Toolbar buttons follow the type flags for files and routings, and permission checks
            // for vote divergence, document permissions and linked documents.
            AcoesArquivosToolSplitButton.Visible = TipoDocumento.Flags.TemArquivos;
            AcoesTramitacoesToolSplitButton.Visible = TipoDocumento.Flags.TemTramitacoes;
            AcoesVotacaoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Materia,
                TipoDocumento, Usuario.Entidades());
            AcoesPermissoesDocumentoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.PermissaoPorDocumento,
                TipoDocumento, Usuario.Entidades());
            AcoesVinculosToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Vinculo,
                TipoDocumento, Usuario.Entidades());


            // The saved advanced-search state is applied to the layout first and then to the
            // checkbox, while the initializing flag is still set.
            PesquisaAvancada(_consultaConfiguracao.ConsultaAvancada);
            PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;
            _inicializando = false;
        }
    }
}
