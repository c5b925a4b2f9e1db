/*
 * Defines the abstract word-processor document that concrete back ends implement, plus static
 * helpers shared by callers. Creating and loading go through the Construtores table, keyed by file
 * extension; every supported format currently maps to the Aspose.Words implementation. Placeholder
 * filling reflects over a model's public properties and replaces $NAME$, $MAI_NAME$ and $MIN_NAME$
 * codes in one of three targets: a plain string, the open document, or a list of styled items.
 * Those styled items come from ObterCodigos parsing [b]/[i]/[u]/[br] markup, which ToBbCode can
 * first produce from RTF. Separate static helpers print through the Windows shell, and use
 * iTextSharp to stamp page labels on a PDF or extract a single page from one.
 */
#region Using Directives

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto.Models.Variaveis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

#endregion

namespace Cydebex.Siscam.Texto
{
    /// <summary>
    /// Instances come from Criar or Carregar and are disposable, so callers wrap them in using, as
    /// Extrair does.
    /// </summary>
    public abstract class DocumentoTexto : IDisposable
    {

        /// <summary>
        /// Maps a lower-case extension, dot included, to a factory taking the path, a create flag
        /// and a read-only flag. Criar passes true for create and Carregar passes false. Supporting
        /// a new format means adding an entry here.
        /// </summary>
        public static readonly Dictionary<String, Func<String, Boolean, Boolean, DocumentoTexto>>
            Construtores = new Dictionary<String, Func<String, Boolean, Boolean, DocumentoTexto>>
        {
            {".odt",  (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) },
            {".docx", (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) },
            {".doc",  (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) },
            {".rtf",  (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) },
            {".htm",  (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) },
            {".html", (arquivo, criar, somenteLeitura) => new AsposeWordsDocumentoTexto(arquivo, criar) }
            };

        #region Properties

        private static IDocumentoTextoConversor _conversor;
        /// <summary>
        /// When nothing has been assigned, the converter is created on first read; assigning
        /// replaces it for every later caller in the process.
        /// </summary>
        public static IDocumentoTextoConversor Conversor
        {
            get { return _conversor ?? (_conversor = new AsposeWordsDocumentoTextoConversor()); }
            set { _conversor = value; }
        }
        /// <summary>
        /// Path the document was opened from or created at; Imprimir requires it to exist on disk.
        /// </summary>
        protected String Arquivo;

        #endregion

        #region Constructors

        protected DocumentoTexto()
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the embedded blank-document resource to the path, overwriting any existing file.
        /// </summary>
        public static void CriarExemplo(String arquivo)
        {
            File.WriteAllBytes(arquivo, Resource.DocumentoBranco);
        }

        public abstract void DefinirNumeracaoInicial(int pagina);

        public abstract Boolean SobrescreverTexto(string texto, string textoSobrescrever);

        public abstract Boolean SobrescreverImagem(string texto, Image bitmap);

        public abstract void SobrescreverTexto(string texto, IEnumerable<DocumentoTextoItem> itens);

        public abstract void RemoverCarimbo();

        public abstract void GerarCarimbo(string texto, Font font, Color color, int altura = 0);

        public abstract void Salvar();

        public abstract void Salvar(String arquivo);

        /// <summary>
        /// Prints through the shell "PrintTo" verb instead of rendering itself, so the program
        /// associated with the file type does the printing. The dialog is never shown here; only
        /// its printer name is used. When none is passed, a temporary one is created and disposed,
        /// and its settings name the default printer.
        /// </summary>
        public virtual void Imprimir(PrintDialog pd = null)
        {
            if (!File.Exists(this.Arquivo))
                throw new FileNotFoundException();

            if (pd == null)
            {
                using (pd = new PrintDialog())
                {
                    Imprimir(pd, this.Arquivo);
                }
            }
            else
            {
                Imprimir(pd, this.Arquivo);
            }
        }

