/*
 * Fills in missing page counts for stored PDF file records. The count handler loads only the IDs
 * of records whose extension is ".pdf" and handles each one in its own read-committed transaction.
 * Records that already have a positive count are skipped, and the others are read with
 * iTextSharp's PdfReader and updated. Per-file errors go to a temporary text log, which is opened
 * in the shell after the loop, and a balloon tip reports the tally. The lookup helpers build
 * candidate paths for a document from its type names, number and year, and the batch button only
 * fills a read-only text box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Linq;
using System.Data;
using Cydebex.Siscam.Relatorios;

namespace Cydebex.Siscam.Desktop.Views
{
    public class ContagemArquivosView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private Panel LotePanel;
        private TextBoxEx LoteTextBox;
        private Label LoteLabel;
        private Panel ButtonPanel;
        private Button CancelarButton;
        private Button ImportarButton;
        private Button LoteButton;
        private Panel LogPanel;
        private TextBox LogTextBox;
        private Label LogLabel;
        protected DataGridView DocumentoGridView;
        private DataGridViewTextBoxColumn votacaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn situacaoFilhoDataGridViewTextBoxColumn1;
        /// <summary>
        /// Its Maximum is reset to the number of PDF IDs at the start of each run.
        /// </summary>
        private ProgressBar progressBar1;

        public ContagemArquivosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        private void CancelarButtonClick(object sender, EventArgs e)
        {
            Sair(DialogResult.Cancel, true);
        }

        /// <summary>
        /// Runs on the UI thread from start to finish. A failure on one file is logged and the loop
        /// moves on, while an error outside the per-file block ends the loop early.
        /// </summary>
        public void ImportarButtonClick(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty name.tmp file, and adding ".txt" gives the new path
            // name.tmp.txt, so the log opens with the program associated with text files.
            var contagemCaminho = Path.GetTempFileName() + ".txt";
            var stream = new FileStream(contagemCaminho, FileMode.Create);
            var writer = new StreamWriter(stream);
            // WriteLine already ends the line, so the appended NewLine leaves a blank line after
            // the header; the log lines below do the same.
            writer.WriteLine("Sequencia; TipoDocumento; NumeroDocumento; AnoDocumento; DataDocumento; NomeArquivo; DataArquivo; Paginas" + Environment.NewLine);

            // The log is created before this question, so answering No still leaves a header-only
            // file in the temp folder.
            if (MessageBox.Show(ParentForm, "Tem certeza que deseja iniciar a contagem?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                writer.Close();
                stream.Close();
                return;
            }

            // Only IDs are loaded, and each entity is fetched again inside its own transaction, so
            // a commit or rollback for one file does not touch the others.
            var arquivos = Session.Query<ArquivoDocumentoModel>().Where(w => w.Extensao == ".pdf").Select(s => s.Id).ToList();
            var count = arquivos.Count();
            var atual = 0;
            progressBar1.Value = 0;
            progressBar1.Maximum = count;
            ImportarButton.Enabled = false;
            CancelarButton.Enabled = false;

            try
            {
                foreach (var documentoId in arquivos)
                {
                    // Counts every visited ID, skipped ones included, so after a full pass atual
                    // equals count: with 10 IDs of which 4 already have pages, the balloon still
                    // reads 10 of 10.
                    atual++;
                    using (var contagemTransacao = Session.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        // If no row matches the ID, Get returns null, and reading Paginas then
                        // falls outside the per-file try. The outer catch handles it and ends the
                        // run with atual below count.
                        var documentoFilho = Session.Get<ArquivoDocumentoModel>(documentoId);
                        {
                            if (documentoFilho.Paginas > 0)
                            {
                                continue;
                            }

                            try
                            {
                                // The bar is set only for files that are actually read, to their
                                // position in the list, so it jumps over skipped records.
                                progressBar1.Value = atual;
                                // Pumps pending window messages so the bar repaints and the form
                                // responds during the long loop.
                                Application.DoEvents();

                                var reader = new iTextSharp.text.pdf.PdfReader(ArquivoModelService.AbrirStream(documentoFilho));

                                try
                                {
                                    var paginas = reader.NumberOfPages;
                                    documentoFilho.Paginas = paginas;
                                    try
                                    {
                                        Session.Update(documentoFilho);
                                        contagemTransacao.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        // The rethrow sends the error to the catch below, which
                                        // writes it to the log, so a failed save is reported and
                                        // the loop continues with the next ID.
                                        contagemTransacao.Rollback();
                                        Session.Evict(documentoFilho);
                                        Console.WriteLine(ex);
                                        throw;
                                    }
                                }
                                finally
                                {
                                    if (reader != null)
                                    {
                                        reader.Dispose();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Each failure line holds the document and the exception message,
                                // whether the error came from opening the stream, reading the PDF
                                // or saving.
                                writer.WriteLine(string.Format("{0} {1} {2}", documentoFilho.Documento, ex.Message, Environment.NewLine));
                            }
                            finally
                            {
                                GC.Collect();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                writer.WriteLine(ex.Message + Environment.NewLine);
            }
            finally
            {
                GC.Collect();
                ImportarButton.Enabled = true;
                CancelarButton.Enabled = true;
            }
            writer.Close();
            stream.Close();

            Process.Start(contagemCaminho);

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, string.Format("{0} arquivos de um total de {1} contados.", atual, count));

            // The view closes with OK only when the loop reached the last ID. After an outer error
            // it stays open.
            if (atual == count)
            {
                Sair(DialogResult.OK, true);
            }
        }

        /// <summary>
        /// Tries the five extensions in this order and keeps at most one file per extension. An
        /// empty list means no candidate path existed.
        /// </summary>
        private List<ArquivoDocumentoModel> ObterArquivos(DocumentoModel documento, string caminho)
        {
            var arquivos = new List<ArquivoDocumentoModel>();

            var extensoes = new[] { ".pdf", ".doc", ".docx", ".rtf", ".odt" };

            foreach (var extensao in extensoes)
            {
                var arquivo = ObterArquivo(documento, caminho, extensao);
                if (arquivo != null)
                {
                    arquivos.Add(arquivo);
                }
            }
            return arquivos;
        }

        /// <summary>
        /// Search order is each folder name (Descricao, Descricoes, Sigla), then each width from 4
        /// to 7. For each, it tries caminho\pasta\Ano\number.ext first and then
        /// caminho\pasta\number+Ano.ext. The first existing path wins, and null means none did.
        /// </summary>
        private ArquivoDocumentoModel ObterArquivo(DocumentoModel documento, string caminho, string extensao)
        {
            var pastas = new[] { documento.TipoDocumento.Descricao, documento.TipoDocumento.Descricoes, documento.TipoDocumento.Sigla };

            foreach (var pasta in pastas)
            {
                for (var length = 4; length <= 7; length++)
                {
                    var numeroDocumento = documento.Numeracao(length);
                    if (documento.SubTipo != null)
                    {
                        // Appends the first two letters of the subtype description, upper-cased. A
                        // description shorter than two characters makes Substring throw.
                        numeroDocumento += documento.SubTipoDescricao.Substring(0, 2).ToUpper();
                    }
                    var arquivoCaminho1 = Path.Combine(caminho, pasta, documento.Ano.ToString(), Path.ChangeExtension(numeroDocumento, extensao));
                    if (File.Exists(arquivoCaminho1))
                    {
                        return new ArquivoDocumentoModel(documento, arquivoCaminho1);
                    }
                    // The year is appended as text to the number, so number N and year 2010 give
                    // N2010 before any subtype suffix.
                    var numeroAno = documento.Numeracao(length) + documento.Ano;
                    if (documento.SubTipo != null)
                    {
                        numeroAno += documento.SubTipoDescricao.Substring(0, 2).ToUpper();
                    }
                    var arquivoCaminho2 = Path.Combine(caminho, pasta, Path.ChangeExtension(numeroAno, extensao));
                    if (File.Exists(arquivoCaminho2))
                    {
                        return new ArquivoDocumentoModel(documento, arquivoCaminho2);
                    }
                }
            }
            return null;
        }

        private void LoteButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Multiselect = false;
                dialog.Filter = @"Arquivos de Texto (*.txt;*.csv)|*.txt;*.csv";
                // Cancelling the dialog leaves the previous path in the box.
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    LoteTextBox.BaseText = dialog.FileName;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels docked Top stack with the last-added control at the top. Adding the grid,
        /// buttons, log and batch panel in that order places the batch panel at 0, the log at 40,
        /// the buttons at 241 and the grid at 273. The grid starts hidden, and the three button
        /// Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            LotePanel = new Panel();
            LoteButton = new Button();
            LoteTextBox = new TextBoxEx();
            LoteLabel = new Label();
            ButtonPanel = new Panel();
            CancelarButton = new Button();
            ImportarButton = new Button();
            progressBar1 = new ProgressBar();
            LogPanel = new Panel();
            LogTextBox = new TextBox();
            LogLabel = new Label();
            DocumentoGridView = new DataGridView();
            votacaoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            situacaoFilhoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            LotePanel.SuspendLayout();
            ButtonPanel.SuspendLayout();
            LogPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DocumentoGridView)).BeginInit();
            SuspendLayout();
            // 
            // LotePanel
            // 
            LotePanel.AutoSize = true;
            LotePanel.Controls.Add(LoteButton);
            LotePanel.Controls.Add(LoteTextBox);
            LotePanel.Controls.Add(LoteLabel);
            LotePanel.Dock = DockStyle.Top;
            LotePanel.Location = new System.Drawing.Point(0, 0);
            LotePanel.Name = "LotePanel";
            LotePanel.Size = new System.Drawing.Size(966, 40);
            LotePanel.TabIndex = 1;
            // 
            // LoteButton
            // 
            LoteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LoteButton.Location = new System.Drawing.Point(931, 14);
            LoteButton.Name = "LoteButton";
            LoteButton.Size = new System.Drawing.Size(31, 23);
            LoteButton.TabIndex = 2;
            LoteButton.Text = @"...";
            LoteButton.UseVisualStyleBackColor = true;
            LoteButton.Click += new EventHandler(LoteButtonClick);
            // 
            // LoteTextBox
            // 
            LoteTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right);
            LoteTextBox.AutoCompleteSource = AutoCompleteSource.FileSystem;
            LoteTextBox.BaseText = "";
            LoteTextBox.Location = new System.Drawing.Point(6, 16);
            LoteTextBox.Name = "LoteTextBox";
            LoteTextBox.ReadOnly = true;
            LoteTextBox.Required = false;
            LoteTextBox.Size = new System.Drawing.Size(920, 20);
            LoteTextBox.TabIndex = 1;
            // 
            // LoteLabel
            // 
            LoteLabel.AutoSize = true;
            LoteLabel.Location = new System.Drawing.Point(3, 0);
            LoteLabel.Name = "LoteLabel";
            LoteLabel.Size = new System.Drawing.Size(54, 13);
            LoteLabel.TabIndex = 0;
            LoteLabel.Text = "Progresso";
            // 
            // ButtonPanel
            // 
            ButtonPanel.AutoSize = true;
            ButtonPanel.Controls.Add(CancelarButton);
            ButtonPanel.Controls.Add(ImportarButton);
            ButtonPanel.Dock = DockStyle.Top;
            ButtonPanel.Location = new System.Drawing.Point(0, 241);
            ButtonPanel.Name = "ButtonPanel";
            ButtonPanel.Size = new System.Drawing.Size(966, 32);
            ButtonPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new System.Drawing.Point(807, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new System.Drawing.Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = @"&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            CancelarButton.Click += new EventHandler(CancelarButtonClick);
            // 
            // ImportarButton
            // 
            ImportarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ImportarButton.Location = new System.Drawing.Point(888, 6);
            ImportarButton.Name = "ImportarButton";
            ImportarButton.Size = new System.Drawing.Size(75, 23);
            ImportarButton.TabIndex = 0;
            ImportarButton.Text = @"&Contagem PDF";
            ImportarButton.UseVisualStyleBackColor = true;
            ImportarButton.Click += new EventHandler(ImportarButtonClick);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(6, 30);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(493, 23);
            progressBar1.TabIndex = 2;
            // 
            // LogPanel
            // 
            LogPanel.AutoSize = true;
            LogPanel.Controls.Add(progressBar1);
            LogPanel.Controls.Add(LogTextBox);
            LogPanel.Controls.Add(LogLabel);
            LogPanel.Dock = DockStyle.Top;
            LogPanel.Location = new System.Drawing.Point(0, 40);
            LogPanel.Name = "LogPanel";
            LogPanel.Size = new System.Drawing.Size(966, 201);
            LogPanel.TabIndex = 6;
            // 
            // LogTextBox
            // 
            LogTextBox.AcceptsReturn = true;
            LogTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right);
            LogTextBox.Location = new System.Drawing.Point(6, 19);
            LogTextBox.Multiline = true;
            LogTextBox.Name = "LogTextBox";
            LogTextBox.ReadOnly = true;
            LogTextBox.Size = new System.Drawing.Size(957, 179);
            LogTextBox.TabIndex = 3;
            // 
            // LogLabel
            // 
            LogLabel.AutoSize = true;
            LogLabel.Location = new System.Drawing.Point(3, 0);
            LogLabel.Name = "LogLabel";
            LogLabel.Size = new System.Drawing.Size(25, 13);
            LogLabel.TabIndex = 0;
            LogLabel.Text = @"Log";
            // 
            // DocumentoGridView
            // 
            DocumentoGridView.AccessibleDescription = "Resultados da pesquisa";
            DocumentoGridView.AccessibleName = "Tabela";
            DocumentoGridView.AccessibleRole = AccessibleRole.None;
            DocumentoGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DocumentoGridView.Columns.AddRange(new DataGridViewColumn[] {
            votacaoDataGridViewTextBoxColumn1,
            situacaoFilhoDataGridViewTextBoxColumn1});
            DocumentoGridView.Dock = DockStyle.Top;
            DocumentoGridView.Location = new System.Drawing.Point(0, 273);
            DocumentoGridView.Name = "DocumentoGridView";
            DocumentoGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            DocumentoGridView.Size = new System.Drawing.Size(966, 332);
            DocumentoGridView.TabIndex = 7;
            DocumentoGridView.Visible = false;
            // 
            // votacaoDataGridViewTextBoxColumn1
            // 
            votacaoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            votacaoDataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
            votacaoDataGridViewTextBoxColumn1.HeaderText = @"Descrição do Arquivo";
            votacaoDataGridViewTextBoxColumn1.Name = "votacaoDataGridViewTextBoxColumn1";
            votacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            votacaoDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            votacaoDataGridViewTextBoxColumn1.Width = 71;
            // 
            // situacaoFilhoDataGridViewTextBoxColumn1
            // 
            situacaoFilhoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            situacaoFilhoDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfPages";
            situacaoFilhoDataGridViewTextBoxColumn1.HeaderText = @"Páginas";
            situacaoFilhoDataGridViewTextBoxColumn1.Name = "situacaoFilhoDataGridViewTextBoxColumn1";
            situacaoFilhoDataGridViewTextBoxColumn1.ReadOnly = true;
            situacaoFilhoDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            situacaoFilhoDataGridViewTextBoxColumn1.Width = 51;
            // 
            // ContagemArquivosView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(DocumentoGridView);
            Controls.Add(ButtonPanel);
            Controls.Add(LogPanel);
            Controls.Add(LotePanel);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(521, 0);
            Name = "ContagemArquivosView";
            Size = new System.Drawing.Size(966, 612);
            LotePanel.ResumeLayout(false);
            LotePanel.PerformLayout();
            ButtonPanel.ResumeLayout(false);
            LogPanel.ResumeLayout(false);
            LogPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DocumentoGridView)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
