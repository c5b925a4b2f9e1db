/*
 * Handles the actions of the document list screen. The core is `Favoritos`, a list of chosen rows
 * shown in one grid while the full filtered list is shown in the other. The favourites toggle
 * swaps the two grids' data sources, and the header-sort and position-change handlers move with
 * that swap. Row-based actions such as receipts, templates, moving and labels read the selected
 * rows from `DocumentoFavoritoListaGridView`, whichever source it is bound to. The label and
 * template drop-down menus are rebuilt from the database after each edit dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using NHibernate;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using System.Collections;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Views.Sessoes;
using Cydebex.Siscam.Desktop.Views.Protocolos;
using System.Linq.Expressions;
using Cydebex.Siscam.Integracao.Painel;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Works only on the current row of `DocumentosViewSource`, even when the chosen list is
        /// shown, and does nothing unless that row wraps a session document.
        /// </summary>
        protected void AcoesMateriasExportarMenuItemClick(object sender, EventArgs e)
        {
            var viewModel = DocumentosViewSource.Current as DocumentoViewModel;
            if (viewModel == null)
            {
                return;
            }
            var sessao = viewModel.Dados as SessaoDocumentoModel;
            if (sessao == null)
            {
                return;
            }
            // The session record is fetched again through an `ISession` from a scope created for
            // this click, and both are disposed when the export finishes. The success balloon
            // appears only when `ExportarMaterias` returns true.
            using (var container = ServiceLocator.CreateScope())
            {
                using (var session = container.Get<ISession>())
                {
                    if (ExportarMaterias(session.Get(sessao)))
                    {
                        ShowNotifyIconBalloonTip(ToolTipIcon.Info, sessao.Descricao + " exportado(a) com êxito!");
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the panel is created and the export completes. A
        /// `CydebexException` is shown as a warning and returns false. Any other exception goes to
        /// the global handler and then reaches the final `return false`.
        /// </summary>
        protected bool ExportarMaterias(SessaoDocumentoModel sessaoDocumento)
        {
            try
            {
                PainelEletronico.Criar(Configuracao2.PainelEletronicoTipo, Configuracao2.PainelEletronicoConfiguracoes).ExportarMaterias(
                    Session, sessaoDocumento);
                return true;
            }
            catch (CydebexException e)
            {
                MessageBox.Show(e.Message, Resources.FormPrincipal_Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception e) { if (!Excecao(e)) throw; }
            return false;
        }

        /// <summary>
        /// Clears the record count, then shows the toolbar buttons, upper grid and status strip
        /// only while the chosen list is active.
        /// </summary>
        protected void AcoesFavoritoToolButtonClick(object sender, EventArgs e)
        {
            DocumentoTotalRegistroToolStripStatusLabel.Text = string.Empty;
            var favoritoMarcado = AcoesFavoritoToolButton.Checked;
            AcoesIncluirListaSplitToolButton.Visible = favoritoMarcado;
            AcoesExcluirListaSplitToolButton.Visible = favoritoMarcado;
            AcoesSeparadorFavoritoToolItem.Visible = favoritoMarcado;
            DocumentoGridView.Visible = favoritoMarcado;
            DocumentoStatusStrip.Visible = favoritoMarcado;
            // When checked, `DocumentoGridView` shows the full list and takes header-click
            // sorting. `DocumentoFavoritoListaGridView` shows `Favoritos` and drives
            // `DocumentosViewSourceChanged`. Each `-=` before a `+=` detaches the handler from the
            // grid or source that no longer plays that role.
            if (favoritoMarcado)
            {
                // Every time the chosen list is opened it starts empty.
                Favoritos.Clear();
                // The chosen-list grid uses a fixed 22-pixel row without text wrapping. The
                // unchecked branch restores the user's configured height and wrapping.
                DocumentoFavoritoListaGridView.RowTemplate.Height = 22;
                assuntoDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
                autorDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
                DocumentoFavoritoListaGridView.DataSource = DocumentoFavoritoViewSource;
                DocumentoGridView.DataSource = DocumentosViewSource;
                DocumentoFavoritoListaGridView.ColumnHeaderMouseClick -= ListaGridViewColumnHeaderMouseClick;
                DocumentoGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
                DocumentosViewSource.PositionChanged -= DocumentosViewSourceChanged;
                DocumentoFavoritoViewSource.PositionChanged += DocumentosViewSourceChanged;
                // Sort entries switch between the two grids' column names by appending `"1"` here
                // and removing it below, so `"Assunto"` becomes `"Assunto1"` and back.
                foreach (var atual in Orders)
                {
                    atual.Coluna += "1";
                }
            }
            else
            {
                DocumentoFavoritoListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;
                assuntoDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                autorDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DocumentoFavoritoListaGridView.DataSource = DocumentosViewSource;
                DocumentoGridView.DataSource = DocumentoFavoritoViewSource;
                DocumentoFavoritoListaGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
                DocumentoGridView.ColumnHeaderMouseClick -= ListaGridViewColumnHeaderMouseClick;
                DocumentoFavoritoViewSource.PositionChanged -= DocumentosViewSourceChanged;
                DocumentosViewSource.PositionChanged += DocumentosViewSourceChanged;
                foreach (var atual in Orders)
                {
                    atual.Coluna = atual.Coluna.EndsWith("1") ? atual.Coluna.Substring(0, atual.Coluna.Length - 1) : atual.Coluna;
                }
            }
            // Both sort indicators and toolbar accessibility are refreshed after every switch.
            ExibirOrdenadores();
            AcoesTool.FixAccessbility();
        }

        /// <summary>
        /// Rows are taken from the full-list grid, because `DocumentoGridView` holds
        /// `DocumentosViewSource` while the chosen list is active.
        /// </summary>
        protected void AcoesIncluirListaToolButtonClick(object sender, EventArgs e)
        {
            IncluirLinhasFavorito(this.ObterLinhas<DocumentoModel>(DocumentoGridView));
        }

        /// <summary>
        /// Adds each document whose `Id` is not already present. With 5 already chosen and rows 5
        /// and 7 passed in, only 7 is added. List-change events are suspended so the grid rebinds
        /// once through `ResetBindings`, and then the status label shows the new total.
        /// </summary>
        private void IncluirLinhasFavorito(IEnumerable<DocumentoModel> lista)
        {
            Favoritos.RaiseListChangedEvents = false;
            foreach (var documento in lista)
            {
                if (!Favoritos.Any(a => a.Dados.Id == documento.Id))
                {
                    Favoritos.Add(new DocumentoViewModel(DocumentoConfiguracao, documento, Situacoes, TipoDocumentoVinculoUmParaUm));
                }
            }
            Favoritos.RaiseListChangedEvents = true;
            Favoritos.ResetBindings();
            DocumentoTotalRegistroToolStripStatusLabel.Text = Favoritos.Count + " registro(s)";
        }

        /// <summary>
        /// Removes the rows selected in the chosen-list grid.
        /// </summary>
        protected void AcoesExcluirListaToolButtonClick(object sender, EventArgs e)
        {
            ExcluirLinhasFavorito(this.ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView));
        }

        /// <summary>
        /// Does nothing without selected session-document rows. After the modal dialog closes,
        /// `_listar` reloads the list whatever the dialog result was.
        /// </summary>
        protected void OperacoesMoverDocumentoMenuItemClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<SessaoDocumentoModel>(DocumentoFavoritoListaGridView);
            if (linhas.None())
            {
                return;
            }
            var form = ObterForm<MoverDocumentoView>(TipoModulo.SessoesMoverDocumento, "Mover Documento");
            form.Controle.Carregar(linhas);
            form.ShowDialog(ParentForm);
            _listar();
        }

        /// <summary>
        /// Only the first selected row is used. Nothing opens when `FormularioAberto` returns true
        /// for this document.
        /// </summary>
        protected void AcoesProtocoloToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            if (!linhas.Any())
            {
                return;
            }
            var documento = linhas.First();
            if (FormularioAberto(TipoModulo.ProtocolosCadastro, documento))
            {
                return;
            }
            Formulario<Protocolos.CadastrarView> form;
            // An existing receipt is loaded for editing. Otherwise the form starts a new receipt
            // from the document, passing `true`.
            if (documento.TemProtocolo)
            {
                var protocolo = documento.Protocolo;
                form = ObterForm<Protocolos.CadastrarView>(TipoModulo.ProtocolosCadastro, documento.DescricaoCompleta + " - " + protocolo.DescricaoCompleta, documento);
                form.Controle.Carregar(protocolo);
            }
            else
            {
                form = ObterForm<Protocolos.CadastrarView>(TipoModulo.ProtocolosCadastro, documento.DescricaoCompleta + " - Protocolo", documento);
                form.Controle.Carregar(documento, true);
            }
            // When the receipt form closes, the document's entry in the list is updated so receipt
            // changes show.
            form.FormClosed += (o, args) => AtualizarListaDocumento(documento, form);
            form.Show(ParentForm);
        }

        /// <summary>
        /// Rebuilds `Criterios` from the current filters, overwriting the stored field, and applies
        /// the active sort. The whole result is then added to the chosen list with the same `Id`
        /// check, so repeated clicks add nothing twice.
        /// </summary>
        protected virtual void IncluirTudoToolStripMenuItemClick(object sender, EventArgs e)
        {
            Criterios = this.Preencher<DocumentoModel>(Session, false);
            Ordenar(Criterios);
            IncluirLinhasFavorito(Criterios.List<DocumentoModel>());
        }

        /// <summary>
        /// Clears the chosen list and its count, and leaves the main list untouched.
        /// </summary>
        protected virtual void ExcluirTudoToolStripMenuItemClick(object sender, EventArgs e)
        {
            Favoritos.Clear();
            DocumentoTotalRegistroToolStripStatusLabel.Text = string.Empty;
        }

        /// <summary>
        /// Caption of the parent label item before it is renamed "Etiqueta".
        /// </summary>
        private string _textoEtiquetaTermicaOriginal;

        /// <summary>
        /// Rebuilds the label menu from scratch, sorted by `Ordem` then `Descricao`. Only labels
        /// that pass `ParaTipoDocumento` for this screen's type are added. Each label is attached
        /// to its subtype's print handler and stored in `Tag` for that handler to read. A label of
        /// any other subtype gets a menu entry with no click handler.
        /// </summary>
        private void CarregarEtiquetas(ToolStripMenuItem toolStripMenuItem, ToolStripMenuItem etiquetasEditar)
        {
            toolStripMenuItem.DropDownItems.Clear();
            var etiquetas = Consultar<EtiquetaModel>().OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Descricao).ToList();
            // Reset on every rebuild, so it reflects only the labels listed this time.
            _temEtiquetaFolha = false;
            foreach (var etiqueta in etiquetas.Where(etiqueta => etiqueta.ParaTipoDocumento(TipoDocumento)))
            {
                var toolItem = toolStripMenuItem.DropDownItems.Add(etiqueta.Descricao);
                toolItem.Tag = etiqueta;
                if (etiqueta is EtiquetaTermicaModel)
                {
                    toolItem.Click += EtiquetaTermicaItemClick;
                } 
                else if (etiqueta is EtiquetaFolhaModel)
                {
                    _temEtiquetaFolha = true;
                    toolItem.Click += EtiquetaFolhaItemClick;
                } 
                else if (etiqueta is EtiquetaTextoPlanoModel)
                {
                    toolItem.Click += EtiquetaMecanicaItemClick;
                }
                else if (etiqueta is EtiquetaHtmlModel)
                {
                    toolItem.Click += EtiquetaHtmlItemClick;
                }
            }
            // When any sheet label exists, the grouping and per-document label entries are hidden
            // and the parent item is renamed "Etiqueta". Otherwise they are shown again and the
            // original caption is restored.
            AcoesEtiquetaAgruparMenuItem.Visible = !_temEtiquetaFolha;
            AcoesEtiquetaDocumentoMenuItem.Visible = !_temEtiquetaFolha;
            AcoesRelacaoSeparador2MenuItem.Visible = !_temEtiquetaFolha;
            if (_temEtiquetaFolha)
            {
                if (_textoEtiquetaTermicaOriginal == null)
                {
                    _textoEtiquetaTermicaOriginal = AcoesEtiquetaTermicaMenuItem.Text;
                }
                AcoesEtiquetaTermicaMenuItem.Text = "Etiqueta";
            }
            else if (_textoEtiquetaTermicaOriginal != null)
            {
                AcoesEtiquetaTermicaMenuItem.Text = _textoEtiquetaTermicaOriginal;
            }
            // The separator is added only when at least one label item exists, so the edit entry
            // never sits under a bare separator.
            if (toolStripMenuItem.DropDownItems.Count > 0)
            {
                toolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            }
            toolStripMenuItem.DropDownItems.Add(etiquetasEditar);
        }

        /// <summary>
        /// Selected documents always come from the lower grid, which holds `Favoritos` or the full
        /// list depending on the toggle.
        /// </summary>
        protected override List<DocumentoModel> ObterDocumentosSelecionados()
        {
            return ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
        }

        /// <summary>
        /// After the label editor closes, the menu is rebuilt so added, renamed or removed labels
        /// appear.
        /// </summary>
        protected virtual void AcoesEtiquetaEditarMenuItemClick(object sender, EventArgs e)
        {
            var form = ObterForm<EtiquetasView>(TipoModulo.EtiquetasTermicas, "Etiquetas");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
            CarregarEtiquetas(AcoesEtiquetaTermicaMenuItem, _etiquetasEditar);
        }

        /// <summary>
        /// Reads the current item of whichever source the lower grid shows. Returns null when there
        /// is no current item or it is not a `DocumentoViewModel`.
        /// </summary>
        private DocumentoModel ObterDocumento()
        {
            var viewModel = (AcoesFavoritoToolButton.Checked ? DocumentoFavoritoViewSource : DocumentosViewSource).Current as DocumentoViewModel;
            return viewModel == null ? null : viewModel.Dados;
        }

        /// <summary>
        /// Lists at most `UsuarioConfiguracao.MaximoListaModelos` templates for this document type,
        /// each carrying its model in `Tag`. A separator follows only when templates exist. The
        /// "new template" entry is always last and is enabled only with template permission for
        /// this type.
        /// </summary>
        private void CarregarModelos()
        {
            AcoesArquivosModeloMenuItem.DropDownItems.Clear();
            var modelos = Repositorio<ModeloModel>().Listar(TipoDocumento, UsuarioConfiguracao.MaximoListaModelos);
            if (modelos.Any())
            {
                modelos.ForEach(m =>
                {
                    var modelItem = new ToolStripMenuItem(m.Arquivo.Descricao) { Tag = m };
                    modelItem.Click += AcoesArquivosModeloMenuItemClick;
                    AcoesArquivosModeloMenuItem.DropDownItems.Add(modelItem);
                });
                AcoesArquivosModeloMenuItem.DropDownItems.Add(new ToolStripSeparator());
            }
            AcoesArquivosModeloMenuItem.DropDownItems.Add(_acoesIncluirNovoModelo);
            _acoesIncluirNovoModelo.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosModelo, TipoDocumento);
        }

        /// <summary>
        /// Toolbar icons are refreshed only when the base insertion reports success.
        /// </summary>
        protected override bool IncluirModelo(ModeloModel modelo, DocumentoModel documento, DocumentoModel documentoPai)
        {
            var result = base.IncluirModelo(modelo, documento, documentoPai);
            if (result) { AcoesToolIconesChange(); }
            return result;
        }

        private void AcoesArquivosModeloMenuItemClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem == null || linhas.None())
            {
                return;
            }
            var modelo = menuItem.Tag as ModeloModel;
            // Evicting first makes `Get` read the template from the database instead of returning
            // the cached instance.
            Session.Evict(modelo);
            modelo = Session.Get(modelo); //Recarregar, pois pode ter sido alterado
            // A temporary template is applied once with all selected documents. Otherwise it is
            // applied to each document in turn.
            if (modelo.Temporario)
            {
                IncluirModelo(modelo, linhas, DocumentoPai);
            }
            else
            {
                foreach (var documento in linhas)
                {
                    IncluirModelo(modelo, documento, DocumentoPai);
                }
            }
        }

        /// <summary>
        /// Does nothing when the screen has no current document.
        /// </summary>
        private void AcoesIncluirNovoModeloMenuItemClick(object sender, EventArgs e)
        {
            var documento = ObterDocumento();
            if (documento == null)
            {
                return;
            }
            var form = ObterNovoForm<ModelosView>(TipoModulo.Modelos, "Modelos - " + documento.TipoDocumento.Descricao);
            form.Controle.Carregar(documento.TipoDocumento);
            var dialogResult = form.ShowDialog(ParentForm);
            // The template menu is rebuilt even when the dialog is cancelled, since templates may
            // have been added or removed inside it.
            CarregarModelos();
            if (dialogResult == DialogResult.OK)
            {
                // The template is loaded, detached and refreshed so content saved in the dialog is
                // read from the database before it is inserted into the current document.
                var modelo = Session.Get(form.Controle.Modelo);
                Session.Evict(modelo);
                Session.Refresh(modelo); //Serve para buscar dados adicionados na tela de imagem e texto
                IncluirModelo(modelo, documento, DocumentoPai);
            }
        }

        private void AcoesArquivosComputadorMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var documento = ObterDocumento();
                if (documento == null)
                {
                    return;
                }
                // New attachments are numbered after the existing ones. With 3 already attached,
                // two chosen files get `Ordem` 3 and 4.
                var order = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == documento);
                var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true, false);
                // A null result means the file picker was cancelled, so nothing is saved.
                if (arquivos == null)
                {
                    return;
                }
                foreach (var arq in arquivos)
                {
                    // `Chave` is read from the file's document signature, and publishing follows
                    // the user's default setting.
                    var arquivoDocumento = new ArquivoDocumentoModel
                                               {
                                                   Caminho = arq.Caminho,
                                                   Descricao = arq.Nome,
                                                   Documento = documento,
                                                   Ordem = order++,
                                                   Publicar = UsuarioConfiguracao.PublicarCadastros,
                                                   Chave = Texto.AssinaturaDocumento.Carregar(arq.Caminho)
                                                            .ExtrairChave("Cydebex.Siscam.ChaveArquivo")
                                               };
                    // Each file is saved in its own transaction, so files saved before a failure
                    // stay saved.
                    TentarTransacao(() => Salvar(arquivoDocumento));
                }
                // Icons are refreshed so the attachment indicator reflects the new files.
                AcoesToolIconesChange();
            }
            catch (CydebexException ex)
            {
                // Known application errors are shown as a warning. Any other error goes to the
                // global exception handler with this form as owner.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex) { if (!Excecao(ex)) throw; }
        }
    }
}