        /// <summary>
        /// Starts the verb and returns at once without waiting for the job. The printer name is
        /// quoted so a name with spaces passes as one argument.
        /// </summary>
        private static void Imprimir(PrintDialog pd, String arquivo)
        {
            var start = new ProcessStartInfo(arquivo)
                            {
                                Verb = "PrintTo",
                                Arguments = String.Format("\"{0}\"", pd.PrinterSettings.PrinterName),
                                CreateNoWindow = true,
                                WindowStyle = ProcessWindowStyle.Hidden
                            };

            Process.Start(start);
        }

        public abstract void Dispose();

        ///<summary>
        /// Extrair texto do documento.
        ///</summary>
        ///<param name="arquivo">Nome do arquivo a ser lido</param>
        ///<param name="extensao">Extensão para selecionar o conversor (opcional)</param>
        ///<param name="somenteLeitura">Indica se é somente de leitura</param>
        public static string Extrair(String arquivo, String extensao = null, Boolean somenteLeitura = false)
        {
            // The document is disposed even if text extraction throws.
            using (var doc = Carregar(arquivo, extensao, somenteLeitura))
            {
                return doc.ExtrairTexto();
            }
        }

        public abstract string ExtrairTexto();

        public abstract void TextoParagrafo(String texto, int indice, PosicaoParagrafo posicao = PosicaoParagrafo.Antes);

        public abstract string ExtrairParagrafo(int indice);

        public abstract int TotalParagrafos();

        ///<summary>
        /// Cria documento de texto.
        ///</summary>
        ///<param name="arquivo">Nome do arquivo</param>
        public static DocumentoTexto Criar(String arquivo)
        {
            // The extension is lower-cased before lookup, so "Modelo.DOCX" resolves to the ".docx"
            // entry. An unknown extension throws NotImplementedException before any factory runs.
            var extensao = ArquivoService.ObterExtensaoSegura(arquivo).ToLower();

            if (!Construtores.ContainsKey(extensao))
                throw new NotImplementedException(
                    "Formato de arquivo não suportado");

            return Construtores[extensao].Invoke(arquivo, true, false);
        }

        public static DocumentoTexto Carregar(String arquivo, String extensao = null, Boolean somenteLeitura = false)
        {
            // A supplied extension overrides the one in the path, so a file can be read as a
            // chosen format whatever its name ends with.
            if (String.IsNullOrEmpty(extensao))
                extensao = ArquivoService.ObterExtensaoSegura(arquivo);

            // As in Criar, the extension is lower-cased before lookup, so "Modelo.DOCX" resolves
            // to the ".docx" entry.
            extensao = extensao.ToLower();
            if (!Construtores.ContainsKey(extensao))
                throw new NotImplementedException(
                    "Formato de arquivo não suportado");

            return Construtores[extensao].Invoke(arquivo, false, somenteLeitura);
        }

        public abstract DocumentoTextoTabela CriarTabela(int linhas, int colunas);

        public abstract void Escrever(DocumentoTextoItem item);

        public abstract void InserirQuebraPagina();

        public abstract void InserirDocumento(string arquivo);

        #region TrocarVariaveis

        /// <summary>
        /// Replaces codes in a plain string using every public instance property of view. The value
        /// goes through string concatenation, so null becomes empty and dates or numbers follow the
        /// current culture. For a property Numero, "$NUMERO$" gets its value; with maiMin,
        /// "$MAI_NUMERO$" and "$MIN_NUMERO$" get the upper- and lower-case forms. Codes are matched
        /// case-sensitively, so "$numero$" stays.
        /// </summary>
        public static String TrocarVariavies(String texto, BaseModel view, Boolean maiMin = false)
        {
            var properties = view.GetType().GetProperties(BindingFlags.Public
                                                          | BindingFlags.Instance
                                                          | BindingFlags.SetProperty);

            foreach (var property in properties)
            {
                var valor = property.GetValue(view, null) + String.Empty;

                var codigo = "$" + property.Name.ToUpper() + "$";

                texto = texto.Replace(codigo, valor);

                if (maiMin)
                {
                    codigo = "$MAI_" + property.Name.ToUpper() + "$";

                    texto = texto.Replace(codigo, valor.ToUpper());

                    codigo = "$MIN_" + property.Name.ToUpper() + "$";

                    texto = texto.Replace(codigo, valor.ToLower());

                    // The model's own hook runs only in maiMin mode, after each property's
                    // replacements, so it sees text in which the standard codes already hold
                    // values.
                    texto = view.TrocarVariaveis(texto);
                }
            }

            return texto;
        }

