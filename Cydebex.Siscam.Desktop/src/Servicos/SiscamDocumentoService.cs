/*
 * Prints document labels from stored templates and stamps protocol text onto documents. Every
 * print overload follows the same path: it shows a print dialog unless one is passed in, fills the
 * template with data from the document and its protocol or routing step, and then either renders
 * HTML to bitmaps or sends raw text to the printer. The batch overloads show the dialog once and
 * hand the same dialog to the single-document overloads, so every document goes to one printer
 * with one copy count. The thermal text path may also fill in the client's short name on the
 * shared configuration object.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Servicos
{
    /// <summary>
    /// Keeps the configuration and the signed-in user given at construction, and uses them for the
    /// $CLIENTE$ and $USUARIO$ placeholders and for the protocol stamp.
    /// </summary>
    public class SiscamDocumentoService
    {
        /// <summary>
        /// The thermal text path can write ClienteNomeCurto into this object, so anything else that
        /// holds the same configuration sees the derived short name afterwards.
        /// </summary>
        private readonly Configuracao2 _configuracao;
        /// <summary>
        /// May be null; $USUARIO$ then becomes empty, and the user is also passed as is to the
        /// stamp builder.
        /// </summary>
        private readonly UsuarioModel _usuario;

        public SiscamDocumentoService(Configuracao2 configuracao, UsuarioModel usuario)
        {
            _configuracao = configuracao;
            _usuario = usuario;
        }

        /// <summary>
        /// Prints one document with an HTML template. The stored template bytes are decoded, the
        /// document variables are substituted, and the result is rendered at the template's width,
        /// height and DPI. When Agrupar is set, every copy is stacked into one tall image and
        /// printed as a single page.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaHtmlModel etiquetaHtml, DocumentoModel documento, PrintDialog pd = null)
        {
            // A dialog passed in by a batch overload is used as is, so no second prompt appears
            // and its printer and copy count carry over.
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaHtml.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaHtml.Impressora;

                // Cancelling ends the call without printing anything.
                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            Encoding origem;
            // Codificacao only chooses how the stored template bytes are read back into text; for
            // HTML, any other value falls back to UTF-8.
            switch (etiquetaHtml.Codificacao)
            {
                case CodificacaoEtiquetaTermica.Iso88591:
                    origem = Encoding.GetEncoding("iso-8859-1");
                    break;

                case CodificacaoEtiquetaTermica.Cp850:
                    origem = Encoding.GetEncoding(850);
                    break;

                default:
                    origem = Encoding.UTF8;
                    break;
            }

            // Grouped mode renders the label once and reuses that bitmap, so every copy in a group
            // is the same image.
            if (etiquetaHtml.Agrupar)
            {
                var listaBitmaps = new List<System.Drawing.Bitmap>();
                var documentoModel = new Texto.Models.Variaveis.DocumentoModel(documento);

                var printer = new HtmlPrinterLabel(
                        DocumentoTexto.TrocarVariavies(origem.GetString(etiquetaHtml.Codigo), documentoModel, true),
                        etiquetaHtml.Largura, etiquetaHtml.Altura, etiquetaHtml.Dpi);

                var bitmap = printer.ToBitmap();

                // The same bitmap instance is added once per requested copy, so with Copies = 3
                // the list holds three references to one image.
                for (int i = 0; i < pd.PrinterSettings.Copies; i++)
                    listaBitmaps.Add(bitmap);

                var combined = listaBitmaps.VerticalCombine();

                // Width and height are treated as centimetres and converted to hundredths of an
                // inch, truncated. With Largura 10 and Altura 5 this gives 393 wide and 196 per
                // label, and with 3 copies the height is 196 × 3 = 588.
                pd.PrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", (int)(etiquetaHtml.Largura / 2.54f * 100f), ((int)(etiquetaHtml.Altura / 2.54f * 100f)) * (pd.PrinterSettings.Copies));
                // The stacked image already holds every copy, so the printer's copy count goes
                // back to 1. Without this step each copy would be printed Copies times over.
                pd.PrinterSettings.Copies = 1;
                combined.Print(pd.PrinterSettings);
                combined.Dispose();
                bitmap.Dispose();
            }
            else
            {
                var documentoModel = new Texto.Models.Variaveis.DocumentoModel(documento);

                var printer = new HtmlPrinterLabel(
                        DocumentoTexto.TrocarVariavies(origem.GetString(etiquetaHtml.Codigo), documentoModel, true),
                        etiquetaHtml.Largura, etiquetaHtml.Altura, etiquetaHtml.Dpi);

                // Here the page is one label tall, and Copies is left as it is when the settings
                // reach the label printer.
                pd.PrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", (int)(etiquetaHtml.Largura / 2.54f * 100f), (int)(etiquetaHtml.Altura / 2.54f * 100f));
                printer.Print(pd.PrinterSettings);
            }
        }

        /// <summary>
        /// Prints one document with a plain-text template. The template is decoded with the chosen
        /// code page, document variables are substituted, and the text is sent raw to the selected
        /// printer.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaTextoPlanoModel etiquetaTermica, DocumentoModel documento, PrintDialog pd = null)
        {
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaTermica.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaTermica.Impressora;

                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            Encoding encoding;
            switch (etiquetaTermica.Codificacao)
            {
                case CodificacaoEtiquetaTermica.Iso88591:
                    encoding = Encoding.GetEncoding("iso-8859-1");
                    break;

                case CodificacaoEtiquetaTermica.Cp850:
                    encoding = Encoding.GetEncoding(850);
                    break;

                default:
                    // For plain text, any other encoding value falls back to the system's ANSI
                    // code page, not to UTF-8 as the HTML path does.
                    encoding = Encoding.Default;
                    break;
            }

            var documentoModel = new Texto.Models.Variaveis.DocumentoModel(documento);
            var texto = DocumentoTexto.TrocarVariavies(encoding.GetString(
                etiquetaTermica.Codigo),
                documentoModel, true);

            // Each copy is a separate raw send of the same text, because the printer's copy count
            // is not applied to raw jobs here. The text goes in the chosen code page, its bytes
            // carried as the raw printer's single-byte characters.
            for (int i = 0; i < pd.PrinterSettings.Copies; i++)
                RawPrinterHelper.SendStringToPrinter(
                    pd.PrinterSettings.PrinterName,
                    RawPrinterHelper.Codificacao.GetString(encoding.GetBytes(texto)));
        }

        /// <summary>
        /// Prints one document with a thermal template stored as bytes. The bytes are written to a
        /// temporary .doc file. If that file is a Word document and no line width is set, it is
        /// filled and printed as a document; otherwise the bytes are treated as text with $NAME$
        /// placeholders and sent raw.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaTermicaModel etiquetaTermica, DocumentoModel documento, PrintDialog pd = null)
        {
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaTermica.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaTermica.Impressora;

                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            // The template is written to disk so that ArquivoService.IsDocFile can inspect it and
            // DocumentoTexto.Carregar can open it when it is a Word file.
            string arquivo = ArquivoModelService.CriarArquivoTemporario(".doc");

            using (System.IO.FileStream f = new System.IO.FileStream(arquivo, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite))
            {
                f.Write(etiquetaTermica.Codigo, 0, etiquetaTermica.Codigo.Length);
                f.Close();
            }

            // A positive Caracteres value always selects the raw text path, even when the bytes
            // form a valid Word file.
            if (etiquetaTermica.Caracteres <= 0 && ArquivoService.IsDocFile(arquivo))
            {
                using (var doc = DocumentoTexto.Carregar(arquivo, null, false))
                {
                    // When the label's routing setting matches a routing step, that step's
                    // variables are used; otherwise only the document's variables are available.
                    var t = documento.SequenciaTramitacao(etiquetaTermica.Tramitacao);
                    if (t != null)
                    {
                        var tramitacaoModel = new Texto.Models.Variaveis.TramitacaoModel(t, documento);
                        doc.TrocarVariaveis(tramitacaoModel, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                    }
                    else
                    {
                        var documentoModel = new Texto.Models.Variaveis.DocumentoModel(documento);
                        doc.TrocarVariaveis(documentoModel, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                    }

                    doc.Imprimir(pd);
                    // After Imprimir, window messages are pumped for about one second (10 × 100
                    // ms) before the using block disposes the document.
                    for (int c = 0; c < 10; c++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            else
            {
                // The short client name is derived only once, then stored on the shared
                // configuration. For example, "Câmara Municipal de Itu" becomes "Itu"; both the
                // accented and unaccented prefixes are stripped, case-insensitively.
                if (string.IsNullOrEmpty(_configuracao.ClienteNomeCurto))
                {
                    _configuracao.ClienteNomeCurto = Regex.Replace(_configuracao.ClienteNome, "Câmara Municipal de ", string.Empty, RegexOptions.IgnoreCase);
                    _configuracao.ClienteNomeCurto = Regex.Replace(_configuracao.ClienteNomeCurto, "Camara Municipal de ", string.Empty, RegexOptions.IgnoreCase);
                    _configuracao.ClienteNomeCurto = Regex.Replace(_configuracao.ClienteNomeCurto, "Prefeitura Municipal de ", string.Empty, RegexOptions.IgnoreCase);
                }

                // Every simple placeholder is computed up front, whether or not the template uses
                // it. Optional relations such as Processo, Protocolo, Situacao and CaixaVinculo
                // yield an empty string when absent. $NUMEROPROTOCOLO$ is the year followed by the
                // number padded to five digits, so number 45 appears as 00045 after the year.
                // $CLIENTE$ is upper-cased and left-padded to 16 characters, so "Itu" prints as 13
                // spaces followed by "ITU".
                var camposEspeciais = new Dictionary<string, string>
                {
                    { "$ASSUNTO$", (documento.Assunto + string.Empty).Replace('“', '"').Replace('”', '"') },
                    { "$DOCUMENTO$", documento.DescricaoCompleta },
                    { "$TIPODOCUMENTO$", documento.TipoDocumento.Descricao },
                    { "$NUMERODOCUMENTO$", documento.Numeracao() },
                    { "$ANODOCUMENTO$", documento.Ano.ToString() },
                    { "$NUMERACAODOCUMENTO$", documento.NumeracaoCompleta() },
                    { "$DATADOCUMENTO$", documento.Data.ToString("dd/MM/yyyy") },
                    { "$DATADOCUMENTOEXTENSO$", documento.Data.ToExtenso() },
                    { "$DATADOCUMENTOEXTENSOEX$", documento.Data.ToExtenso(true) },
                    { "$PROCESSONUMERO$", documento.Processo != null && documento.Processo.Numero.HasValue ? documento.Processo.Numero.Value.ToString() : string.Empty },
                    { "$PROCESSOCOMPLEMENTO$", documento.Processo != null && documento.Processo.Complemento.HasValue ? documento.Processo.Complemento.Value.ToString(CultureInfo.InvariantCulture) : string.Empty },
                    { "$PROCESSOANO$", documento.Processo != null && documento.Processo.Ano.HasValue ? documento.Processo.Ano.Value.ToString() : string.Empty },
                    { "$USUARIO$", _usuario != null ? _usuario.Nome : string.Empty },
                    { "$AUTORIA$", documento.Autoria("{0}") },
                    { "$NOMEPOLITICO$", documento.Autores != null && documento.Autores.Any() ? string.Join(", ", documento.Autores.Select(s => s.Autor.Apelido)) : string.Empty },
                    { "$CLASSIFICACAO$", documento.Classificacoes != null && documento.Classificacoes.Any() ? string.Join(", ", documento.Classificacoes.Select(s => s.Tipo.Descricao)) : string.Empty },
                    { "$CLIENTE$", _configuracao.ClienteNomeCurto.ToUpper().PadLeft(16, ' ') },
                    { "$PROTOCOLONUMERO$", documento.Protocolo != null ? documento.Protocolo.Numero.ToString() : string.Empty },
                    { "$PROTOCOLOANO$", documento.Protocolo != null ? documento.Protocolo.Ano.ToString() : string.Empty },
                    { "$PROTOCOLODATA$", documento.Protocolo != null ? documento.Protocolo.Data.ToString("dd/MM/yyyy") : string.Empty },
                    { "$PROTOCOLOHORA$", documento.Protocolo != null ? documento.Protocolo.Hora.ToString("HH:mm") : string.Empty },
                    { "$PROTOCOLOHORAEX$", documento.Protocolo != null ? documento.Protocolo.Hora.ToString("HH:mm:ss") : string.Empty },
                    { "$PROTOCOLOCHAVE$",  documento.Protocolo != null ? documento.Protocolo.Descricao.ToSha15() : string.Empty },
                    { "$OBSERVACOES$", documento.Observacoes + string.Empty },
                    { "$SUBTIPO$", documento.SubTipoDescricao + string.Empty },
                    { "$SITUACAO$", documento.Situacao != null ? documento.Situacao.Descricao : string.Empty },
                    { "$REGIME$", documento.Regime != null ? documento.Regime.Descricao : string.Empty },
                    { "$QUORUM$", documento.Quorum != null ? documento.Quorum.Descricao : string.Empty },
                    { "$DISCUSSAO$", documento.Discussao != null ? documento.Discussao.Descricao : string.Empty },
                    { "$VOTACAO$", documento.Votacao != null ? documento.Votacao.Descricao : string.Empty },
                    { "$CAIXANUMERO$", documento.CaixaVinculo != null ? documento.CaixaVinculo.Caixa.Numero.ToString() : string.Empty },
                    { "$CAIXAANO$", documento.CaixaVinculo != null ? documento.CaixaVinculo.Caixa.Ano.ToString() : string.Empty },
                    { "$DATA$", documento.Protocolo != null ? documento.Protocolo.Data.ToString("dd/MM/yyyy") : string.Empty },
                    { "$DATAEXTENSO$", documento.Protocolo != null ? documento.Protocolo.Data.ToExtenso() : string.Empty },
                    { "$DATAEXTENSOEX$", documento.Protocolo != null ? documento.Protocolo.Data.ToExtenso(true) : string.Empty },
                    { "$HORA$", documento.Protocolo != null ? documento.Protocolo.Hora.ToString("HH:mm") : string.Empty },
                    { "$HORAEX$", documento.Protocolo != null ? documento.Protocolo.Hora.ToString("HH:mm:ss") : string.Empty },
                    { "$DATAATUAL$", DateTime.Now.ToString("dd/MM/yyyy") },
                    { "$DATAATUALEXTENSO$", DateTime.Now.ToExtenso() },
                    { "$DATAATUALEXTENSOEX$", DateTime.Now.ToExtenso(true) },
                    { "$HORAATUAL$", DateTime.Now.ToString("HH:mm") },
                    { "$PROTOCOLO$", documento.Protocolo != null ? documento.Protocolo.Descricao : string.Empty },
                    { "$PROTOCOLOOBS$", documento.Protocolo != null ? documento.Protocolo.Observacoes + string.Empty : string.Empty },
                    { "$NUMEROPROTOCOLO$", documento.Protocolo != null ? documento.Protocolo.Ano.ToString() + documento.Protocolo.Numero.ToString("00000") : string.Empty }
                };

                // Routing placeholders are added only when a matching step exists; without one,
                // $SEQUENCIA$, $REMETENTE$ and the rest stay in the output as literal text.
                var t = documento.SequenciaTramitacao(etiquetaTermica.Tramitacao);

                if (t != null)
                {
                    camposEspeciais.Add("$SEQUENCIA$", t.Sequencia.ToString());
                    camposEspeciais.Add("$REMETENTE$", t.Remetente.Descricao);
                    camposEspeciais.Add("$DESTINATARIO$", t.Destinatario.Descricao);
                    camposEspeciais.Add("$OBJETIVO$", t.ObjetivoDescricao());
                    camposEspeciais.Add("$DATAENVIO$", t.DataEnvio.ToString("dd/MM/yyyy"));
                    camposEspeciais.Add("$DATAPRAZO$", t.DataPrazoValor());
                }

                // The template itself is always read with the raw printer's single-byte code page
                // (the system ANSI code page on Windows), so its bytes go out as they are;
                // Codificacao is applied only to the substituted values below.
                string tiposCampos = RawPrinterHelper.Codificacao.GetString(etiquetaTermica.Codigo);

                Encoding destino;
                switch (etiquetaTermica.Codificacao)
                {
                    case CodificacaoEtiquetaTermica.Iso88591:
                        destino = Encoding.GetEncoding("iso-8859-1");
                        break;

                    case CodificacaoEtiquetaTermica.Cp850:
                        destino = Encoding.GetEncoding(850);
                        break;

                    default:
                        destino = Encoding.Default;
                        break;
                }

                // Each value has its quotes removed, is encoded in the target code page, and those
                // bytes are reread in the raw printer's single-byte code page. With Windows-1252,
                // for example, 'ç' (0xE7) becomes byte 0x87 under code page 850, so the string
                // carries the Windows-1252 character for 0x87.
                foreach (KeyValuePair<string, string> campo in camposEspeciais)
                {
                    string valor = campo.Value + string.Empty;
                    valor = valor.Replace("\"", string.Empty).Replace("'", string.Empty);

                    var bytes = Encoding.Convert(
                        Encoding.Default,
                        destino,
                        Encoding.Default.GetBytes(valor));

                    // Single placeholders such as $OBS$ are replaced first. Indexed forms such as
                    // $OBS[0]$ do not contain the text "$OBS$", so the multi-line passes below
                    // still find them intact.
                    tiposCampos = tiposCampos.Replace(
                        campo.Key,
                        RawPrinterHelper.Codificacao.GetString(bytes));
                }

                // Each multi-line pass takes the field's raw value (quotes are removed inside
                // TrocarTextoMultiLinha), converts it the same way as above, and fills the indexed
                // slots for one placeholder name, adding an optional label before the first line.
                var txt = Encoding.Convert(
                      Encoding.Default,
                      destino,
                      Encoding.Default.GetBytes(camposEspeciais["$ASSUNTO$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "ASSUNTO",
                    etiquetaTermica.Caracteres,
                    "Assunto: ");

                txt = Encoding.Convert(
                           Encoding.Default,
                           destino,
                           Encoding.Default.GetBytes(camposEspeciais["$OBSERVACOES$"]));

                // OBSERVACOES and OBS share the same value; OBSERVACOES has no label, while OBS
                // begins with "Obs.: ".
                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "OBSERVACOES",
                    etiquetaTermica.Caracteres,
                    string.Empty);

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$OBSERVACOES$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "OBS",
                    etiquetaTermica.Caracteres,
                    "Obs.: ");

                txt = Encoding.Convert(
                       Encoding.Default,
                       destino,
                       Encoding.Default.GetBytes(camposEspeciais["$PROTOCOLOOBS$"]));

                // PROTOCOLOOBS and PROTOCOLOOBSERVACOES both come from the protocol notes, the
                // first labelled and the second without a label.
                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "PROTOCOLOOBS",
                    etiquetaTermica.Caracteres,
                    "Obs.: ");

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$PROTOCOLOOBS$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "PROTOCOLOOBSERVACOES",
                    etiquetaTermica.Caracteres,
                    string.Empty);

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$DOCUMENTO$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "DOCUMENTO",
                    etiquetaTermica.Caracteres,
                    string.Empty);

                txt = Encoding.Convert(
                       Encoding.Default,
                       destino,
                       Encoding.Default.GetBytes(camposEspeciais["$AUTORIA$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "AUTORIA",
                    etiquetaTermica.Caracteres,
                    "Autoria: ");

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$AUTORIA$"]));

                // AUTORIA2 and CLASSIFICACAO2 are unlabelled versions of the labelled AUTORIA and
                // CLASSIFICACAO families.
                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "AUTORIA2",
                    etiquetaTermica.Caracteres,
                    string.Empty);

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$NOMEPOLITICO$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "NOMEPOLITICO",
                    etiquetaTermica.Caracteres,
                    "Nome Político: ");

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$CLASSIFICACAO$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "CLASSIFICACAO",
                    etiquetaTermica.Caracteres,
                    "Classificação: ");

                txt = Encoding.Convert(
                          Encoding.Default,
                          destino,
                          Encoding.Default.GetBytes(camposEspeciais["$CLASSIFICACAO$"]));

                tiposCampos = TrocarTextoMultiLinha(
                    tiposCampos,
                    RawPrinterHelper.Codificacao.GetString(txt),
                    "CLASSIFICACAO2",
                    etiquetaTermica.Caracteres,
                    string.Empty);

                // As in the plain-text path, copies are made by sending the finished text once per
                // copy.
                for (int i = 0; i < pd.PrinterSettings.Copies; i++)
                    RawPrinterHelper.SendStringToPrinter(
                        pd.PrinterSettings.PrinterName,
                        tiposCampos);
            }
        }

        /// <summary>
        /// Fills the indexed slots $VAR[0]$, $VAR[1]$, … with the lines that TruncateWords produces
        /// from the label plus the value, with quotes removed. Any slot up to index 9 that gets no
        /// line is then cleared. For example, if "Obs.: " plus the text splits into 2 lines,
        /// $OBS[0]$ and $OBS[1]$ are filled and $OBS[2]$ to $OBS[9]$ are removed. An empty value
        /// prints no label, because all ten slots are cleared.
        /// </summary>
        private string TrocarTextoMultiLinha(string texto, string trocar, string variavel, int caracteres, string concatenar)
        {
            int c = 0;
            if (!string.IsNullOrEmpty(trocar))
            {
                foreach (string t in (concatenar + trocar)
                    .Replace("\"", string.Empty)
                    .Replace("'", string.Empty)
                    .TruncateWords(caracteres))
                {
                    // The counter moves on only as lines are used, so it ends at the first unused
                    // index. More than ten lines would fill $VAR[10]$ and beyond, and the clearing
                    // loop would then do nothing.
                    texto = texto.Replace(
                        "$" + variavel + "[" + (c++).ToString() + "]$",
                        t);
                }
            }
            while (c < 10)
            {
                texto = texto.Replace(
                    "$" + variavel + "[" + c.ToString() + "]$",
                    string.Empty);

                c++;
            }
            return texto;
        }

        /// <summary>
        /// Prompts once for the whole batch, then prints each document in order through the
        /// single-document thermal overload with the same dialog. Each document is therefore filled
        /// and sent on its own, with the full copy count.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaTermicaModel etiquetaTermica, IEnumerable<DocumentoModel> documentos, PrintDialog pd = null)
        {
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaTermica.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaTermica.Impressora;

                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            foreach (var documento in documentos)
            {
                ImprimirEtiqueta(form, etiquetaTermica, documento, pd);
            }
        }

        /// <summary>
        /// Batch version of the plain-text print: one prompt, then one raw print per document, each
        /// with the same printer and copy count.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaTextoPlanoModel etiquetaTextoPlano, IEnumerable<DocumentoModel> documentos, PrintDialog pd = null)
        {
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaTextoPlano.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaTextoPlano.Impressora;

                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            foreach (var documento in documentos)
            {
                ImprimirEtiqueta(form, etiquetaTextoPlano, documento, pd);
            }
        }

        /// <summary>
        /// Batch HTML printing. When Agrupar is set, all documents and their copies are stacked
        /// into one image; otherwise each document goes through the single-document overload with
        /// the shared dialog.
        /// </summary>
        public void ImprimirEtiqueta(Form form, EtiquetaHtmlModel etiquetaHtml, IEnumerable<DocumentoModel> documentos, PrintDialog pd = null)
        {
            if (pd == null)
            {
                pd = new PrintDialog();

                if (etiquetaHtml.TemImpressora())
                    pd.PrinterSettings.PrinterName = etiquetaHtml.Impressora;

                if (pd.ShowDialog(form) == DialogResult.Cancel)
                    return;
            }

            Encoding destino;
            switch (etiquetaHtml.Codificacao)
            {
                case CodificacaoEtiquetaTermica.Iso88591:
                    destino = Encoding.GetEncoding("iso-8859-1");
                    break;

                case CodificacaoEtiquetaTermica.Cp850:
                    destino = Encoding.GetEncoding(850);
                    break;

                default:
                    destino = Encoding.UTF8;
                    break;
            }

            if (etiquetaHtml.Agrupar)
            {
                // Each document is rendered once and repeated Copies times, so the stacked order
                // is all copies of the first document, then all copies of the second, and so on.
                var distinct = documentos.SelectMany(s =>
                {
                    var listaBitmaps = new List<System.Drawing.Bitmap>();
                    var documentoModel = new Texto.Models.Variaveis.DocumentoModel(s);

                    var printer = new HtmlPrinterLabel(
                            DocumentoTexto.TrocarVariavies(destino.GetString(etiquetaHtml.Codigo), documentoModel, true),
                            etiquetaHtml.Largura, etiquetaHtml.Altura, etiquetaHtml.Dpi);

                    var bitmap = printer.ToBitmap();

                    for (int i = 0; i < pd.PrinterSettings.Copies; i++)
                        listaBitmaps.Add(bitmap);

                    return listaBitmaps;
                }).ToList();

                var combined = distinct.VerticalCombine();

                // The height is the label height times the number of documents, converted and
                // truncated, then multiplied by the copy count. With Altura 5, 3 documents and 2
                // copies: 15 / 2.54 × 100 = 590.5, truncated to 590, × 2 = 1180. Count()
                // enumerates the documents a second time.
                pd.PrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", (int)(etiquetaHtml.Largura / 2.54f * 100f), (int)(etiquetaHtml.Altura * documentos.Count() / 2.54f * 100f) * (pd.PrinterSettings.Copies));
                // The stacked image already contains every copy, so the job is sent with a copy
                // count of 1.
                pd.PrinterSettings.Copies = 1;
                combined.Print(pd.PrinterSettings);
                combined.Dispose();
                foreach (var bitmap in distinct.Distinct())
                    bitmap.Dispose();
            }
            else
            {
                foreach (var documento in documentos)
                {
                    // Each call decodes and fills the template again for its own document.
                    ImprimirEtiqueta(form, etiquetaHtml, documento, pd);
                }
            }
        }

        /// <summary>
        /// Builds the stamp text from the configuration, the document and the user. Only a
        /// non-empty result is drawn onto the document, in black Courier New at 10 points with the
        /// last argument set to 40.
        /// </summary>
        public virtual void CarimbarProtocolo(DocumentoModel documento, DocumentoTexto doc)
        {
            var textoCarimbo = Texto.Extensions.MontarCarimbo(_configuracao, documento, _usuario);
            if (!string.IsNullOrEmpty(textoCarimbo))
            {
                using (var fonte = new System.Drawing.Font("Courier New", 10))
                    doc.GerarCarimbo(textoCarimbo, fonte, System.Drawing.Color.Black, 40);
            }
        }
    }
}
