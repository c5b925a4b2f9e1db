/*
 * Edits a stored document's PDF in one of two ways: it inserts pages from other sources at a
 * chosen position, or it deletes a typed set of pages. Carregar picks the mode, shows that mode's
 * panel, and attaches the mode's handlers to the OK button and to the BackgroundWorker's DoWork.
 * The click handler gathers input on the UI thread, replaces the Cancel behaviour and starts the
 * worker. The worker rebuilds the whole PDF into a temporary file through ConcatenacaoDocumento,
 * filtering pages with the PaginaParaAdicionar event, and saves the result as a new
 * ArquivoDocumentoModel of the same document. Progress and status text go back to the UI through
 * ReportProgress and BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados;
using iTextSharp.text.pdf;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ArquivoOperacoesView : BaseView
    {
        #region Nested Types

        /// <summary>
        /// Decides which panel Carregar shows and which click and worker handlers it attaches.
        /// </summary>
        public enum Modo
        {
            PdfIncluir,
            PdfExcluir
        }

        #endregion Nested Types

        #region Private Fields

        private Modo _modo;

        /// <summary>
        /// Set only by Carregar, and both worker methods read _documento and _arquivoDocumento, so
        /// Carregar must run before OK is clicked.
        /// </summary>
        private DocumentoModel _documento;
        private TipoDocumentoModel _tipoDocumento;
        private ArquivoDocumentoModel _arquivoDocumento;

        #endregion Private Fields

        #region Construtor

        public ArquivoOperacoesView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();

            // Until the work starts, Cancel runs the base CancelarClick; both click handlers later
            // replace it with a cancellation request.
            CancelarButton.Click += CancelarClick;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Handlers are added with +=, so a second call on the same instance would run each
        /// operation twice per OK click.
        /// </summary>
        public void Carregar(Modo modo, DocumentoModel documento, ArquivoDocumentoModel arquivoDocumento)
        {
            Carregar();

            _documento = documento;
            _tipoDocumento = documento.TipoDocumento;
            _arquivoDocumento = arquivoDocumento;
            _modo = modo;

            switch (_modo)
            {
                case Modo.PdfIncluir:
                    // Narrows the insert panel to the right edge of the Dispositivo group box plus
                    // its right margin; with the designer values that is 139 + 129 + 3 = 271
                    // pixels, and the height is unchanged.
                    IncluirPdfPanel.Size = new System.Drawing.Size((IncluirPdfDispositivoGroupBox.Location.X + IncluirPdfDispositivoGroupBox.Size.Width + IncluirPdfDispositivoGroupBox.Margin.Right), IncluirPdfPanel.Size.Height);
                    Size = IncluirPdfPanel.Size;
                    IncluirPdfPanel.Visible = true;

                    OkButton.Click += IncluirPdfPaginaClick;

                    BackgroundWorker.DoWork += InclusaoBackgroundWorkerDoWork;

                    break;
                case Modo.PdfExcluir:
                    ExcluirPdfPanel.Visible = true;

                    OkButton.Click += ExcluirPdfPaginaClick;

                    BackgroundWorker.DoWork += ExclusaoBackgroundWorkerDoWork;

                    break;
            }

        }

        /// <summary>
        /// Wired in the designer. The page box starts disabled and is editable only while "Da
        /// Página" is chosen, and ObterPartirPagina reads it only in that case.
        /// </summary>
        private void IncluirPdfPartirPaginaRadioButtonChanged(object sender, EventArgs e)
        {
            IncluirPdfPartirPaginaTextBox.Enabled = IncluirPdfPartirPaginaRadioButton.Checked;
        }

        /// <summary>
        /// Returns how many leading pages of the original stay before the inserted pages. The
        /// first-page option gives 0 and the last-page option gives the page count; otherwise the
        /// result is the typed page minus one, clamped between 0 and the page count.
        /// </summary>
        private int ObterPartirPagina(PdfReader pdfOrigem)
        {
            if (IncluirPdfPartirPrimeiraRadioButton.Checked)
            {
                return 0;
            }
            else if (IncluirPdfPartirUltimaRadioButton.Checked)
            {
                return pdfOrigem.NumberOfPages;
            }
            else
            {
                // Prefixing "0" makes an empty box parse as 0 instead of failing, and the next
                // check raises that to 1.
                int pagina_de = int.Parse(("0" + (string)Invoke(new Func<string>(() => IncluirPdfPartirPaginaTextBox.Text))));

                if (pagina_de < 1)
                {
                    pagina_de = 1;
                }

                if (pagina_de > pdfOrigem.NumberOfPages)
                {
                    return pdfOrigem.NumberOfPages;
                }
                else
                {
                    // Example with 10 pages: typing 4 gives 3, so pages 1 to 3 come first and the
                    // new pages start at position 4. Typing 0 or leaving the box empty gives 0,
                    // and typing 15 gives 10.
                    return pagina_de - 1;
                }
            }
        }

        /// <summary>
        /// Builds the list of local file paths to insert from the selected source. If the list ends
        /// up empty, the method returns before disabling anything, so the dialog stays usable.
        /// </summary>
        protected virtual void IncluirPdfPaginaClick(object sender, EventArgs e)
        {
            var arquivos = new List<string>();

            if (IncluirPdfDispositivoScannerRadioButton.Checked)
            {
                // Selecionar de algum dispositivo periférico

                string caminho = Servicos.ArquivoService.Escanear(ParentForm);
                if (!string.IsNullOrEmpty(caminho) && File.Exists(caminho))
                {
                    arquivos.Add(caminho);
                }
            }
            else if (IncluirPdfDispositivoComputadorRadioButton.Checked)
            {
                // Selecionar do computador

                var selecionados = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Pdf, true, false);

                // A null result from the file picker calls Sair(true), whereas an empty result
                // from the other sources only returns.
                if (selecionados == null)
                {
                    Sair(true);

                    return;
                }

                // Picked files are inserted in path order, not in the order they were selected.
                arquivos.AddRange(selecionados.Select(s => s.Caminho).OrderBy(ob => ob));
            }
            else if (IncluirPdfDispositivoDocumentoRadioButton.Checked)
            {
                var form = ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Documento");
                form.Controle.Carregar(_tipoDocumento, ".pdf;.tif;.jpg;.jpeg;.png;.gif;.png");
                if (form.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    var selecionados = form.Controle.ObterArquivos();

                    // Each chosen stored file is turned into a local path by
                    // ArquivoModelService.Abrir, because the worker handles only paths.
                    arquivos.AddRange(selecionados.Select(ArquivoModelService.Abrir));
                }
            }
            else if (IncluirPdfDispositivoSubDocumentoRadioButton.Checked)
            {
                var form = ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Sub-Documento");
                form.Controle.Carregar(_documento, ".pdf;.tif;.jpg;.jpeg;.png;.gif;.png");
                if (form.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    var selecionados = form.Controle.ObterArquivos();

                    arquivos.AddRange(selecionados.Select(ArquivoModelService.Abrir));
                }
            }

            if (arquivos.None())
            {
                return;
            }

            IncluirPdfPanel.Enabled = false;
            ExcluirPdfPanel.Enabled = false;
            OkButton.Enabled = false;

            // While the work runs, Cancel no longer goes through CancelarClick; it disables itself
            // and asks the worker to stop. The request takes effect only at the worker's
            // CancellationPending checks, not in the middle of a concatenation.
            CancelarButton.Click -= CancelarClick;
            CancelarButton.Click += delegate
            {
                CancelarButton.Enabled = false;
                BackgroundWorker.CancelAsync();
            };

            BackgroundWorker.RunWorkerAsync(arquivos);
        }

        /// <summary>
        /// Counts the pages the given files will add, used only in the progress denominator. PDFs
        /// give their page count, TIFFs their frame count, and each single-image file counts as one
        /// page; any other extension adds nothing.
        /// </summary>
        private int ObterTotalPaginas(IEnumerable<string> arquivos)
        {
            int paginas = 0;
            foreach (string arquivo in arquivos)
            {
                // Adding string.Empty turns a null extension into an empty string, and ToLower
                // lets ".PDF" match.
                switch ((Path.GetExtension(arquivo) + string.Empty).ToLower())
                {
                    case ".pdf":
                        using (var pdf = new PdfReader(arquivo))
                        {
                            paginas += pdf.NumberOfPages;
                            pdf.Close();
                        }
                        break;
                    case ".tif":
                        var rao = new RandomAccessFileOrArray(arquivo);
                        try
                        {
                            paginas += iTextSharp.text.pdf.codec.TiffImage.GetNumberOfPages(rao);
                        }
                        finally
                        {
                            rao.Close();
                        }
                        break;
                    case ".gif":
                    case ".jpeg":
                    case ".jpg":
                    case ".png":
                    case ".bmp":
                    case ".tga":
                        paginas++;
                        break;
                }
            }

            return paginas;
        }

        /// <summary>
        /// Parses text such as "5,2-4,9-7" into sorted, distinct page numbers. The pieces give 5,
        /// then 2,3,4, then 7,8,9 because a reversed range is swapped, so the result is
        /// 2,3,4,5,7,8,9. Empty text yields an empty list, and a non-numeric part makes int.Parse
        /// throw.
        /// </summary>
        private List<int> ObterIntervalos(string texto)
        {
            var lista = new List<int>();

            foreach (var item in texto.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var intervalo = item.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (intervalo.Length == 2)
                {
                    int de = int.Parse(intervalo[0]);
                    int ate = int.Parse(intervalo[1]);

                    if (de > ate)
                    {
                        var temp = de;
                        de = ate;
                        ate = temp;
                    }

                    for (int i = de; i <= ate; i++)
                    {
                        lista.Add(i);
                    }
                }
                else
                {
                    // An item without a dash lands here, and so does an item with three or more
                    // parts, which keeps only its first number.
                    lista.Add(int.Parse(intervalo[0]));
                }
            }

            // Grouping and taking the first of each group removes duplicates, so overlapping input
            // such as "3,2-4" lists 3 only once.
            return lista
                .GroupBy(gb => gb)
                .Select(s => s.First())
                .OrderBy(ob => ob)
                .ToList();
        }

        /// <summary>
        /// The typed range is parsed on the UI thread before anything is disabled, so text that
        /// does not parse is reported by TentarAcao and the dialog stays usable.
        /// </summary>
        protected virtual void ExcluirPdfPaginaClick(object sender, EventArgs e)
        {
            List<int> intervalos = null;
            if (!TentarAcao(() => intervalos = ObterIntervalos(ExcluirPdfIntervaloPaginasTextBox.Text)))
            {
                return;
            }

            IncluirPdfPanel.Enabled = false;
            ExcluirPdfPanel.Enabled = false;
            OkButton.Enabled = false;

            CancelarButton.Click -= CancelarClick;
            CancelarButton.Click += delegate
            {
                CancelarButton.Enabled = false;
                BackgroundWorker.CancelAsync();
            };

            BackgroundWorker.RunWorkerAsync(intervalos);
        }

        /// <summary>
        /// Rebuilds the PDF in three passes: original pages before the chosen position, then every
        /// page of the new files, then the remaining original pages. The output goes to a temporary
        /// file that is saved as a new file of the same document, and any exception is passed to
        /// Trate.
        /// </summary>
        protected virtual void InclusaoBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Log("Carregando...");

                var arquivos = e.Argument as IEnumerable<string>;
                if (arquivos == null)
                {
                    return;
                }

                if (BackgroundWorker.CancellationPending)
                {
                    return;
                }

                string caminhoOrigem = ArquivoModelService.Abrir(_arquivoDocumento);

                Log("Contando páginas...");

                int paginasAdicionar;

                using (var pdfOriginal = new PdfReader(caminhoOrigem))
                {
                    paginasAdicionar = ObterTotalPaginas(arquivos);

                    // The progress denominator is original plus added pages. For example, 10 + 5 =
                    // 15, so when PaginaGlobal reaches 6 the bar shows 6 * 100 / 15 = 40.
                    int paginas = pdfOriginal.NumberOfPages + paginasAdicionar;
                    // Turns the kept-page count into the first original page number placed after
                    // the insertion; with 3 kept, pagina is 4.
                    int pagina = ObterPartirPagina(pdfOriginal) + 1;

                    // The reader is needed only for counting, and it is closed before the
                    // concatenation reads the same file again.
                    pdfOriginal.Close();

                    string caminhoDestino = ArquivoModelService.CriarArquivoTemporario(".pdf");

                    Log("Incluindo " + paginasAdicionar + " página(s)");

                    using (var concatenar = ConcatenacaoDocumento.Criar(caminhoDestino))
                    {
                        concatenar.PaginaAdicionada += delegate (object o, PaginaAdicionadaEventArgs args)
                        {
                            BackgroundWorker.ReportProgress(args.PaginaGlobal * 100 / paginas);
                        };

                        EventHandler<PaginaParaAdicionarEventArgs> evento;

                        // The first pass keeps only pages numbered below pagina, for example 1 to
                        // 3 when pagina is 4.
                        evento = delegate (object o, PaginaParaAdicionarEventArgs args)
                        {
                            args.Cancelar = pagina <= args.Pagina;
                        };

                        concatenar.PaginaParaAdicionar += evento;
                        concatenar.Adicionar(caminhoOrigem);
                        // Removed before the new files are added, so their pages are not filtered
                        // by the original's page numbers.
                        concatenar.PaginaParaAdicionar -= evento;

                        concatenar.Adicionar(arquivos);

                        // The second pass keeps the complementary pages, pagina and above, for
                        // example 4 to 10. With "Da Última Página" pagina is one past the count,
                        // so this pass writes nothing.
                        evento = delegate (object o, PaginaParaAdicionarEventArgs args)
                        {
                            args.Cancelar = pagina > args.Pagina;
                        };

                        concatenar.PaginaParaAdicionar += evento;
                        concatenar.Adicionar(caminhoOrigem);
                    }

                    Log("Salvando...");

                    // Ordem is the number of files the document already has, so the new file sorts
                    // after them; with 3 existing files it gets 3. The edited file's own record is
                    // not changed.
                    var arquivoDocumento =
                        new ArquivoDocumentoModel
                        {
                            Caminho = caminhoDestino,
                            Descricao = "Novo " + _arquivoDocumento.Descricao,
                            Documento = _documento,
                            Ordem = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == _documento),
                            Publicar = true
                        };

                    // A cancel request that arrives after the output is built still skips the
                    // save, leaving the document's files unchanged.
                    if (BackgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    if (!TentarTransacao(() => Salvar(arquivoDocumento)))
                    {
                        Invoke(new Action(() => MessageBox.Show(ParentForm, "Falha ao incluir páginas!", "Inclusão de páginas", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    }
                }
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }

            return;
        }

        /// <summary>
        /// Copies every original page that is not in the parsed list to a temporary PDF, saves it
        /// as a new file of the document, and calls Sair(true) when the save succeeds.
        /// </summary>
        protected virtual void ExclusaoBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var lista = e.Argument as IEnumerable<int>;
                Log("Carregando...");

                string caminhoOrigem = ArquivoModelService.Abrir(_arquivoDocumento);

                using (var pdfOriginal = new PdfReader(caminhoOrigem))
                {
                    if (BackgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    Log("Contando páginas...");
                    int paginas = 0;
                    // Counts the pages that survive. Numbers in the list above the page count
                    // never match, so they do not affect the total.
                    for (int i = 1; i <= pdfOriginal.NumberOfPages; i++)
                    {
                        if (lista.None(a => a == i))
                        {
                            paginas++;
                        }
                    }

                    // If every page would be removed, nothing is written or saved;
                    // RunWorkerCompleted still calls Sair(false).
                    if (paginas <= 0)
                    {
                        return;
                    }

                    if (BackgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    string caminhoDestino = ArquivoModelService.CriarArquivoTemporario(".pdf");

                    // The logged count is the size of the list, so it includes numbers above the
                    // page count.
                    Log("Excluindo " + lista.Count() + " página(s)...");

                    using (var concatenar = ConcatenacaoDocumento.Criar(caminhoDestino))
                    {
                        concatenar.PaginaAdicionada += delegate (object o, PaginaAdicionadaEventArgs args)
                        {
                            // Here the denominator is the kept-page count rather than the original
                            // total.
                            BackgroundWorker.ReportProgress(args.PaginaGlobal * 100 / paginas);
                        };

                        EventHandler<PaginaParaAdicionarEventArgs> evento;

                        // A page is skipped when its number appears in the list. The handler stays
                        // attached because this is the only pass.
                        evento = delegate (object o, PaginaParaAdicionarEventArgs args)
                        {
                            args.Cancelar = lista.Contains(args.Pagina);
                        };

                        concatenar.PaginaParaAdicionar += evento;

                        concatenar.Adicionar(caminhoOrigem);
                    }

                    if (BackgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    Log("Salvando...");

                    var arquivoDocumento =
                        new ArquivoDocumentoModel
                        {
                            Caminho = caminhoDestino,
                            Descricao = "Novo " + _arquivoDocumento.Descricao,
                            Documento = _documento,
                            Ordem = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == _documento),
                            Publicar = true
                        };

                    if (BackgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    if (TentarTransacao(() => Salvar(arquivoDocumento)))
                    {
                        Sair(true);
                    }
                }
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }

            return;
        }

        /// <summary>
        /// Runs on the UI thread with the integer percentage that the worker reported.
        /// </summary>
        private void BackgroundWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PassoProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Raised after either worker returns, whether it saved, returned early, was cancelled or
        /// caught an exception.
        /// </summary>
        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Sair(false);
        }

        /// <summary>
        /// BeginInvoke posts the title change to the UI thread and returns at once, so the worker
        /// does not wait on the form.
        /// </summary>
        private void Log(string text)
        {
            BeginInvoke(new Action(() =>
            {
                ParentForm.Text = text;
            }));
        }

        #endregion Métodos
    }
}