        /// <summary>
        /// Applies the same substitution to the open document, one SobrescreverTexto call per code,
        /// with case variants on by default. The model's hook then runs once at the end and
        /// receives the document itself.
        /// </summary>
        public void TrocarVariaveis(BaseModel view, Boolean maiMin = true)
        {
            var properties = view.GetType().GetProperties(BindingFlags.Public
                                                          | BindingFlags.Instance
                                                          | BindingFlags.SetProperty);

            foreach (var property in properties)
            {
                var valor = property.GetValue(view, null) + String.Empty;

                var codigo = "$" + property.Name.ToUpper() + "$";

                SobrescreverTexto(codigo, valor);

                if (!maiMin)
                    continue;

                codigo = "$MAI_" + property.Name.ToUpper() + "$";

                SobrescreverTexto(codigo, valor.ToUpper());

                codigo = "$MIN_" + property.Name.ToUpper() + "$";

                SobrescreverTexto(codigo, valor.ToLower());
            }

            view.TrocarVariaveis(this);
        }

        /// <summary>
        /// Builds styled runs from a template. Input starting exactly with "{\rtf" is first turned
        /// into tag markup; ObterCodigos then splits it into runs with bold, italic and underline
        /// flags, and each run's Valor has its codes replaced in place. Only text changes, so a
        /// value inherits the style of the run holding its code. A code split across two runs, as
        /// in "$NU[b]MERO$", is not replaced.
        /// </summary>
        public IEnumerable<DocumentoTextoItem> TrocarVariaveis(String padrao, BaseModel view, Boolean maiMin = false)
        {
            if (padrao.IndexOf("{\\rtf", StringComparison.InvariantCulture) == 0)
                padrao = ToBbCode(padrao);

            var itens = ObterCodigos(padrao);

            var properties = view.GetType().GetProperties(BindingFlags.Public
                                                          | BindingFlags.Instance
                                                          | BindingFlags.SetProperty);

            foreach (var property in properties)
            {
                var codigo = "$" + property.Name.ToUpper() + "$";

                var valor = property.GetValue(view, null) + String.Empty;

                // The model hook is applied to every item on each property pass, so it runs once
                // per property.
                foreach (var item in itens)
                {
                    item.Valor = view.TrocarVariaveis(item.Valor);
                }

                foreach (var item in itens.Where(item => item.Valor.Contains(codigo)))
                {
                    item.Valor = item.Valor.Replace(codigo, valor);
                }

                if (!maiMin)
                    continue;

                codigo = "$MAI_" + property.Name.ToUpper() + "$";

                foreach (var item in itens.Where(item => item.Valor.Contains(codigo)))
                {
                    item.Valor = item.Valor.Replace(codigo, valor.ToUpper());
                }

                codigo = "$MIN_" + property.Name.ToUpper() + "$";

                foreach (var item in itens.Where(item => item.Valor.Contains(codigo)))
                {
                    item.Valor = item.Valor.Replace(codigo, valor.ToLower());
                }
            }

            return itens;
        }

        #endregion

        #region RTFtoBBCode

