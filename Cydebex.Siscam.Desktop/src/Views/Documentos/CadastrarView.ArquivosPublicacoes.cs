/*
 * Event handlers for a legislative document screen that edit the attachment, publication and
 * agenda-link collections held on the in-memory Documento, then rebind each grid. Every item
 * carries a TipoAcao. New items are marked Incluir and are dropped outright when removed, while
 * existing ones are only flagged Excluir, so they stay in the collection but are filtered out of
 * the listings. Template attachments come from ModeloModel entries that CarregarModelos places in
 * two menus. When the screen is not in memory mode, picking a template also triggers OkButton to
 * save and then opens the new file.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Util;
using Column = NHibernate.Mapping.Column;
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Repositorios;
using NHibernate.Linq;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        #region Eventos
        protected void ArquivosIncluirNovoModeloMenuItemClick(object sender, EventArgs e)
        {
            // Opens the templates dialog for the current document type, so the user can create or
            // choose a template that is not yet in the quick menus.
            var form = ObterForm<ModelosView>(TipoModulo.Modelos, "Modelos - " + _tipoDocumento.Descricao);
            form.Controle.Carregar(_tipoDocumento);
            if (form.ShowDialog(ParentForm) == DialogResult.OK)
            {
                // Evicting and refreshing reloads the chosen template's state from the database
                // instead of reusing what the session already cached.
                var modelo = Session.Get(form.Controle.Modelo);
                Session.Evict(modelo);
                Session.Refresh(modelo);
                // Temporary templates are refused on this path, and the user is told the document
                // must first be registered.
                if (modelo.Temporario)
                {
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, "O documento deve estar previamente cadastrado para gerar modelos temporários!");
                    return;
                }
                var arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(modelo);
                arquivoDocumento.Publicar = UsuarioConfiguracao.PublicarCadastros;
                // SqlDateTime.MinValue is the earliest date a SQL Server datetime column accepts
                // (1753-01-01).
                arquivoDocumento.Modificacao = SqlDateTime.MinValue.Value;
                arquivoDocumento.Documento = Documento;
                Documento.Arquivos.Add(arquivoDocumento);
                ListarArquivos();
                // Outside memory mode the form is filled and saved by clicking OK. An Id above
                // zero is the sign the attachment was stored; only then is it opened. Any
                // exception during this stops the action silently, and the attachment stays in the
                // list.
                if (!_memoria)
                {
                    try
                    {
                        Preencher(true);
                        LimparCheckBox.Checked = false;
                        OkButton.PerformClick();
                        if (arquivoDocumento.Id > 0)
                        {
                            if (string.IsNullOrEmpty(arquivoDocumento.Caminho))
                            {
                                arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);
                            }
                            AbrirArquivo(arquivoDocumento, false);
                        }
                    }
                    catch
                    {
                        //Interrompe a ação
                    }
                }
            }
            // Runs even when the dialog is cancelled, so a template created inside the dialog
            // shows up in both menus.
            CarregarModelos();
        }

        /// <summary>
        /// Builds two menus from the same template list, at most MaximoListaModelos entries. Each
        /// menu gets its own ToolStripMenuItem because a ToolStripItem belongs to only one
        /// ToolStrip at a time. The template travels in Tag. A separator is added only when
        /// templates exist, and the fixed new-template items always come last.
        /// </summary>
        protected void CarregarModelos()
        {
            ArquivosIncluirModeloMenuItem.DropDownItems.Clear();
            AcoesArquivosModeloMenuItem.DropDownItems.Clear();
            var modelos = Repositorio<ModeloModel>().Listar(_tipoDocumento, UsuarioConfiguracao.MaximoListaModelos);
            if (modelos.Any())
            {
                modelos.ForEach(m =>
                {
                    var item = new ToolStripMenuItem(m.Arquivo.Descricao) { Tag = m };
                    item.Click += ArquivosIncluirModeloMenuItemClick;
                    ArquivosIncluirModeloMenuItem.DropDownItems.Add(item);
                    item = new ToolStripMenuItem(m.Arquivo.Descricao) { Tag = m };
                    item.Click += AcoesArquivosModeloMenuItemClick;
                    AcoesArquivosModeloMenuItem.DropDownItems.Add(item);
                });
                ArquivosIncluirModeloMenuItem.DropDownItems.Add(new ToolStripSeparator());
                AcoesArquivosModeloMenuItem.DropDownItems.Add(new ToolStripSeparator());
            }
            ArquivosIncluirModeloMenuItem.DropDownItems.Add(_acoesIncluirNovoModelo);
            AcoesArquivosModeloMenuItem.DropDownItems.Add(_acoesIncluirNovoModelo2);
        }

        /// <summary>
        /// Quick-menu counterpart of the new-template path. It refreshes only the template's
        /// Arquivo, skips Preencher, and auto-saves only when _documentosPai is also null.
        /// </summary>
        protected void ArquivosIncluirModeloMenuItemClick(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            if (!(sender is ToolStripMenuItem))
            {
                throw new ValidacaoExcecao("Falha ao incluir MODELO", OpcoesTabControl, ToolTipIcon.Error);
            }
            // Tag always holds a ModeloModel, because CarregarModelos is the only code shown that
            // wires this handler.
            var modelo = (ModeloModel)menuItem.Tag;
            Session.Evict(modelo.Arquivo);
            Session.Refresh(modelo.Arquivo);
            if (modelo.Temporario)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "O documento deve estar previamente cadastrado para gerar modelos temporários!");
                return;
            }
            var arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(modelo);
            arquivoDocumento.Publicar = UsuarioConfiguracao.PublicarCadastros;
            arquivoDocumento.Modificacao = SqlDateTime.MinValue.Value;
            arquivoDocumento.Documento = Documento;
            Documento.Arquivos.Add(arquivoDocumento);
            ListarArquivos();
            if (!_memoria && _documentosPai == null)
            {
                try
                {
                    LimparCheckBox.Checked = false;
                    OkButton.PerformClick();
                    if (arquivoDocumento.Id > 0)
                    {
                        if (string.IsNullOrEmpty(arquivoDocumento.Caminho))
                        {
                            arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);
                        }
                        AbrirArquivo(arquivoDocumento, false);
                    }
                }
                catch
                {
                    //Interrompe a ação
                }
            }
        }

        /// <summary>
        /// Escanear returns a path, and nothing is added when it is empty or the file does not
        /// exist. The description counts the grid rows, which already exclude items flagged
        /// Excluir. For example, two visible rows give "Arquivo 3".
        /// </summary>
        protected void ArquivosIncluirScannerMenuItemClick(object sender, EventArgs e)
        {
            var caminho = Servicos.ArquivoService.Escanear(ParentForm);
            if (!string.IsNullOrEmpty(caminho) && System.IO.File.Exists(caminho))
            {
                var arquivoDocumento = new ArquivoDocumentoModel
                            {
                                Caminho = caminho,
                                Descricao = "Arquivo " + (ArquivosViewSource.Count + 1),
                                Extensao = System.IO.Path.GetExtension(caminho),
                                Data = System.IO.File.GetLastWriteTime(caminho),
                                Tamanho = new System.IO.FileInfo(caminho).Length,
                                Documento = Documento,
                                Publicar = UsuarioConfiguracao.PublicarCadastros,
                                Acao = TipoAcao.Incluir,
                            };
                Documento.Arquivos.Add(arquivoDocumento);
                ListarArquivos();
                // The scanned file is opened straight away only when the user's settings ask for
                // editing of included texts.
                if (UsuarioConfiguracao.EditarTextosIncluidos)
                {
                    AbrirArquivo(arquivoDocumento, false);
                }
            }
        }

        /// <summary>
        /// Unsaved attachments (Incluir) are removed from the collection. Stored ones are only
        /// flagged Excluir and disappear from the grid through ListarArquivos.
        /// </summary>
        protected void ArquivosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<ArquivoDocumentoModel>(ArquivosListaGridView, true);
            foreach (var linha in linhas)
            {
                if (linha.Acao == TipoAcao.Incluir)
                {
                    Documento.Arquivos.Remove(linha);
                }
                else
                {
                    linha.Acao = TipoAcao.Excluir;
                }
            }
            ListarArquivos();
        }

        /// <summary>
        /// Reapplies the publish flags from the user default and the publishable extensions list,
        /// then projects the non-excluded attachments into view models and returns the bound list.
        /// Anexar uses an exact, case-sensitive match, so ".pdf" gives true and ".PDF" gives false.
        /// </summary>
        protected IList<ArquivoDocumentoViewModel> ListarArquivos()
        {
            Documento.PublicarArquivos(UsuarioConfiguracao.PublicarCadastros, Configuracao2.DiversosExtensoesArquivosPublicaveis);
            var model = Documento.Arquivos.Where(w => w.Acao != TipoAcao.Excluir).Select(s=> new ArquivoDocumentoViewModel(s, Usuario) {Anexar = s.Extensao == ".pdf"})
                .ToList();
            ArquivosViewSource.DataSource = model;
            return model;
        }

        protected void ArquivosAcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // Current is null when no row is selected, and then nothing happens.
            var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
            if (arquivo != null)
            {
                // A stored attachment with no local path is first written to a temporary file, so
                // Process.Start has something to open with the shell's default application.
                if (arquivo.Dados.Id > 0 && string.IsNullOrEmpty(arquivo.Dados.Caminho))
                {
                    arquivo.Dados.Caminho = ArquivoModelService.AbrirTemporario(arquivo.Dados);
                }
                System.Diagnostics.Process.Start(arquivo.Dados.Caminho);
            }
        }

        /// <summary>
        /// A vehicle must be chosen. Edition, volume, page and column are parsed as integers only
        /// when filled in; blank boxes leave those properties unset. Complemento is copied as typed
        /// text.
        /// </summary>
        protected void PublicacoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var veiculo = VeiculosListaSource.Current as TipoModel;
            if (veiculo == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, PublicacoesVeiculoComboBox);
            }
            var publicacao = new PublicacaoModel
            {
                Documento = Documento,
                Veiculo = veiculo,
                Data = PublicacoesDataTextBox.Date,
                Acao = TipoAcao.Incluir
            };
            if (!PublicacoesEdicaoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                publicacao.Edicao = PublicacoesEdicaoTextBox.ToInt32();
            }
            if (!PublicacoesVolumeTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                publicacao.Volume = PublicacoesVolumeTextBox.ToInt32();
            }
            if (!PublicacoesPaginaTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                publicacao.Pagina = PublicacoesPaginaTextBox.ToInt32();
            }
            if (!PublicacoesColunaTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                publicacao.Coluna = PublicacoesColunaTextBox.ToInt32();
            }
            if (!PublicacoesComplementoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                publicacao.Complemento = PublicacoesComplementoTextBox.Text;
            }
            Documento.Publicacoes.Add(publicacao);
            ListarPublicacoes();
            // After adding, the date and numeric boxes are cleared for the next entry, while the
            // vehicle selection is kept.
            PublicacoesDataTextBox.Clear();
            PublicacoesEdicaoTextBox.Clear();
            PublicacoesVolumeTextBox.Clear();
            PublicacoesPaginaTextBox.Clear();
            PublicacoesColunaTextBox.Clear();
        }

        protected void PublicacoesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Follows the same rule as attachments: new rows are removed, stored rows are flagged
            // Excluir.
            var linhas = ObterLinhas<PublicacaoModel>(PublicacoesListaGridView, true);
            foreach (var linha in linhas)
            {
                if (linha.Acao == TipoAcao.Incluir)
                {
                    Documento.Publicacoes.Remove(linha);
                }
                else
                {
                    linha.Acao = TipoAcao.Excluir;
                }
            }
            ListarPublicacoes();
        }

        protected void ListarPublicacoes()
        {
            // Rebuilds the bound list from scratch on every change, leaving out rows flagged
            // Excluir.
            PublicacoesViewSource.DataSource = Documento.Publicacoes.Where(w=> w.Acao != TipoAcao.Excluir).Select(s=> new PublicacaoViewModel(s)).ToList();
        }

        protected void SessoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var documentoSessao = SessoesFaseListaSource.Current as SessaoDocumentoModel;
            if (documentoSessao == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, SessoesDocumentoSessaoComboBox);
            }
            // A composition whose description is empty is stored as no composition at all.
            var composicao = ComposicaoListaSource.Current as TipoComposicaoSessaoModel;
            if (string.IsNullOrEmpty(composicao.Descricao))
            {
                composicao = null;
            }
            var fase = MateriasFaseListaSource.Current as TipoModel;
            // A link is refused when the in-memory list already holds a link not flagged Excluir
            // with the same document, agenda document and phase. A null phase matches another null phase.
            if (Documento.SessaoDocumentos.SingleOrDefault(w => w.Acao != TipoAcao.Excluir && w.Documento == Documento && w.SessaoDocumento == documentoSessao && w.Fase == fase) != null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Documento de sessão já foi selecionado com a fase selecionada!");
                return;
            }
            // Ordem is the number of links Consultar returns for this agenda document and phase.
            // For example, three existing links give the new one Ordem 3, the next zero-based
            // position.
            var ordem = this.Consultar<SessaoDocumentoVinculoModel>().Where(w => w.SessaoDocumento == documentoSessao).Where(w => w.Fase == fase).ToList().Count;
            var vinculo = new SessaoDocumentoVinculoModel
                        {
                            Documento = Documento,
                            SessaoDocumento = documentoSessao,
                            Composicao = composicao,
                            Fase = fase,
                            Ordem = ordem,
                            Acao = TipoAcao.Incluir
                        };
            Documento.SessaoDocumentos.Add(vinculo);
            ListarSessoes();
        }

        /// <summary>
        /// Unlike attachments and publications, every selected link is only flagged Excluir, even
        /// one added moments ago with Incluir.
        /// </summary>
        protected void SessoesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<SessaoDocumentoVinculoModel>(SessoesListaGridView, true);
            foreach (var linha in linhas)
            {
                linha.Acao = TipoAcao.Excluir;
            }
            ListarSessoes();
        }
        #endregion
    }
}
