/*
 * Builds a printable PDF of the digital signatures on selected documents, and signs their PDF
 * files with a chosen certificate. The print handler flattens the rows' PDF files, reads each
 * file's signatures with PegaAssinaturas and merges only the signed files into one temporary PDF.
 * When a file has more than one signature, a list page from MontaPaginaDeAssinaturas follows it,
 * built from PreparaLogo, PreparaCabecalho and a signature table. The two signing handlers collect
 * PDF files and build the author and employee lists for ObterCertificado. After a confirmation
 * they call AssinarDocumentos, passing false for files without TemChave and true for all files.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using iTextSharp.text.pdf.security;
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NHibernate.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Views.Autores;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Services;
using Document = iTextSharp.text.Document;
using Element = iTextSharp.text.Element;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        [ExcecaoAspect]
        private void ImprimirDocumentosComAssinaturasDigitaisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var linhas = this.ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);

            // With no rows, no temporary file is created and no viewer is opened.
            if (linhas.Count < 1)
                return;

            //Só PDFs
            var extensoes = ".pdf";

            // Files follow the row order and, within a document, their Ordem, so the merged PDF
            // keeps that sequence. Files locked for Usuario are dropped before any file is opened.
            var arquivos = linhas
                .SelectMany(sm => sm.Arquivos.OrderBy(ob => ob.Ordem))
                .Where(w => w.DaMesmaExtensao(extensoes))
                .Where(w => !w.EstaBloqueado(Usuario))
                .ToList();

            //Gerar o arquivo temporário
            string arquivoTemp = ArquivoModelService.CriarArquivoTemporario(".pdf");

            // The using block ends before the process starts, so the concatenation object is
            // disposed before its file is handed to the viewer.
            using (var concatenacaoDocumento = ConcatenacaoDocumento.Criar(arquivoTemp))
            {
                foreach (var arquivo in arquivos)
                {
                    //Adicionar o arquivo do PDF
                    var arquivoCaminho = ArquivoModelService.AbrirTemporario(arquivo);

                    // Signatures come from the temporary copy just opened, not from the stored
                    // model.
                    var assinaturas = PegaAssinaturas(arquivoCaminho);

                    // An unsigned file is left out of the merge entirely, e.g. three PDFs of which
                    // one is unsigned give a two-part result.
                    if (assinaturas.Count == 0)
                        continue;

                    // The signed file goes in first, so its list page, if any, comes right after
                    // it.
                    concatenacaoDocumento.Adicionar(arquivoCaminho);

                    //Montando o PDF das assinaturas
                    if (assinaturas.Count > 1)
                    {
                        // The list page is built only for two or more signatures; a file with
                        // exactly one signature is merged without one.
                        var arquivoAssinaturasCaminho = MontaPaginaDeAssinaturas(arquivo, assinaturas);
                        concatenacaoDocumento.Adicionar(arquivoAssinaturasCaminho);
                    }
                }
            }

            var processo = new Process
            {
                StartInfo = { FileName = arquivoTemp }
            };
            processo.Start();
            // Only the Process object is released; the viewer stays open on the merged PDF.
            processo.Dispose();
        }

        /// <summary>
        /// Writes a new temporary A4 PDF and returns its path, so the caller can append it to the
        /// concatenation.
        /// </summary>
        public string MontaPaginaDeAssinaturas(ArquivoDocumentoModel arquivoDocumento,
            IList<AssinaturaDigital> assinaturas)
        {
            string arquivoTemp = ArquivoModelService.CriarArquivoTemporario(".pdf");

            var document = new Document(PageSize.A4);
            var fs = new FileStream(arquivoTemp, FileMode.Create);
            // The writer must be attached before Open so that everything added afterwards is
            // written to fs.
            PdfWriter.GetInstance(document, fs);

            document.Open();

            //Logo
            document.Add(PreparaLogo());
            document.Add(PreparaCabecalho());

            document.Add(new Paragraph(Environment.NewLine));

            //Título
            document.Add(new Paragraph("Lista de Assinaturas Digitais relacionadas ao Documento")
            {
                Alignment = Element.ALIGN_CENTER,
            });

            // The separator spans 100 percent of the text width.
            LineSeparator separator = new LineSeparator(0f, 100f, BaseColor.Black, Element.ALIGN_LEFT, 1f);
            document.Add(new Chunk(separator));

            document.Add(new Paragraph(Environment.NewLine));

            //Informações do documento
            var font = FontFactory.GetFont(FontFactory.HELVETICA, 12);
            var fontBold = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12);

            var labelDocumento = new Chunk("Documento: ", fontBold);
            // Interpolation turns a null description into empty text instead of throwing.
            var conteudoDocumento = new Chunk($"{arquivoDocumento.Documento.DescricaoCompleta}", font);
            var paragrafoDocumento = new Paragraph()
            {
                labelDocumento,
                conteudoDocumento
            };
            paragrafoDocumento.Alignment = Element.ALIGN_LEFT;
            document.Add(paragrafoDocumento);

            var labelAssunto = new Chunk("Assunto: ", fontBold);
            var conteúdoAssunto = new Chunk($"{arquivoDocumento.Documento.Assunto}", font);
            var paragrafoAssunto = new Paragraph()
            {
                labelAssunto,
                conteúdoAssunto
            };
            // The subject is justified while the document line is left-aligned, so a long subject
            // wraps evenly across the width.
            paragrafoAssunto.Alignment = Element.ALIGN_JUSTIFIED;
            document.Add(paragrafoAssunto);

            document.Add(new Paragraph(Environment.NewLine));

            //Exibir a listagem das assinaturas aqui!
            var dataTable = assinaturas.ToDataTable();

            //Cabeçalho da tabela com as assinaturas
            var pdfTable = new PdfPTable(dataTable.Columns.Count) { WidthPercentage = 100 };
            // The table has one column per DataTable column, and the header row shows the column
            // names on a light gray background.
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                var pdfCell = new PdfPCell(new Phrase(dataTable.Columns[i].ColumnName))
                {
                    HorizontalAlignment = Element.ALIGN_CENTER,
                    VerticalAlignment = Element.ALIGN_CENTER,
                    BackgroundColor = BaseColor.LightGray
                };
                pdfTable.AddCell(pdfCell);
            }

            // Cells are added row by row, and PdfPTable starts a new row after every Columns.Count
            // cells. A DBNull value prints as an empty string.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    var pdfCell = new PdfPCell(new Phrase(dataTable.Rows[i][j].ToString()))
                    {
                        HorizontalAlignment = Element.ALIGN_CENTER,
                        VerticalAlignment = Element.ALIGN_CENTER
                    };
                    pdfTable.AddCell(pdfCell);
                }
            }

            document.Add(pdfTable);

            //Fechando o arquivo!
            document.Close();

            return arquivoTemp;
        }

        /// <summary>
        /// Gathers signatures from two sources, the verified signature fields and the numbered Info
        /// entries, and returns them in one list sorted by date.
        /// </summary>
        private IList<AssinaturaDigital> PegaAssinaturas(string arquivoOrigem)
        {
            var assinaturas = new List<AssinaturaDigital>();

            //Página(s) de assinatura Apanhada do arquivo!
            var pdfReader = new PdfReader(arquivoOrigem);
            var acroFields = pdfReader.AcroFields;

            //Pega o assinante
            foreach (var assinaturaNome in acroFields.GetSignatureNames())
            {
                // A signature whose Verify check fails is skipped silently, so it appears neither
                // in the count nor in the list page.
                PdfPkcs7 pkcs7 = acroFields.VerifySignature(assinaturaNome);

                if (!pkcs7.Verify())
                    continue;

                // The signer name is the CN field of the signing certificate's subject.
                var assinanteNome = PdfPkcs7
                    .GetSubjectFields(pkcs7.SigningCertificate)
                    .GetField("CN");

                var assinatura = new AssinaturaDigital
                {
                    Assinante = assinanteNome,
                    Data = pkcs7.SignDate
                };
                assinaturas.Add(assinatura);
            }

            var informacoesPdf = pdfReader.Info;

            // The matching keys only set how many entries are read; the keys read are rebuilt from
            // a counter. For example, two matches read Assinatura1 and Assinatura2, so a missing
            // number throws at the dictionary lookup.
            var assinaturaKeyResultList = informacoesPdf.Where(item => item.Key.StartsWith("Assinatura") &&
                                                                item.Key.EndsWith("Assinante")).ToList();
            var assinaturaPagina = 1;
            foreach (var assinaturaKeyResult in assinaturaKeyResultList)
            {
                var assinaturaCustom = new AssinaturaDigital
                {
                    Assinante = informacoesPdf[$"Assinatura{assinaturaPagina}.Assinante"],
                    Data = DateTime.Parse(informacoesPdf[$"Assinatura{assinaturaPagina}.Data da Assinatura"])
                };
                assinaturaPagina += 1;

                assinaturas.Add(assinaturaCustom);
            }

            // OrderBy is stable, so signatures with equal dates keep their order, with field
            // signatures before Info entries.
            return assinaturas.OrderBy(ob => ob.Data).ToList();
        }

        /// <summary>
        /// Builds a one-column table at 80 percent width whose single cell holds the client name in
        /// bold 16 points and the site in 12 points, both centered.
        /// </summary>
        private PdfPTable PreparaCabecalho()
        {
            var fontLabel = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 16);
            var font = FontFactory.GetFont(FontFactory.HELVETICA, 12);

            var clienteNome = ServiceLocator.Get<Configuracao2>().ClienteNome;
            var clienteSite = ServiceLocator.Get<Configuracao2>().ClienteSite;

            var headerTable = new PdfPTable(1);
            headerTable.DefaultCell.Border = 1;
            headerTable.WidthPercentage = 80;

            // The explicit cell sets Border to 0, and AddCell with a PdfPCell uses that cell
            // instead of DefaultCell, so the header prints without a border.
            var cell = new PdfPCell
            {
                Border = 0
            };
            cell.AddElement(new Paragraph(clienteNome, fontLabel)
            {
                Alignment = Element.ALIGN_CENTER
            });
            cell.AddElement(new Paragraph(clienteSite, font)
            {
                Alignment = Element.ALIGN_CENTER
            });

            headerTable.AddCell(cell);

            return headerTable;
        }

        /// <summary>
        /// Converts the Brasao image to BMP bytes in memory, because iTextSharp's Image.GetInstance
        /// takes an encoded byte array.
        /// </summary>
        private Image PreparaLogo()
        {
            var brasao = ServiceLocator.Get<Brasao>();

            var bmp = new MemoryStream();
            brasao.Imagem.Save(bmp, ImageFormat.Bmp);
            var logo = Image.GetInstance(bmp.ToArray());
            // An absolute position puts the logo at a fixed spot, not in the flow. With 60 by 60
            // scaling it spans 750 to 810 points up from the bottom of the 842-point A4 page.
            logo.SetAbsolutePosition(50, 750);
            logo.ScaleAbsoluteHeight(60);
            logo.ScaleAbsoluteWidth(60);

            return logo;
        }

        [ExcecaoAspect]
        private void AssinarNãoAssinadosToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unlike the print action, files keep no Ordem sort, and files for which TemChave is
            // true are excluded.
            var arquivos = this.ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView)
                .SelectMany(s => s.Arquivos)
                .Where(w => w.DaMesmaExtensao(".pdf"))
                .Where(w => !w.TemChave())
                .Where(w => !w.EstaBloqueado(Usuario))
                .ToList();

            // With nothing left after filtering, the action ends with no message.
            if (arquivos.None())
                return;

            // EntidadeComparer removes repeats, so an author shared by several files or documents
            // is listed once, sorted by Descricao.
            var autores = arquivos.SelectMany(sm => sm.Documento.Autores.Select(s => s.Autor))
                .Distinct(new EntidadeComparer<AutorModel>())
                .OrderBy(ob => ob.Descricao).ToList();

            // The placeholder goes in at index 0, so it always precedes the sorted authors.
            autores.Insert(0, new AutorModel(TipoAutor.Todos, "Não especificado"));

            var representacao = Usuario.Autores.Select(s => s.Autor).ToList();

            // ToList runs the query first, so sorting by Nome happens in memory. Only employees
            // among the user's authors who have a signature image file are offered.
            var funcionarios = Session.Query<FuncionarioModel>()
                .Where(w => representacao.Contains(w)
                            && w.Arquivos.Any(a => a.TipoArquivo == TipoArquivoAutor.ImagemAssinatura))
                .ToList()
                .OrderBy(ob => ob.Nome);

            //Escolher o certificado
            var certificado = ObterCertificado(autores, funcionarios);

            // A null certificate ends the action before the confirmation box is shown.
            if (certificado == null)
                return;

            var resposta = MessageBox.Show(ParentForm,
                "Tem certeza que deseja assinar digitalmente os PDFs não assinados dos documentos selecionados?",
                "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resposta != DialogResult.Yes)
                return;

            //Assinando!
            var signService = ServiceLocator.Get<SignService>();

            // The balloon appears only when AssinarDocumentos returns true, and it counts files,
            // not documents.
            if (AssinarDocumentos(signService, certificado, arquivos, false))
                ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                    $"{arquivos.Count} documento(s) assinados com êxito.");

        }

        [ExcecaoAspect]
        private void adicionarAssinaturaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // No TemChave filter is applied here, so files that already have a signature are
            // included too. They are signed again, with true passed to AssinarDocumentos.
            var arquivos = this.ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView)
                .SelectMany(s => s.Arquivos)
                .Where(w => w.DaMesmaExtensao(".pdf"))
                .Where(w => !w.EstaBloqueado(Usuario))
                .ToList();

            if (arquivos.None())
                return;

            var autores = arquivos.SelectMany(sm => sm.Documento.Autores.Select(s => s.Autor))
                .Distinct(new EntidadeComparer<AutorModel>())
                .OrderBy(ob => ob.Descricao).ToList();

            autores.Insert(0, new AutorModel(TipoAutor.Todos, "Não especificado"));

            var representacao = Usuario.Autores.Select(s => s.Autor).ToList();

            var funcionarios = Session.Query<FuncionarioModel>()
                .Where(w => representacao.Contains(w)
                            && w.Arquivos.Any(a => a.TipoArquivo == TipoArquivoAutor.ImagemAssinatura))
                .ToList()
                .OrderBy(ob => ob.Nome);

            //Escolher o certificado
            var certificado = ObterCertificado(autores, funcionarios);

            if (certificado == null)
                return;

            var resposta = MessageBox.Show(ParentForm,
                "Tem certeza que deseja adicionar outra assinatura nos PDFs dos documentos selecionados?",
                "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resposta != DialogResult.Yes)
                return;

            //Assinando!
            var signService = ServiceLocator.Get<SignService>();

            if (AssinarDocumentos(signService, certificado, arquivos, true))
                ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                    $"{arquivos.Count} assinaturas adicionadas com êxito.");

        }
    }
}