        /// <summary>
        /// Converts a small subset of RTF to the tag markup ObterCodigos reads. Each match is one
        /// control word plus the plain text after it, up to the next backslash or brace. The
        /// control word picks a tag, and the trailing text is kept or dropped. With no control
        /// words at all, the input comes back unchanged.
        /// </summary>
        public static String ToBbCode(String rtf)
        {
            // For "\b Ola\b0 mundo\par\r\n" the matches are "\b Ola", "\b0 mundo" and "\par\r\n",
            // giving "[b]Ola[/b]mundo[br]" before the final trim.
            var matches = Regex.Matches(rtf, @"((\\(.+?)\b[^\\{}]*))", RegexOptions.Multiline);

            if (matches.Count <= 0)
                return rtf;

            var result = String.Empty;

            foreach (var match in matches.Cast<Match>())
            {
                var value = match.Value;
                // The control word ends at the first space or line break. That one delimiter is
                // consumed; the rest of the match is the text.
                var index = value.IndexOfAny(new[] { ' ', '\r', '\n' });

                var current = (index > -1) ? value.Substring(0, index) : value;

                var whole = value;

                value = (index > -1) ? value.Substring(index + 1) : String.Empty;

                //Simple conversion based on the tag
                switch (current.Substring(1))
                {
                    case "b":
                        result += "[b]";
                        break;
                    case "b0":
                        result += "[/b]";
                        break;
                    case "i":
                        result += "[i]";
                        break;
                    case "i0":
                        result += "[/i]";
                        break;
                    case "ul":
                        result += "[u]";
                        break;
                    case "ulnone":
                        result += "[/u]";
                        break;
                    case "par":
                        result += "[br]";
                        // Drops the line feed after the delimiter: for "\par\r\n" the delimiter is
                        // "\r", and this removes the "\n". Text after "\par " is kept whole.
                        value = value.TrimStart('\n');
                        break;
                    case "'":
                    // A bare "\'" and fs20 emit no tag but keep their trailing text.
                    case "fs20":
                        break;
                    default:
                        // For a \'hh escape, the two hex digits become one byte. That byte is
                        // paired with a zero high byte and decoded as UTF-16, so "\'e9" yields
                        // U+00E9 "é", followed by the text after the four-character escape. Any
                        // other control word drops its trailing text.
                        if (current[1] == '\'')
                        {
                            var decimalValues = new byte[] { byte.Parse("" + current[2] + current[3], System.Globalization.NumberStyles.HexNumber), 0 };
                            value = Encoding.Unicode.GetString(decimalValues) + whole.Substring(4);
                        }
                        else value = String.Empty;
                        break;
                }
                result += value;
            }

            // Removes the last four characters, the length of "[br]", so the closing \par in the
            // example above adds no break. A result shorter than four characters makes Remove
            // throw ArgumentOutOfRangeException.
            result = result.Remove(result.Length - 4);

            return result;
        }

        #endregion

        /// <summary>
        /// Renders text running vertically. The text is measured on a screen Graphics, and the
        /// bitmap is made altura wide and as tall as the measured text width. The string is drawn
        /// turned a quarter clockwise, centred across the width, on a transparent background.
        /// Text measuring 240x18 with altura 0 gives an 18x240 bitmap drawn at x = 9. The caller
        /// owns the returned bitmap.
        /// </summary>
        protected Bitmap GerarBitmap(String texto, Font font,
            Color color, Int32 altura)
        {
            var g = Graphics.FromHwnd(IntPtr.Zero);

            var textSize = g.MeasureString(texto, font);

            if (altura == 0)
                altura = (int)textSize.Height;

            var bitmap = new Bitmap(altura, (int)textSize.Width, PixelFormat.Format32bppArgb);

            using (g = Graphics.FromImage(bitmap))
            {
                var stringFormat = new StringFormat
                {
                    LineAlignment = StringAlignment.Center
                };

                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // A quarter turn clockwise about the top centre makes the text run down the
                // bitmap, as StringFormatFlags.DirectionVertical draws it; libgdiplus (Mono)
                // ignores that flag.
                g.TranslateTransform(bitmap.Width >> 1, 0);
                g.RotateTransform(90);

                g.DrawString(texto, font, new SolidBrush(color), 0, 0, stringFormat);
            }

            return bitmap;
        }

