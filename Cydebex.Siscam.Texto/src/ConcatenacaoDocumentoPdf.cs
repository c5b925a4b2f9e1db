/*
 * Merges files into one A4 PDF, written with PdfSmartCopy to a file created in the constructor.
 * Each extension maps to a converter that turns the source into a PdfReaderEx. Word-processing and
 * HTML files pass through Aspose.Words to a temporary PDF, images and TIFF frames are laid out on
 * A4 pages, and PDFs are copied with renamed form fields. Adicionar copies the reader's pages one
 * by one, asks PaginaParaAdicionar whether to skip each page and reports each page it adds.
 * Dispose must run to close the document and finish the output file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.codec;

namespace Cydebex.Siscam.Texto
{
    internal class ConcatenacaoDocumentoPdf : ConcatenacaoDocumento
    {
        private readonly iTextSharp.text.Document _document;
        private readonly Stream _stream;
        private readonly PdfSmartCopy _copy;
        private bool _disposed;
        /// <summary>
        /// Page number in the merged output. It starts at 1 and advances only when a page is
        /// actually copied.
        /// </summary>
        private int _paginaGlobal = 1;

        /// <summary>
        /// Keys must match the extension exactly; a file whose extension is not listed is announced
        /// but not added.
        /// </summary>
        private readonly Dictionary<string, IConcatenacaoDocumentoPdfComandoConversor> _comandos = new Dictionary<string, IConcatenacaoDocumentoPdfComandoConversor>
        {
            {".rtf", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".doc", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".docx", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".odt", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".htm", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".html", new ConcatenacaoDocumentoPdfComandoConversorAspose()},
            {".pdf", new ConcatenacaoDocumentoPdfComandoConversorPdf()},
            {".jpg", new ConcatenacaoDocumentoPdfComandoConversorImagem()},
            {".jpeg", new ConcatenacaoDocumentoPdfComandoConversorImagem()},
            {".gif", new ConcatenacaoDocumentoPdfComandoConversorImagem()},
            {".bmp", new ConcatenacaoDocumentoPdfComandoConversorImagem()},
            {".png", new ConcatenacaoDocumentoPdfComandoConversorImagem()},
            {".tiff", new ConcatenacaoDocumentoPdfComandoConversorTiff()},
            {".tif", new ConcatenacaoDocumentoPdfComandoConversorTiff()}
        };
        /// <summary>
        /// 1-based position of the source file. It advances once per file with a known extension,
        /// even when every page is cancelled. After a.pdf with 3 pages and then b.png, b.png's page
        /// carries index 2, source page 1 and output page 4.
        /// </summary>
        private int _indiceGlobal = 1;

        public ConcatenacaoDocumentoPdf(string arquivo)
        {
            _document = new iTextSharp.text.Document(PageSize.A4);
            _stream = new FileStream(arquivo, FileMode.Create, FileAccess.Write, FileShare.None);
            _copy = new PdfSmartCopy(_document, _stream);

            // The document is opened at once because the first Adicionar copies pages into it.
            _document.Open();
        }

        /// <summary>
        /// Closing the document writes the end of the PDF and is checked on every call. The copy,
        /// stream and document are released only once, guarded by _disposed.
        /// </summary>
        public override void Dispose()
        {
            if (_document.IsOpen())
                _document.Close();

            if (_disposed)
                return;

            _copy.Dispose();

            _stream.Dispose();

            _document.Dispose();

            _disposed = true;
        }

        public override void Adicionar(string documento, string extensao)
        {
            // Raised for every file before the extension is checked, so unknown types are still
            // announced.
            OnDocumentoAdicionado(new DocumentoAdicionadoEventArgs(documento));

            if (_comandos.ContainsKey(extensao))
            {
                using (var reader = _comandos[extensao].Converter(documento))
                {
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        var arg = new PaginaParaAdicionarEventArgs(_indiceGlobal, reader.Arquivo, _paginaGlobal, i);

                        OnPaginaParaAdicionar(arg);

                        // A handler that sets Cancelar drops this source page. _paginaGlobal does
                        // not advance, so the next kept page takes its number.
                        if (!arg.Cancelar)
                        {
                            _copy.AddPage(_copy.GetImportedPage(reader, i));

                            OnPaginaAdicionada(new PaginaAdicionadaEventArgs(_indiceGlobal, reader.Arquivo, _paginaGlobal, i));

                            _paginaGlobal++;
                        }
                    }

                    reader.Close();
                }
                _indiceGlobal++;
            }
        }
    }

    internal class ConcatenacaoDocumentoPdfComandoConversorAspose : ConcatenacaoDocumentoPdfComandoConversorPdf
    {
        public override PdfReaderEx Converter(string arquivo)
        {
            // Aspose.Words saves the source as a temporary PDF. The PDF converter copies that into
            // its own temporary file, so the first one can be deleted in finally.
            var tempPath = Cydebex.Siscam.Dados.Servicos.ArquivoModelService.CriarArquivoTemporario(".pdf");

            try
            {
                new AsposeWordsDocumentoTexto(arquivo).Salvar(tempPath);

                return base.Converter(tempPath);
            }
            finally
            {
                ArquivoService.ExcluirSeguro(tempPath);
            }
        }
    }

    internal class ConcatenacaoDocumentoPdfComandoConversorImagem : IConcatenacaoDocumentoPdfComandoConversor
    {
        public PdfReaderEx Converter(string arquivo)
        {
            using (var document = new Document(PageSize.A4))
            {
                using (var stream = new MemoryStream())
                {
                    // PdfWriter ties the document to the memory stream, and closing the document
                    // writes the finished PDF into it.
                    PdfWriter.GetInstance(document, stream);

                    document.Open();

                    using (var bitmap = new System.Drawing.Bitmap(arquivo))
                    {
                        var image = iTextSharp.text.Image.GetInstance((byte[])new System.Drawing.ImageConverter().ConvertTo(bitmap, typeof(byte[])));

                        document.NewPage();
                        document.AddImage(image);
                    }
                    document.Close();

                    // ToArray is called after Close; MemoryStream.ToArray still works once the
                    // stream is closed.
                    return new PdfReaderEx(stream.ToArray(), arquivo);
                }
            }
        }
    }

    internal class ConcatenacaoDocumentoPdfComandoConversorPdf : IConcatenacaoDocumentoPdfComandoConversor
    {
        public virtual PdfReaderEx Converter(string arquivo)
        {
            var tempFile = ArquivoService.CriarArquivoTemporario(".pdf");

            using (var fileStream = File.Create(tempFile))
            {
                using (var reader = new PdfReader(arquivo))
                {
                    using (var stamper = new PdfStamper(reader, fileStream))
                    {
                        var acroFields = stamper.AcroFields;

                        // Keys are copied with ToList before renaming. Each field gets a new GUID
                        // name, so sources that share field names do not end up sharing them in
                        // the merge.
                        foreach (var key in acroFields.Fields.Keys.ToList())
                            acroFields.RenameField(key, System.Guid.NewGuid().ToString());

                        stamper.Close();

                        reader.Close();
                    }
                }
            }

            return new PdfReaderEx(tempFile, true);
        }
    }

    internal class ConcatenacaoDocumentoPdfComandoConversorTiff : IConcatenacaoDocumentoPdfComandoConversor
    {
        public PdfReaderEx Converter(string arquivo)
        {
            var imageFile = new RandomAccessFileOrArray(arquivo);
            try
            {
                // TIFF frames are counted and then read 1-based, one per A4 page.
                var numberOfPages = TiffImage.GetNumberOfPages(imageFile);

                using (var document = new Document(PageSize.A4))
                {
                    using (var stream = new MemoryStream())
                    {
                        PdfWriter.GetInstance(document, stream);

                        document.Open();

                        for (int i = 1; i <= numberOfPages; i++)
                        {
                            var image = TiffImage.GetTiffImage(imageFile, i);

                            document.NewPage();
                            document.AddImage(image);
                        }

                        document.Close();

                        return new PdfReaderEx(stream.ToArray(), arquivo);
                    }
                }
            }
            finally
            {
                imageFile.Close();
            }
        }
    }

    internal class ConcatenacaoDocumentoPdfComandoConversorWordInterop : ConcatenacaoDocumentoPdfComandoConversorPdf
    {
        /// <summary>
        /// Follows the Aspose route, except that DocumentoTexto.Conversor makes the temporary PDF.
        /// </summary>
        public override PdfReaderEx Converter(string arquivo)
        {
            var tempPath = Cydebex.Siscam.Dados.Servicos.ArquivoModelService.CriarArquivoTemporario(".pdf");

            DocumentoTexto.Conversor.Converter(arquivo, tempPath);

            try
            {
                return base.Converter(tempPath);
            }
            finally
            {
                ArquivoService.ExcluirSeguro(tempPath);
            }
        }
    }
}
