/*
 * Part of the Crystal Reports stand-in (the renderer is not rebuilt): writes what a report was
 * handed, plainly. The header holds the title, the report's name, the formula texts set, the
 * suppressed sections and the page margins; then one block per data source (the main report,
 * then each subreport) lists the rows, one line each, with the public properties of the row type
 * as fields. PDF goes through iTextSharp.LGPLv2.Core; the other formats are text: plain, tab
 * separated for the spreadsheet formats, RTF for the Word formats, HTML and XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using CrystalDecisions.Shared;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class Exportacao
    {
        private static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

        private class Bloco
        {
            public string Titulo;
            public string[] Colunas;
            public List<string[]> Linhas;
        }

        /// <summary>
        /// Crystal Reports renders the report's layout in the chosen format, but here every format
        /// carries the same plain listing; a format with no case of its own falls to plain text.
        /// </summary>
        internal static void Exportar(ReportDocument relatorio, ExportFormatType formato, Stream saida)
        {
            switch (formato)
            {
                case ExportFormatType.PortableDocFormat:
                    Pdf(relatorio, saida);
                    break;
                // Both Word formats give RTF text here, where Crystal's WordForWindows export
                // writes a Word document.
                case ExportFormatType.RichText:
                case ExportFormatType.WordForWindows:
                    Escrever(saida, Rtf(relatorio));
                    break;
                case ExportFormatType.HTML40:
                    Escrever(saida, Html(relatorio));
                    break;
                // The Excel formats come out as tab-separated UTF-8 text, not as the spreadsheet
                // file Crystal writes.
                case ExportFormatType.Excel:
                case ExportFormatType.ExcelWorkbook:
                    Escrever(saida, Tabulado(relatorio));
                    break;
                // The XML takes this stub's own Relatorio, Dados and Linha shape, not the schema
                // of Crystal's XML export.
                case ExportFormatType.Xml:
                    Xml(relatorio, saida);
                    break;
                default:
                    Escrever(saida, Texto(relatorio));
                    break;
            }
        }

        /// <summary>
        /// The plain rendering, also shown by the viewer.
        /// </summary>
        internal static string Texto(ReportDocument relatorio)
        {
            var texto = new StringBuilder();
            texto.AppendLine(Titulo(relatorio));
            foreach (var linha in Cabecalho(relatorio))
            {
                texto.AppendLine(linha);
            }
            foreach (var bloco in Blocos(relatorio))
            {
                texto.AppendLine().AppendLine(bloco.Titulo);
                foreach (var linha in LinhasDoBloco(bloco))
                {
                    texto.AppendLine(linha);
                }
            }
            return texto.ToString();
        }

        private static string Titulo(ReportDocument relatorio)
        {
            return string.IsNullOrEmpty(relatorio.SummaryInfo.ReportTitle) ? relatorio.Nome : relatorio.SummaryInfo.ReportTitle;
        }

        private static IEnumerable<string> Cabecalho(ReportDocument relatorio)
        {
            yield return "Relatório: " + relatorio.Nome;
            foreach (FormulaFieldDefinition formula in relatorio.DataDefinition.FormulaFields)
            {
                if (formula.Text != null)
                {
                    yield return "Fórmula " + formula.Name + " = " + formula.Text;
                }
            }
            var suprimidas = relatorio.ReportDefinition.Sections.Cast<Section>().Where(s => s.SectionFormat.EnableSuppress).Select(s => s.Name).ToList();
            if (suprimidas.Count > 0)
            {
                yield return "Seções suprimidas: " + string.Join(", ", suprimidas);
            }
            var margens = relatorio.PrintOptions.Margens;
            if (margens.HasValue)
            {
                yield return string.Format("Margens (twips): esquerda {0}, superior {1}, direita {2}, inferior {3}",
                    margens.Value.leftMargin, margens.Value.topMargin, margens.Value.rightMargin, margens.Value.bottomMargin);
            }
        }

        private static IEnumerable<Bloco> Blocos(ReportDocument relatorio)
        {
            yield return Montar(relatorio, "Dados");
            foreach (ReportDocument subrelatorio in relatorio.Subreports)
            {
                yield return Montar(subrelatorio, "Sub-relatório " + subrelatorio.Nome);
            }
        }

        private static Bloco Montar(ReportDocument documento, string titulo)
        {
            var propriedades = documento.TipoLinhas == null
                ? new PropertyInfo[0]
                : documento.TipoLinhas.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            return new Bloco
            {
                Titulo = titulo + " (" + documento.Linhas.Count + (documento.Linhas.Count == 1 ? " linha)" : " linhas)"),
                Colunas = propriedades.Select(p => p.Name).ToArray(),
                Linhas = documento.Linhas.Select(l => propriedades.Select(p => Valor(p, l)).ToArray()).ToList()
            };
        }

        /// <summary>
        /// One line per row: its number, then each field that holds a value.
        /// </summary>
        private static IEnumerable<string> LinhasDoBloco(Bloco bloco)
        {
            return bloco.Linhas.Select((valores, i) => (i + 1) + ". " + string.Join("; ",
                valores.Select((v, c) => string.IsNullOrEmpty(v) ? null : bloco.Colunas[c] + ": " + v).Where(v => v != null)));
        }

        private static string Valor(PropertyInfo propriedade, object linha)
        {
            object valor;
            try
            {
                valor = propriedade.GetValue(linha, null);
            }
            catch (TargetInvocationException)
            {
                // A field the row cannot compute is left blank, as an empty field would be.
                return null;
            }
            if (valor == null)
            {
                return null;
            }
            if (valor is byte[])
            {
                // A byte array shows only as its length, where Crystal would draw a blob field as
                // a picture.
                return "[" + ((byte[])valor).Length + " bytes]";
            }
            if (valor is DateTime)
            {
                var data = (DateTime)valor;
                return data.ToString(data.TimeOfDay == TimeSpan.Zero ? "d" : "g", Cultura);
            }
            if (valor is IFormattable)
            {
                return ((IFormattable)valor).ToString(null, Cultura);
            }
            if (valor is IEnumerable && !(valor is string))
            {
                return string.Join(", ", ((IEnumerable)valor).Cast<object>());
            }
            return valor.ToString();
        }

        private static void Escrever(Stream saida, string texto)
        {
            var bytes = new UTF8Encoding(false).GetBytes(texto);
            saida.Write(bytes, 0, bytes.Length);
        }

        private static void Pdf(ReportDocument relatorio, Stream saida)
        {
            // Margins are in twips, 20 to the point; with none applied the page keeps iText's own.
            var margens = relatorio.PrintOptions.Margens;
            // The page is always A4 here, where Crystal takes paper size and orientation from the
            // report.
            var documento = margens.HasValue
                ? new Document(PageSize.A4, margens.Value.leftMargin / 20f, margens.Value.rightMargin / 20f, margens.Value.topMargin / 20f, margens.Value.bottomMargin / 20f)
                : new Document(PageSize.A4);
            var escritor = PdfWriter.GetInstance(documento, saida);
            escritor.CloseStream = false;
            var fonteTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED, 14);
            var fonteBloco = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED, 11);
            var fonte = FontFactory.GetFont(FontFactory.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED, 9);
            documento.AddTitle(Titulo(relatorio));
            documento.Open();
            documento.Add(new Paragraph(Titulo(relatorio), fonteTitulo));
            foreach (var linha in Cabecalho(relatorio))
            {
                documento.Add(new Paragraph(linha, fonte));
            }
            foreach (var bloco in Blocos(relatorio))
            {
                documento.Add(new Paragraph(bloco.Titulo, fonteBloco) { SpacingBefore = 8 });
                foreach (var linha in LinhasDoBloco(bloco))
                {
                    documento.Add(new Paragraph(linha, fonte));
                }
            }
            documento.Close();
        }

        private static string Tabulado(ReportDocument relatorio)
        {
            var texto = new StringBuilder();
            texto.AppendLine(Titulo(relatorio));
            foreach (var bloco in Blocos(relatorio))
            {
                texto.AppendLine().AppendLine(bloco.Titulo).AppendLine(string.Join("\t", bloco.Colunas));
                foreach (var valores in bloco.Linhas)
                {
                    texto.AppendLine(string.Join("\t", valores.Select(v => (v ?? string.Empty).Replace('\t', ' ').Replace("\r", "").Replace('\n', ' '))));
                }
            }
            return texto.ToString();
        }

        private static string Rtf(ReportDocument relatorio)
        {
            var texto = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs20 ");
            foreach (var c in Texto(relatorio).Replace("\r", ""))
            {
                if (c == '\n') texto.Append(@"\par ");
                else if (c == '\\' || c == '{' || c == '}') texto.Append('\\').Append(c);
                else if (c > 127) texto.Append(@"\u").Append((int)(short)c).Append('?');
                else texto.Append(c);
            }
            return texto.Append('}').ToString();
        }

        private static string Html(ReportDocument relatorio)
        {
            var texto = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>")
                .Append(WebUtility.HtmlEncode(Titulo(relatorio))).Append("</title></head><body><h1>")
                .Append(WebUtility.HtmlEncode(Titulo(relatorio))).Append("</h1>");
            foreach (var linha in Cabecalho(relatorio))
            {
                texto.Append("<p>").Append(WebUtility.HtmlEncode(linha)).Append("</p>");
            }
            foreach (var bloco in Blocos(relatorio))
            {
                texto.Append("<h2>").Append(WebUtility.HtmlEncode(bloco.Titulo)).Append("</h2><table border=\"1\"><tr>");
                texto.Append(string.Concat(bloco.Colunas.Select(c => "<th>" + WebUtility.HtmlEncode(c) + "</th>"))).Append("</tr>");
                foreach (var valores in bloco.Linhas)
                {
                    texto.Append("<tr>").Append(string.Concat(valores.Select(v => "<td>" + WebUtility.HtmlEncode(v ?? string.Empty) + "</td>"))).Append("</tr>");
                }
                texto.Append("</table>");
            }
            return texto.Append("</body></html>").ToString();
        }

        private static void Xml(ReportDocument relatorio, Stream saida)
        {
            using (var xml = XmlWriter.Create(saida, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), CloseOutput = false }))
            {
                xml.WriteStartElement("Relatorio");
                xml.WriteAttributeString("Titulo", Titulo(relatorio));
                foreach (var linha in Cabecalho(relatorio))
                {
                    xml.WriteElementString("Cabecalho", linha);
                }
                foreach (var bloco in Blocos(relatorio))
                {
                    xml.WriteStartElement("Dados");
                    xml.WriteAttributeString("Titulo", bloco.Titulo);
                    foreach (var valores in bloco.Linhas)
                    {
                        xml.WriteStartElement("Linha");
                        for (var c = 0; c < valores.Length; c++)
                        {
                            if (valores[c] != null)
                            {
                                xml.WriteElementString(bloco.Colunas[c], valores[c]);
                            }
                        }
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
        }
    }
}