        /// <summary>
        /// Tokenizes tag markup with a state machine. State 0 starts a token, 1 reads an opening
        /// tag name, 5 a closing one, and 4 plain text. States 3, 6 and 7 act on what was read,
        /// then step index back so the current character is read again from state 0. Tags are
        /// counted so nesting works: a run is bold while the b count is above zero. Unknown tags
        /// throw "Token inválido!", and g is accepted but sets no flag.
        /// </summary>
        protected List<DocumentoTextoItem> ObterCodigos(String texto)
        {
            var state = 0;

            var exp = String.Empty;

            var tags = new Dictionary<String, Int32>
            {
                {"b", 0}, {"i", 0}, {"u", 0}, {"g", 0}
            };

            var itens = new List<DocumentoTextoItem>();

            // "[b]Ola[/b] mundo" yields "Ola" bold and then " mundo" plain.
            var index = 0;
            var c = '\0';

            while (index < texto.Length)
            {
                c = texto[index++];

                var append = false;

                switch (state)
                {
                    case 0:
                        exp = String.Empty;
                        if (c == '[')
                        { state = 1; }
                        else
                        {
                            append = true;
                            state = 4;
                        }
                        break;
                    case 1:
                        if (c == '/')
                        { state = 5; }
                        else if (c == ']')
                        { state = 3; }
                        else
                        { append = true; }
                        break;
                    case 2:
                        if (c == ']')
                        { state = 3; }
                        else
                        { append = true; }
                        break;
                    case 3:
                        // Any tag containing "br" is a line break, and "[br=3]" adds three
                        // DocumentoTextoQuebra items. Only a single digit counts, because the
                        // length must be exactly 4, so "[br=12]" adds one. A count of zero still
                        // adds one, and a non-digit after "=" makes int.Parse throw.
                        if (exp.IndexOf("br", StringComparison.InvariantCulture) > -1)
                        {
                            var qtd = 1;

                            if (exp.Length == 4 && exp[2] == '=')
                            {
                                qtd = int.Parse(exp.Substring(3));
                            }

                            if (qtd <= 0) qtd = 1;

                            for (var i = 0; i < qtd; i++)
                            {
                                itens.Add(new DocumentoTextoQuebra());
                            }
                        }
                        else
                        {
                            if (!tags.ContainsKey(exp))
                                throw new Exception("Token inválido!");

                            tags[exp]++;
                        }
                        // Pushes back the character that followed "]" so it starts the next token.
                        index--;
                        state = 0;
                        break;
                    case 4:
                        if (c != '[')
                        { append = true; }
                        else
                        {
                            // A "[" ends the text run and is pushed back. State 6 emits the run,
                            // then state 0 reads the "[" again.
                            index--;
                            state = 6;
                        }
                        break;
                    case 5:
                        if (c == ']')
                        { state = 7; }
                        else
                        { append = true; }
                        break;
                    case 6:
                        itens.Add(new DocumentoTextoItem
                        {
                            Estilos = new DocumentoTextoItem.Flags
                            {
                                Negrito = tags["b"] > 0, 
                                Italico = tags["i"] > 0, 
                                Sublinhado = tags["u"] > 0
                            },
                            Valor = exp
                        });
                        index--;
                        state = 0;
                        break;
                    case 7:
                        if (!tags.ContainsKey(exp))
                            throw new Exception("Token inválido!");

                        tags[exp]--;

                        // A close without a matching open leaves the count at zero rather than
                        // negative.
                        if (tags[exp] < 0)
                            tags[exp] = 0;
                        index--;
                        state = 0;
                        break;
                }
                if (append)
                    exp += c;
            }

            // A tag is only acted on when the next character is read, so a tag at the very end is
            // handled here: a final break is added, and a final style tag has no effect. Otherwise
            // the pending text is emitted; empty input yields one item with an empty Valor.
            if (c == ']')
            {
                if (exp.IndexOf("br", StringComparison.InvariantCulture) > -1)
                {
                    var qtd = 1;

                    if (exp.Length == 4 && exp[2] == '=')
                    {
                        qtd = int.Parse(exp.Substring(3));
                    }

                    if (qtd <= 0) qtd = 1;

                    for (var i = 0; i < qtd; i++)
                    {
                        itens.Add(new DocumentoTextoQuebra());
                    }
                }
            }
            else
            {
                itens.Add(new DocumentoTextoItem
                              {
                                  Estilos = new DocumentoTextoItem.Flags
                                                {
                                                    Negrito = tags["b"] > 0,
                                                    Italico = tags["i"] > 0,
                                                    Sublinhado = tags["u"] > 0
                                                },
                                  Valor = exp
                              });
            }
            return itens;
        }

