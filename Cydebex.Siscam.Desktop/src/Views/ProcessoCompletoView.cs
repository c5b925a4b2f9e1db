/*
 * Shows a case file as a tree whose top-level nodes are documents and whose children are either
 * their attached files (Carregar) or their linked documents (CarregarCorrigir). Access rights are
 * worked out once, while the tree is built, and stored in each node's Enabled and Checked flags.
 * Disabled nodes cannot be selected, and disabled file nodes cannot be checked. Selecting a node
 * replaces the right panel with a Crystal report, a file preview or a message. The print button
 * exports the enabled, checked items in tree order into one page-numbered PDF. A load method must
 * run before the parent form's Load, because that is when OnLoad measures the node widths used for
 * drawing.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using NHibernate.Util;
    using Dados;
    using Dados.Models;
    using Relatorios;
    using Relatorios.Transfers;
    using Texto;

    public class ProcessoCompletoView : BaseView
    {
        /// <summary>
        /// Widest node text in pixels, measured in OnLoad. It stays zero until then. DrawNode uses
        /// it as the leftmost x for the date column, so a date never overlaps a node name.
        /// </summary>
        private int _width;
        /// <summary>
        /// Extensions whose files are checked by default, both at load and when their parent is
        /// checked. Enumerable.Contains uses the default string comparer, so a match must be exact
        /// and case-sensitive: ".PDF" does not match.
        /// </summary>
        private static readonly string[] ExtensoesPermitidas = { ".odt", ".doc", ".docx", ".rtf", ".html", ".htm", ".pdf", ".jpg", ".jpeg", ".png", ".bmp", ".tif", ".tiff", ".gif" };

        private IContainer components;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private Panel BotoesPanel;
        private Button VersaoImpressaoButton;
        private CheckBox ChecarTodosCheckBox;
        private Button NextNodeButton;
        private Button PreviousNodeButton;

        public ProcessoCompletoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            splitContainer1.Panel2.Padding = new Padding(0, 3, 0, 0);

            treeView1.FullRowSelect = true;
            treeView1.ShowLines = false;
            treeView1.ShowRootLines = false;

            // With OwnerDrawText the tree still draws its own glyphs, but TreeView1OnDrawNode
            // draws the label and the right-aligned date.
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView1.DrawNode += TreeView1OnDrawNode;
            treeView1.HideSelection = false;
            treeView1.Resize += TreeView1OnResize;
            // Cancelling every collapse keeps the tree fully expanded after ExpandAll, so every
            // node stays visible and reachable by the navigation buttons.
            treeView1.BeforeCollapse += (sender, args) => { args.Cancel = true; };
            treeView1.AfterSelect += TreeView1OnAfterSelect;
            treeView1.BeforeSelect += TreeView1OnBeforeSelect;
        }

        /// <summary>
        /// The date column's position depends on ClientSize.Width, so after a resize the rows are
        /// repainted to move the dates to the new right edge.
        /// </summary>
        private void TreeView1OnResize(object sender, EventArgs e)
        {
            treeView1.BeginUpdate();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Draws the node name at its bounds and the date at max(_width + glyph width, client width
        /// - date width). For example, with client width 400, date width 70, _width 200 and glyph
        /// 13, the result is max(213, 330) = 330, which is right-aligned. At client width 250 it is
        /// max(213, 180) = 213, so the date is pushed past the widest name instead of overlapping
        /// it.
        /// </summary>
        private void TreeView1OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var nodeFont = e.Node.NodeFont ?? e.Node.TreeView.Font;
            var node = (TreeNodeEx)e.Node;
            var textColor = SystemColors.WindowText;
            var dateColor = SystemColors.GrayText;
            var text = node.Data.ToShortDateString();
            var dateFont = new Font(nodeFont, FontStyle.Regular);
            var textSize = TextRenderer.MeasureText(e.Graphics, text, dateFont);

            var disabledNode = (e.Node as TreeNodeEx)?.Enabled == false;

            // Rows of disabled nodes are first painted over with the tree's background, then their
            // name and date are drawn in gray text.
            if (disabledNode)
            {
                using (var fundo = new SolidBrush(e.Node.TreeView.BackColor))
                {
                    e.Graphics.FillRectangle(fundo, new Rectangle(0, e.Bounds.Y, treeView1.ClientSize.Width, e.Bounds.Height));
                }
            }

            if (!node.Enabled)
            {
                dateColor = textColor = SystemColors.GrayText;
                TextRenderer.DrawText(e.Graphics, node.Text, nodeFont, e.Bounds.Location, textColor);
            }

            var state = e.Node.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;

            // The glyph size serves twice: it places the redrawn check box, and it widens the
            // minimum date offset.
            var size = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);

            if (node.Enabled)
            {
                // An enabled row that is selected or focused is highlighted across the whole
                // client width, not just the text bounds. That fill also covers the check box
                // area.
                if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected ||
                    (e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(0, e.Bounds.Y, treeView1.ClientSize.Width, e.Bounds.Height));
                    textColor = SystemColors.HighlightText;
                    dateColor = SystemColors.WindowText;

                    if (!disabledNode)
                    {
                        // Redraws the check glyph just left of the text bounds, vertically centred
                        // in the row, because the highlight has painted over the tree's own glyph.
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.Location.X - size.Width + 1, e.Bounds.Location.Y + ((e.Bounds.Height - size.Height) / 2)), state);
                    }
                }
            }

            TextRenderer.DrawText(e.Graphics, node.Text, nodeFont, e.Bounds.Location, textColor);
            TextRenderer.DrawText(e.Graphics, text, dateFont, new Point(Math.Max(_width + size.Width, treeView1.ClientSize.Width - textSize.Width), e.Bounds.Y), dateColor);
            dateFont.Dispose();
        }

        private void TreeView1OnBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Disabled nodes refuse selection. This also applies when SelectedNode is set from
            // code, so the Next and Previous buttons stop in front of a disabled node.
            e.Cancel = (e.Node as TreeNodeEx)?.Enabled == false;
        }

        /// <summary>
        /// Replaces the right panel's single child with a view of the newly selected node: a report
        /// for a document, a file preview for an attachment, or a label otherwise.
        /// </summary>
        private void TreeView1OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            Control control;
            var node = (TreeNodeEx)e.Node;
            splitContainer1.Panel2.SuspendLayout();
            var antigos = splitContainer1.Panel2.Controls.OfType<Control>().ToList();
            splitContainer1.Panel2.Controls.Clear();
            foreach (var antigo in antigos)
            {
                var antigoReport = (antigo as CrystalReportViewer)?.ReportSource as ReportDocument;
                antigo.Dispose();
                if (antigoReport != null)
                {
                    antigoReport.Close();
                    antigoReport.Dispose();
                }
            }

            if (!node.Enabled)
            {
                control = new Label
                {
                    Text = "Acesso negado",
                    Dock = DockStyle.Fill,
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter
                };
            }
            else
            {
                switch (e.Node)
                {
                    case TreeNodeDocumento documentoNode:
                        // The report is rebuilt from the session on every selection, so the
                        // preview reflects current data.
                        var documentoReport = ObterDocumentoReport(documentoNode.Documento);

                        var viewer = new CrystalReportViewer
                        {
                            ReportSource = documentoReport,
                            Dock = DockStyle.Fill,
                            ToolPanelView = ToolPanelViewType.None,
                            Size = ClientSize,
                            ShowExportButton = false,
                            ShowCloseButton = false,
                            ShowCopyButton = false,
                            ShowGroupTreeButton = false,
                            ShowPrintButton = false,
                            ShowRefreshButton = false,
                            ShowParameterPanelButton = false,
                            ShowLogo = false,
                        };

                        // Collapses the tab strip inside the viewer's page view. A fixed item
                        // height of 1 leaves only the report page visible.
                        foreach (var item in viewer.Controls)
                        {
                            if (item is PageView pageView)
                            {
                                foreach (var pageControl in pageView.Controls)
                                {
                                    if (pageControl is TabControl tabControl)
                                    {
                                        tabControl.ItemSize = new Size(0, 1);
                                        tabControl.SizeMode = TabSizeMode.Fixed;
                                    }
                                }
                            }
                        }

                        // In CrystalReportViewer.Zoom, 1 fits the page width to the viewer.
                        viewer.Zoom(1);

                        control = viewer;
                        break;
                    case TreeNodeArquivoDocumento arquivoDocumentoNode:

                        var prev = new Cydebex.Siscam.Desktop.Controls.PreviewHandlerHost
                        {
                            Dock = DockStyle.Fill,
                            CannotCreateClassText = "Não foi possível criar a classe",
                            NoPreviewHandlerText = "Nenhuma visualização disponível",
                            PreviewDefaultText = "Selecione um documento para visualizar",
                            PreviewLoadingText = "Carregando visualização...",
                            Text = "",
                        };
                        // AbrirTemporario yields a file path, which the preview host loads.
                        prev.Load(ArquivoModelService.AbrirTemporario(arquivoDocumentoNode.Arquivo));

                        control = prev;
                        break;

                    // Reached for any node type other than the two handled above.
                    default:
                        control = new Label
                        {
                            Text = "Falha no carregamento",
                            Dock = DockStyle.Fill,
                            TextAlign = System.Drawing.ContentAlignment.MiddleCenter
                        };
                        break;

                }
            }


            // The control is sized before it is added and kept hidden until layout resumes, so it
            // appears once at its final size.
            control.ClientSize = splitContainer1.Panel2.ClientSize;

            control.Visible = false;

            splitContainer1.Panel2.Controls.Add(control);

            splitContainer1.Panel2.ResumeLayout(true);
            control.Visible = true;

            // Returns focus to the tree, so the arrow keys keep moving through the nodes after the
            // preview loads.
            treeView1.Focus();
        }

        /// <summary>
        /// Builds the record report for one document. Every subreport is fed from the same
        /// one-element id list through the view's Session. The subreport names must match those
        /// defined in DocumentoReport.
        /// </summary>
        private DocumentoReport ObterDocumentoReport(DocumentoModel d)
        {
            var report = new DocumentoReport();
            AtribuirFormulas(report, ServiceLocator);
            var documentos = new List<DocumentoModel> { d };
            var ids = documentos.Select(s => s.Id).ToList();
            report.SetDataSource(DocumentoTransfer.Listar(documentos));
            report.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(Session, ids));
            report.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(Session, ids));
            report.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(Session, ids, false, true));
            report.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(Session, ids));
            report.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(Session, ids));
            report.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(Session, ids));
            report.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(Session, ids));
            report.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(Session, ids));
            report.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(Session, ids));

            // Formula text is in Crystal syntax, so a constant label must be a quoted string
            // literal. Layouts without these formula fields are left untouched.
            if (report.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
            {
                report.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + "Assunto" + "\"";
            }

            if (report.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
            {
                report.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + "Autoria" + "\"";
            }

            report.SummaryInfo.ReportTitle = "Ficha";

            ImprimirAssinaturasVazias(report);
            report.PrintOptions.ApplyPageMargins(ObterMargens(typeof(DocumentoReport)));

            return report;
        }

        /// <summary>
        /// Opened from the menu: the documents are picked in the program's document search, and
        /// their process is loaded once it closes with a choice, the tree measured as on Load.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            var form = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            form.Controle.Carregar(TipoAtribuicao.Vinculo);
            form.FormClosed += (o, args) =>
            {
                if (form.DialogResult != DialogResult.OK)
                    return;
                Carregar(form.Controle.ObterDocumentos().ToList());
                OnLoad(this, EventArgs.Empty);
            };
            form.Show(ParentForm);
        }

        /// <summary>
        /// Fills the tree with documents and their linked child documents instead of files. It must
        /// be called once, with ParentForm already set and before that form's Load, because it
        /// hooks OnLoad there.
        /// </summary>
        public void CarregarCorrigir(IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();

            foreach (var documento in documentos)
            {
                PopulaTreeView(null, documento);
            }

            treeView1.CheckBoxes = true;
            treeView1.ExpandAll();

            // Scans the top-level nodes and their direct children in display order and selects the
            // first enabled one. Setting SelectedNode fires AfterSelect, so that item's preview
            // loads at once. If every node is disabled, nothing is selected and the panel stays
            // empty.
            treeView1.SelectedNode = treeView1.Nodes.OfType<TreeNodeEx>().SelectMany(sm => new[] { sm }.Concat(sm.Nodes.OfType<TreeNodeEx>())).FirstOrDefault(s => s.Enabled);

            ParentForm.Load += OnLoad;
        }

        /// <summary>
        /// At the top level (root null), the index is one more than the current node count and is
        /// also stored in Tag. Only links of type Vinculo or Ato are followed from there. A child
        /// takes its parent's Tag + 1 as its index but gets no Tag itself, so the recursion returns
        /// at the next level down. The tree is therefore at most two levels deep. For example, a
        /// third top-level document gets index 3 and its children index 4.
        /// </summary>
        private void PopulaTreeView(TreeNode root, DocumentoModel documento)
        {
            var enabled = Permissao.TemPermissao(documento.TipoDocumento.TipoModulo(), documento.TipoDocumento);
            if (root == null)
            {
                var index = treeView1.Nodes.Count + 1;

                var documentoNode = new TreeNodeDocumento(index, documento)
                {
                    NodeFont = new Font(treeView1.Font, FontStyle.Bold),
                    Enabled = enabled,
                    Checked = enabled,
                    Tag = index,
                };
                treeView1.Nodes.Add(documentoNode);
                documento.VinculosFilho
                    .Where(w => w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaMuitos || w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.SubDocumentoUmParaUm)
                    .ForEach(filho =>
                    {
                        PopulaTreeView(documentoNode, filho.Filho);
                    });
            }
            else
            {
                if (root.Tag == null)
                {
                    return;
                }
                var index = (int)root.Tag + 1;

                var documentoNode = new TreeNodeDocumento(index, documento)
                {
                    NodeFont = new Font(treeView1.Font, FontStyle.Bold),
                    Enabled = enabled,
                    Checked = enabled,
                };
                root.Nodes.Add(documentoNode);
                documento.VinculosFilho
                    .ForEach(filho =>
                    {
                        PopulaTreeView(documentoNode, filho.Filho);
                    });
            }
        }

        /// <summary>
        /// Appends a top-level node for each document returned by DocumentosVinculados, numbered
        /// after the existing nodes, each with its files in Ordem order.
        /// </summary>
        private void IncluiDocumentoPrincipal(DocumentoModel documento)
        {
            var index = treeView1.Nodes.Count + 1;

            foreach (var documentoPrincipal in documento.DocumentosVinculados())
            {
                var enabled = Permissao.TemPermissao(documentoPrincipal.TipoDocumento.TipoModulo(), documentoPrincipal.TipoDocumento);
                var documentoNode = new TreeNodeDocumento(index, documentoPrincipal)
                {
                    NodeFont = new Font(treeView1.Font, FontStyle.Bold),
                    Enabled = enabled,
                    Checked = enabled
                };

                var j = 1;
                foreach (var arquivo in documentoPrincipal.Arquivos.OrderBy(ob => ob.Ordem))
                {
                    // A file node is enabled only if its document is enabled, the user has
                    // SuperUser permission for the document's type, and the file is not blocked
                    // for the current user. Being checked also needs an allowed extension.
                    var enabled2 = documentoNode.Enabled && Permissao.TemPermissao(TipoModulo.DocumentosArquivos, documentoPrincipal.TipoDocumento) && !arquivo.EstaBloqueado(Usuario);
                    var arquivoNode = new TreeNodeArquivoDocumento(index, j, arquivo)
                    {
                        Enabled = enabled2,
                        Checked = ExtensoesPermitidas.Contains(arquivo.Extensao) && enabled2,
                    };
                    documentoNode.Nodes.Add(arquivoNode);
                    j++;
                }

                treeView1.Nodes.Add(documentoNode);
                index++;
            }
        }


        /// <summary>
        /// Builds one top-level node per document returned by DocumentosVinculados for each input,
        /// numbered from 1 across all inputs, with file nodes numbered from 1 within each document.
        /// For example, the third file of the second document is (2, 3). The same Load hook applies
        /// as in CarregarCorrigir.
        /// </summary>
        public void Carregar(IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();
            int i = 1;
            foreach (var documentoPrincipal in documentos.SelectMany(sm => sm.DocumentosVinculados()))
            {
                var enabled = Permissao.TemPermissao(documentoPrincipal.TipoDocumento.TipoModulo(), documentoPrincipal.TipoDocumento);
                var documentoNode = new TreeNodeDocumento(i, documentoPrincipal)
                {
                    NodeFont = new Font(treeView1.Font, FontStyle.Bold),
                    Enabled = enabled,
                    Checked = enabled
                };

                var j = 1;
                foreach (var arquivo in documentoPrincipal.Arquivos.OrderBy(ob => ob.Ordem))
                {
                    var enabled2 = documentoNode.Enabled && Permissao.TemPermissao(TipoModulo.DocumentosArquivos, documentoPrincipal.TipoDocumento) && !arquivo.EstaBloqueado(Usuario);
                    var arquivoNode = new TreeNodeArquivoDocumento(i, j, arquivo)
                    {
                        Enabled = enabled2,
                        Checked = ExtensoesPermitidas.Contains(arquivo.Extensao) && enabled2,
                    };
                    documentoNode.Nodes.Add(arquivoNode);
                    j++;
                }

                treeView1.Nodes.Add(documentoNode);
                i++;
            }

            treeView1.CheckBoxes = true;
            treeView1.ExpandAll();

            treeView1.SelectedNode = treeView1.Nodes.OfType<TreeNodeEx>().SelectMany(sm => new[] { sm }.Concat(sm.Nodes.OfType<TreeNodeEx>())).FirstOrDefault(s => s.Enabled);

            ParentForm.Load += OnLoad;
        }

        /// <summary>
        /// Runs on the parent form's Load, after the tree has been filled, and records the widest
        /// text of the top-level nodes and their direct children, each measured in that node's
        /// NodeFont.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            _width = 0;

            using (var graphics = CreateGraphics())
            {
                foreach (var documentoNode in treeView1.Nodes.OfType<TreeNodeEx>())
                {
                    _width = Math.Max(_width, TextRenderer.MeasureText(graphics, documentoNode.Text, documentoNode.NodeFont).Width);
                    foreach (var arquivoNode in documentoNode.Nodes.OfType<TreeNodeEx>())
                    {
                        _width = Math.Max(_width, TextRenderer.MeasureText(graphics, arquivoNode.Text, arquivoNode.NodeFont).Width);
                    }
                }
            }
        }

        /// <summary>
        /// Makes each child follow its parent: a child is checked only when the parent is checked
        /// and the child's extension is allowed. Each assignment goes through BeforeCheck, so
        /// disabled files keep their state.
        /// </summary>
        private void ChecarFilhos(TreeNode node)
        {
            foreach (var arquivoNode in node.Nodes.OfType<TreeNodeArquivoDocumento>())
            {
                arquivoNode.Checked = ExtensoesPermitidas.Contains(arquivoNode.Arquivo.Extensao) && node.Checked;
            }
        }

        private void TreeView1AfterCheck(object sender, TreeViewEventArgs e)
        {
            ChecarFilhos(e.Node);
        }

        /// <summary>
        /// Exports the enabled, checked items in tree order, each document before its files, as one
        /// PDF. At least one top-level or second-level node must be checked. The suggested file
        /// name is the first document's description, with illegal characters replaced by "-".
        /// </summary>
        private void VersaoImpressaoButtonClick(object sender, EventArgs e)
        {
            if (!treeView1.Nodes.OfType<TreeNode>().Any(s => s.Checked || s.Nodes.OfType<TreeNode>().Any(a => a.Checked)))
            {
                MessageBox.Show(ParentForm, @"Selecione ao menos 1 item!", @"Aviso", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            var primeiroNode = (TreeNodeDocumento)treeView1.Nodes[0];
            var dialog = new SaveFileDialog
            {
                Filter = "Adobe PDF (*.pdf)|*.pdf",
                FileName = Path.ChangeExtension(primeiroNode.Documento.Descricao.RemoveIllegalFileNameChars("-"), ".pdf"),
            };
            if (dialog.ShowDialog(ParentForm) == DialogResult.Cancel)
            {
                return;
            }

            var items = new List<IEntidade>();
            foreach (TreeNodeDocumento docNode in treeView1.Nodes)
            {
                if (docNode.Enabled && docNode.Checked)
                {
                    items.Add(docNode.Documento);
                }

                foreach (var filhoNode in docNode.Nodes.OfType<TreeNodeDocumento>())
                {
                    if (filhoNode.Enabled && filhoNode.Checked)
                    {
                        items.Add(filhoNode.Documento);
                    }
                }

                foreach (var arquivoNode in docNode.Nodes.OfType<TreeNodeArquivoDocumento>())
                {
                    if (arquivoNode.Enabled && arquivoNode.Checked)
                    {
                        items.Add(arquivoNode.Arquivo);
                    }
                }
            }

            // The pages are gathered in a temporary PDF first. The concatenator is disposed before
            // page numbering reads it.
            var temporario = ArquivoService.CriarArquivoTemporario(".pdf");

            using (var concatenador = ConcatenacaoDocumento.Criar(temporario))
            {
                DoWork("Gerando PDF...", items, (node, i) =>
                {
                    switch (node)
                    {
                        case DocumentoModel documento:
                            var documentoReport = ObterDocumentoReport(documento);
                            // Section5 is suppressed only in the exported copy; the on-screen
                            // preview still shows it.
                            documentoReport.Section5.SectionFormat.EnableSuppress = true;
                            // Each document's report goes to its own temporary PDF, which is
                            // appended and then deleted in finally, even if the export fails.
                            var tempFile = ArquivoService.CriarArquivoTemporario(".pdf");
                            try
                            {
                                documentoReport.ExportToDisk(ExportFormatType.PortableDocFormat, tempFile);
                                concatenador.Adicionar(tempFile);
                            }
                            finally
                            {
                                ArquivoService.ExcluirSeguro(tempFile);
                            }

                            break;
                        case ArquivoDocumentoModel arquivo:
                            var file = ArquivoModelService.AbrirTemporario(arquivo);
                            concatenador.Adicionar(file);
                            break;
                    }
                });
            }

            try
            {
                // Writes the page-numbered result to the chosen path. The finally block deletes
                // the intermediate file whether or not this step succeeds.
                DocumentoTexto.InserirNumeroPaginaPdf(temporario, dialog.FileName, Configuracao2, 1, -1);
            }
            finally
            {
                ArquivoService.ExcluirSeguro(temporario);
            }
            // Opens the finished PDF with the shell's default handler for the file type.
            Process.Start(dialog.FileName);
        }

        /// <summary>
        /// Only file nodes are guarded here. A disabled document node can still be checked, but the
        /// export skips it because it also tests Enabled.
        /// </summary>
        private void TreeView1BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node is TreeNodeArquivoDocumento arquivoNode)
            {
                e.Cancel = !arquivoNode.Enabled;
            }
        }

        /// <summary>
        /// A three-state CheckBox cycles Unchecked, Checked, Indeterminate, and Click sees the new
        /// state. Only enabled top-level nodes are changed. Their children follow through
        /// AfterCheck and ChecarFilhos.
        /// </summary>
        private void ChecarTodosCheckBoxClick(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;

            foreach (var node in treeView1.Nodes.OfType<TreeNodeEx>().Where(w => w.Enabled))
            {
                switch (checkBox.CheckState)
                {
                    case CheckState.Unchecked:
                        node.Checked = false;
                        break;
                    case CheckState.Checked:
                        node.Checked = true;
                        break;
                    // In the indeterminate state, unchecking the document first clears all its
                    // files through AfterCheck. Then only the PDF files are re-checked, so just
                    // the PDF attachments stay selected. BeforeCheck still blocks disabled files.
                    default:
                        node.Checked = false;
                        if (node is TreeNodeDocumento documentoNode)
                        {
                            foreach (var arquivo in documentoNode.Nodes.OfType<TreeNodeArquivoDocumento>())
                            {
                                arquivo.Checked = arquivo.Arquivo.DaMesmaExtensao(".pdf");
                            }
                        }

                        break;
                }
            }
        }

        private void NextNodeButton_Click(object sender, EventArgs e)
        {
            // GetNextNode walks the tree in order: a document's first file, then the next file,
            // then the next document; it stops at the last node.
            var next = treeView1.SelectedNode?.GetNextNode();
            if (next != null)
            {
                treeView1.SelectedNode = next;
            }
        }

        private void PreviousNodeButton_Click(object sender, EventArgs e)
        {
            // GetPreviousNode walks the same order backwards and does nothing at the first node.
            var next = treeView1.SelectedNode?.GetPreviousNode();
            if (next != null)
            {
                treeView1.SelectedNode = next;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the tree, with the button bar above it, in the left pane of a split container
        /// whose left pane is at least 250 pixels wide. The right pane is filled at selection time.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            treeView1 = new TreeView();
            BotoesPanel = new Panel();
            PreviousNodeButton = new Button();
            NextNodeButton = new Button();
            ChecarTodosCheckBox = new CheckBox();
            VersaoImpressaoButton = new Button();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(treeView1);
            splitContainer1.Panel1.Controls.Add(BotoesPanel);
            splitContainer1.Panel1MinSize = 250;
            splitContainer1.Size = new Size(951, 621);
            splitContainer1.SplitterDistance = 250;
            splitContainer1.TabIndex = 0;

            treeView1.Dock = DockStyle.Fill;
            treeView1.Location = new Point(0, 29);
            treeView1.Name = "treeView1";
            treeView1.Size = new Size(250, 592);
            treeView1.TabIndex = 1;
            treeView1.BeforeCheck += TreeView1BeforeCheck;
            treeView1.AfterCheck += TreeView1AfterCheck;

            BotoesPanel.Controls.Add(PreviousNodeButton);
            BotoesPanel.Controls.Add(NextNodeButton);
            BotoesPanel.Controls.Add(ChecarTodosCheckBox);
            BotoesPanel.Controls.Add(VersaoImpressaoButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(250, 29);
            BotoesPanel.TabIndex = 0;

            PreviousNodeButton.Anchor = AnchorStyles.None;
            PreviousNodeButton.Location = new Point(24, 2);
            PreviousNodeButton.Name = "PreviousNodeButton";
            PreviousNodeButton.Size = new Size(27, 23);
            PreviousNodeButton.TabIndex = 1;
            PreviousNodeButton.Text = "<";
            PreviousNodeButton.UseVisualStyleBackColor = true;
            PreviousNodeButton.Click += PreviousNodeButton_Click;

            NextNodeButton.Anchor = AnchorStyles.None;
            NextNodeButton.Location = new Point(57, 2);
            NextNodeButton.Name = "NextNodeButton";
            NextNodeButton.Size = new Size(27, 23);
            NextNodeButton.TabIndex = 2;
            NextNodeButton.Text = ">";
            NextNodeButton.UseVisualStyleBackColor = true;
            NextNodeButton.Click += NextNodeButton_Click;

            ChecarTodosCheckBox.AutoSize = true;
            ChecarTodosCheckBox.Location = new Point(3, 7);
            ChecarTodosCheckBox.Name = "ChecarTodosCheckBox";
            ChecarTodosCheckBox.Size = new Size(15, 14);
            ChecarTodosCheckBox.TabIndex = 0;
            ChecarTodosCheckBox.ThreeState = true;
            ChecarTodosCheckBox.UseVisualStyleBackColor = true;
            ChecarTodosCheckBox.Click += ChecarTodosCheckBoxClick;

            VersaoImpressaoButton.Anchor = AnchorStyles.Top;
            VersaoImpressaoButton.Location = new Point(115, 2);
            VersaoImpressaoButton.Name = "VersaoImpressaoButton";
            VersaoImpressaoButton.Size = new Size(132, 23);
            VersaoImpressaoButton.TabIndex = 3;
            VersaoImpressaoButton.Text = "Versão de Impressão";
            VersaoImpressaoButton.UseVisualStyleBackColor = true;
            VersaoImpressaoButton.Click += VersaoImpressaoButtonClick;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            MinimumSize = new Size(951, 621);
            Name = "ProcessoCompletoView";
            Size = new Size(951, 621);
            splitContainer1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