        /// <summary>
        /// Writes a copy of origem to destino, replacing any existing file, with a label drawn on
        /// every page. Labels come from TemplateVersaoPagina with a running number from inicial and
        /// total, or the page count when total is negative: with inicial = 5 on three pages, the
        /// calls are (5, 3), (6, 3) and (7, 3). The stamper runs in append mode, so the labels are
        /// added as an incremental update after the original bytes.
        /// </summary>
        public static String InserirNumeroPaginaPdf(String origem, string destino, Configuracao2 configuracao, Int32 inicial = 1, Int32 total = -1)
        {
            var saida = ArquivoService.CriarArquivoTemporario(".pdf");

            try
            {
                using (var reader = new PdfReader(origem))
                {
                    using (var stream = File.Open(destino, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        using (var stamper = new PdfStamper(reader, stream, '\0', true))
                        {
                            for (var i = 1; i <= reader.NumberOfPages; i++)
                            {
                                // The size with rotation applied sets the anchor 35 points left of
                                // the right edge and 15 points above the bottom.
                                var pageSize = reader.GetPageSizeWithRotation(i);

                                var cb = stamper.GetOverContent(i);

                                cb.BeginText();

                                // Helvetica is a standard font and is not embedded.
                                cb.SetFontAndSize(BaseFont.CreateFont("Helvetica", "Cp1252", false), 11);
                                cb.ShowTextAligned(Element.ALIGN_RIGHT,
                                    configuracao.TemplateVersaoPagina(inicial++, total < 0 ? reader.NumberOfPages : total),
                                    pageSize.Right - 35f, 15f, 0);

                                cb.EndText();
                            }

                            ArquivoService.ExcluirSeguro(saida);
                            return destino;
                        }
                    }
                }
            }

            catch
            {
                // On any failure the temporary path is deleted and the original exception is
                // rethrown.
                ArquivoService.ExcluirSeguro(saida);
                throw;
            }
        }

        /// <summary>
        /// Copies one page, numbered from 1, of the PDF in arquivo into a new temporary file and
        /// returns that path; the caller owns the file. On any failure the file is deleted and the
        /// exception is rethrown.
        /// </summary>
        public static String ExtrairPaginaPdf(Stream arquivo, int pagina)
        {
            var saida = ArquivoService.CriarArquivoTemporario(".pdf");
            try
            {

                using (var document = new Document(PageSize.A4))
                {
                    using (var stream = new FileStream(saida, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        using (var writer = new PdfSmartCopy(document, stream))
                        {
                            document.Open();

                            using (var reader = new PdfReader(arquivo))
                            {
                                writer.AddPage(writer.GetImportedPage(reader, pagina));
                                reader.Close();
                            }

                            writer.Close();
                            document.Close();
                            stream.Close();
                        }
                    }
                }

            }
            catch
            {
                ArquivoService.ExcluirSeguro(saida);
                throw;
            }

            return saida;
        }

        #endregion
    }
}
