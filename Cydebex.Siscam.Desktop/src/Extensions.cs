/*
 * Static extension helpers used across the desktop forms. They rebuild accessibility labels on
 * toolstrips, size combo drop-downs, update progress bars without the fill animation, scale and
 * centre images on PDF pages, guard Crystal Reports formula writes behind name lookups, re-fetch
 * NHibernate entities by Id, and reorder list items. Reordering is layered: the DataGridView Move*
 * methods take the grid's selected rows and pass them to private MoveIncrement/MovePosition
 * overloads that edit the grid's BindingSource. When no row is selected they fall back to the
 * BindingSource Move* methods, which move only the Current item. Every list edit runs with
 * list-changed events off and ends with a single ResetBindings. Items go back in through the
 * BindingSource's List: Mono's Insert refuses an item whose class differs from the first item's
 * (a plain-text label among thermal ones), where .NET checks it against the list's item type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Location = Microsoft.Maps.MapControl.WPF.Location;

namespace Cydebex.Siscam.Desktop
{
    public static class Extensions
    {
        /// <summary>
        /// One picture with the given ones stacked top to bottom, as wide as the widest.
        /// </summary>
        public static Bitmap VerticalCombine(this IEnumerable<Bitmap> imagens)
        {
            var lista = imagens.ToList();
            var combinada = new Bitmap(lista.Max(m => m.Width), lista.Sum(m => m.Height));
            using (var graphics = Graphics.FromImage(combinada))
            {
                var topo = 0;
                foreach (var imagem in lista)
                {
                    graphics.DrawImage(imagem, 0, topo, imagem.Width, imagem.Height);
                    topo += imagem.Height;
                }
            }
            return combinada;
        }

        /// <summary>
        /// The items of primeira whose key is not among the keys of segunda (the two sequences may
        /// hold different types that share a key).
        /// </summary>
        public static IEnumerable<T> Except<T, T2, TKey>(this IEnumerable<T> primeira, IEnumerable<T2> segunda, Func<T, TKey> chave, Func<T2, TKey> chaveSegunda)
        {
            var chaves = new HashSet<TKey>(segunda.Select(chaveSegunda));
            return primeira.Where(w => !chaves.Contains(chave(w)));
        }

        /// <summary>
        /// Runs acao with valor when valor is not null.
        /// </summary>
        public static void IfNotNullThen<T>(this T valor, Action<T> acao) where T : class
        {
            if (valor != null) acao(valor);
        }

        /// <summary>
        /// The parts one after the other with the separator between each two.
        /// </summary>
        public static byte[] Join(this IEnumerable<byte[]> partes, byte[] separador)
        {
            var resultado = new List<byte>();
            foreach (var parte in partes)
            {
                if (resultado.Count > 0) resultado.AddRange(separador);
                resultado.AddRange(parte);
            }
            return resultado.ToArray();
        }

        /// <summary>
        /// Groups by the value of the property named propriedade, read by reflection, in the order
        /// the values first appear.
        /// </summary>
        public static IEnumerable<IGrouping<object, T>> GroupBy<T>(this IEnumerable<T> itens, string propriedade)
        {
            var propriedadeInfo = typeof(T).GetProperty(propriedade);
            return itens.GroupBy(i => propriedadeInfo.GetValue(i, null));
        }

        /// <summary>
        /// Binds every request for a Crystal Reports assembly (CrystalDecisions.*, any version) to
        /// the CrystalDecisions assembly the program ships, as a binding redirect would.
        /// </summary>
        public static void AddCrystalDecisionsBindingRedirect(this AppDomain dominio)
        {
            dominio.AssemblyResolve += (sender, args) =>
            {
                var nome = new System.Reflection.AssemblyName(args.Name).Name;
                if (!nome.StartsWith("CrystalDecisions") || nome == "CrystalDecisions")
                {
                    return null;
                }
                return System.Reflection.Assembly.Load("CrystalDecisions");
            };
        }

        /// <summary>
        /// Repeated calls do not pile up labels: labels from an earlier call are found by their
        /// non-default AccessibleRole and removed first, then one mirror label is added per
        /// right-aligned item.
        /// </summary>
        public static void FixAccessbility(this ToolStrip toolStrip)
        {
            //Criar os labels fakes com role para acessibilidade (à direita)
            foreach (var labelAcess in toolStrip.Items.OfType<ToolStripLabel>().Where(w => w.AccessibleRole != AccessibleRole.Default).ToList())
            {
                // The candidates were copied with ToList first, because removing from Items while
                // enumerating it would invalidate the enumerator.
                toolStrip.Items.Remove(labelAcess);
            }

            // Every mirror label is inserted at this same index, so each new one goes before the
            // previous one: right-aligned items A then B leave the tail ordered Label(B),
            // Label(A).
            var maxPosicaoEsq = toolStrip.Items.Count;

            // ToList snapshots the right-aligned items, so the labels inserted inside the loop,
            // which are right-aligned too, are not visited.
            foreach (var button in toolStrip.Items.OfType<ToolStripItem>().Where(w => w.Alignment == ToolStripItemAlignment.Right).ToList())
            {
                // Split buttons get the SplitButton role; every other item, including ones that
                // are not buttons, is given PushButton.
                var accRole = AccessibleRole.PushButton;
                if (button is ToolStripSplitButton)
                {
                    accRole = AccessibleRole.SplitButton;
                }
                // The label copies only the item's AccessibleDescription and has no text or click
                // handling of its own.
                toolStrip.Items.Insert(maxPosicaoEsq, new ToolStripLabel
                {
                    AccessibleDescription = button.AccessibleDescription,
                    Alignment = ToolStripItemAlignment.Right,
                    AccessibleRole = accRole
                });
            }
            
        }

        /// <summary>
        /// Enumerating the collection yields its keys. Values are escaped with Uri.EscapeDataString
        /// and keys are used as they are. A key with several values gets them comma-joined by the
        /// indexer. Example: {a: "1 2"} gives a=1%202. An empty collection gives an empty string.
        /// </summary>
        public static string ToQueryString(this System.Collections.Specialized.NameValueCollection parameters)
        {
            return string.Join("&", from key in parameters.Cast<string>() select key + "=" + Uri.EscapeDataString(parameters[key]));
        }

        /// <summary>
        /// Builds a new handler on each call. With ProxyEnable off it keeps default settings.
        /// Otherwise it routes through ProxyAddress, which must parse as an absolute URI or the Uri
        /// constructor throws.
        /// </summary>
        public static HttpMessageHandler GetHandler(this Configuracao2 configuracao2)
        {
            var handler = new HttpClientHandler();
            if (!configuracao2.ProxyEnable)
            {
                return handler;
            }
            handler.UseProxy = true;
            handler.Proxy = new WebProxy
            {
                Address = new Uri(configuracao2.ProxyAddress)
            };
            // Anonymous proxies get no credentials; otherwise the user and password from the same
            // settings are attached to the proxy.
            if (!configuracao2.AnonymousProxy)
            {
                handler.Proxy.Credentials = new NetworkCredential(configuracao2.ProxyUser, configuracao2.ProxyPassword);
            }
            return handler;
        }

        /// <summary>
        /// The bar is first pushed one step past the target and then set back down. At Maximum
        /// there is no room above, so Maximum is raised by one for the jump and then restored.
        /// Example with Maximum 100 and value 100: Maximum 101, Value 101, Maximum 100 (lowering
        /// Maximum clamps Value to 100), then Value 100.
        /// </summary>
        public static void SetProgressNoAnimation(this ProgressBar pb, int value)
        {
            // Workaround para a falta de opção da barra de progresso sem animação
            // http://stackoverflow.com/a/5332932/4411700
            if (value == pb.Maximum)
            {
                pb.Maximum = value + 1;
                pb.Value = value + 1;
                pb.Maximum = value;
            }
            else
            {
                pb.Value = value + 1;
            }
            pb.Value = value;
        }

        /// <summary>
        /// Measures each non-null item's text from the caller's description function, adds padding
        /// w to each, and sets DropDownWidth to the widest result. A scrollbar allowance is added
        /// when there are more items than MaxDropDownItems. Example: widest text 120 px, w 4, 12
        /// items with MaxDropDownItems 8 gives 124 plus the system scrollbar width. An empty list
        /// gives width 1.
        /// </summary>
        public static void AutoDropDownWidth<T>(this ComboBox myCombo, Func<T, string> description, int w = 0)
        {
            int width = 1;
            var vertScrollBarWidth = (myCombo.Items.Count > myCombo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (T s in myCombo.Items)
            {
                if (s == null) continue;
                var newWidth = TextRenderer.MeasureText(description(s), myCombo.Font).Width + w;
                if (newWidth > width)
                {
                    width = newWidth;
                }
            }
            myCombo.DropDownWidth = width + vertScrollBarWidth;
        }

        /// <summary>
        /// For enum values: finds the public field whose name equals the value's ToString and
        /// returns the text of its first DescriptionAttribute, or the name itself when the field
        /// has none.
        /// </summary>
        public static string DescriptionAttr<T>(this T source)
        {
            var fi = source.GetType().GetField(source.ToString());

            var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length == 0)
                return source.ToString();

            return attributes[0].Description;
        }

        public static Location ToLocation(this DocumentoGeolocalizacaoModel geolocalizacao)
        {
            return new Location(geolocalizacao.Latitude, geolocalizacao.Longitude);
        }

        /// <summary>
        /// Suspends change notifications while adding, then restores them and raises a single
        /// reset. If notifications were already off on entry, they stay off and no reset is raised.
        /// </summary>
        public static void AddRange<T>(this BindingList<T> list, IEnumerable<T> items)
        {
            bool raiseEvents = list.RaiseListChangedEvents;
            if (raiseEvents) 
                list.RaiseListChangedEvents = false;
            // ToList snapshots the items first, so a query over this same list is not enumerated
            // while the list grows.
            foreach (var item in items.ToList())
                list.Add(item);
            if (raiseEvents)
            {
                list.RaiseListChangedEvents = true;
                list.ResetBindings();
            }
        }

        /// <summary>
        /// Unlike AddRange, notifications are switched back on and a reset is raised whatever their
        /// state was on entry. Items not in the list are skipped by Remove.
        /// </summary>
        public static void RemoveRange<T>(this BindingList<T> list, IEnumerable<T> items)
        {
            list.RaiseListChangedEvents = false;
            foreach (var item in items.ToList())
                list.Remove(item);
            list.RaiseListChangedEvents = true;
            list.ResetBindings();
        }
        /// <summary>
        /// Scales the image down to fit the whole page, ignoring margins, and places it centred at
        /// an absolute position. Example: page 595x842 and image 1190x842 give ratios 0.5 and 1, so
        /// ratio 0.5 draws it at 595x421 at (0, 210.5).
        /// </summary>
        public static void AddImage(this iTextSharp.text.Document doc, iTextSharp.text.Image image)
        {
            float xRatio = doc.PageSize.Width/((iTextSharp.text.Rectangle) image).Width;
            float yRatio = doc.PageSize.Height/((iTextSharp.text.Rectangle) image).Height;
            float ratio = Math.Min(xRatio, yRatio);
            // The clamp keeps images smaller than the page at their natural size.
            if (ratio > 1f) 
                ratio = 1f;
            image.ScalePercent(ratio*100f);
            // Width and Height here are the unscaled size, because ScalePercent changes only the
            // scaled size; that is why they are multiplied by ratio.
            float centerX = (doc.PageSize.Width - ((iTextSharp.text.Rectangle) image).Width*ratio)/2f;
            float centerY = (doc.PageSize.Height - ((iTextSharp.text.Rectangle) image).Height*ratio)/2f;
            image.SetAbsolutePosition(centerX, centerY);
            doc.Add(image);
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name; the report collection is cast to its
        /// element type so LINQ can be used.
        /// </summary>
        public static bool Contains(this FormulaFieldDefinitions fields, string field)
        {
            return fields.Cast<FormulaFieldDefinition>().Any(a => a.Name == field);
        }

        public static bool Contains(this ReportObjects fields, string field)
        {
            return fields.Cast<ReportObject>().Any(a => a.Name == field);
        }

        /// <summary>
        /// Returns the first section that holds an object with that name, or null when no section
        /// does.
        /// </summary>
        public static Section FindSectionByObject(this ReportDefinition reportDefinition, string field)
        {
            return reportDefinition.Sections.Cast<Section>().FirstOrDefault(section => section.ReportObjects.Cast<ReportObject>().Any(reportObject => reportObject.Name == field));
        }
        /// <summary>
        /// Searches the report-wide object list and returns null when no object has that name.
        /// </summary>
        public static ReportObject FindObject(this ReportDefinition reportDefinition, string field)
        {
            return reportDefinition.ReportObjects.Cast<ReportObject>().FirstOrDefault(a => a.Name == field);
        }

        public static bool Contains(this Sections fields, string field)
        {
            return fields.Cast<Section>().Any(a => a.Name == field);
        }

        /// <summary>
        /// Does nothing when the report has no formula of that name; otherwise the formula text
        /// becomes True or False.
        /// </summary>
        public static void SetFormulaValue(this ReportClass report, string name, bool value)
        {
            if (!report.DataDefinition.FormulaFields.Contains(name)) return;
            report.DataDefinition.FormulaFields[name].Text = value.ToString();
        }

        /// <summary>
        /// The value is wrapped in double quotes so the formula is a string literal: value abc
        /// becomes the formula text "abc".
        /// </summary>
        public static void SetFormulaValue(this ReportClass report, string name, string value)
        {
            if (!report.DataDefinition.FormulaFields.Contains(name)) return;
            report.DataDefinition.FormulaFields[name].Text = "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Uses the same name guard as SetFormulaValue, but writes the text as given, so the caller
        /// supplies the complete formula expression.
        /// </summary>
        public static void SetTextContaisField(this FormulaFieldDefinitions fields, string field, string value)
        {
            if (fields.Contains(field))
            {
                fields[field].Text = value;
            }
        }

        /// <summary>
        /// Hooks mouse events so the owning drop-down (split button, parent menu item or context
        /// menu) has AutoClose off while the button is pressed and on again at release. Each call
        /// adds another pair of handlers.
        /// </summary>
        public static void DisableAutoClose(this ToolStripMenuItem dropDownItem)
        {
            dropDownItem.MouseDown += delegate(object sender, MouseEventArgs args)
            {
                var parent = ((ToolStripMenuItem)sender).OwnerItem as ToolStripSplitButton;
                if (parent != null) parent.DropDown.AutoClose = false;

                var parentMenuItem = ((ToolStripMenuItem)sender).OwnerItem as ToolStripMenuItem;
                if (parentMenuItem != null) parentMenuItem.DropDown.AutoClose = false;

                // A top-level context menu item has no OwnerItem, so its Owner strip is checked as
                // well.
                var parentContextMenu = ((ToolStripMenuItem)sender).Owner as ContextMenuStrip;
                if (parentContextMenu != null) parentContextMenu.AutoClose = false;
            };

            dropDownItem.MouseUp += delegate(object sender, MouseEventArgs args)
            {
                var parent = ((ToolStripMenuItem)sender).OwnerItem as ToolStripSplitButton;
                if (parent != null) parent.DropDown.AutoClose = true;

                var parentMenuItem = ((ToolStripMenuItem)sender).OwnerItem as ToolStripMenuItem;
                if (parentMenuItem != null) parentMenuItem.DropDown.AutoClose = true;

                var parentContextMenu = ((ToolStripMenuItem)sender).Owner as ContextMenuStrip;
                if (parentContextMenu != null) parentContextMenu.AutoClose = true;
            };
        }

        /// <summary>
        /// Draws onto a new bitmap with bicubic sampling; the caller owns the result and must
        /// dispose it. When the aspect ratio is kept, the smaller scale factor is used so the
        /// result fits inside size: 400x200 into 100x100 gives factors 0.25 and 0.5, so 100x50.
        /// Sizes are truncated to whole pixels.
        /// </summary>
        public static Bitmap Resize(this Image image, Size size, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            if (preserveAspectRatio)
            {
                float originalWidth = image.Width;
                float originalHeight = image.Height;
                float percentWidth = size.Width / originalWidth;
                float percentHeight = size.Height / originalHeight;
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }
            var newImage = new Bitmap(newWidth, newHeight);
            using (Graphics graphicsHandle = Graphics.FromImage(newImage))
            {
                graphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }

        /// <summary>
        /// Returns the instance this session holds for the entity's Id, loading it if needed;
        /// NHibernate's Get returns null when no row has that Id.
        /// </summary>
        public static T Get<T>(this ISession session, T entity) where T : class, IEntidade
        {
            return session.Get<T>(entity.Id);
        }

        /// <summary>
        /// Same lookup, also asking for the given lock mode on the row.
        /// </summary>
        public static T Get<T>(this ISession session, T entity, LockMode lockMode) where T : class, IEntidade
        {
            return session.Get<T>(entity.Id, lockMode);
        }

        /// <summary>
        /// Focuses the control, shows the text at the control's origin for 1500 ms, then plays the
        /// system beep.
        /// </summary>
        public static void Mostrar(this ToolTip toolTip, string texto, Control controle)
        {
            controle.Focus();
            toolTip.Show(texto, controle, 0);
            toolTip.Show(texto, controle, 1500);
            SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Moves the selected rows as a block to the top, keeping their gaps. Does nothing on an
        /// empty grid or when the first row is already selected. With no selection, moves just the
        /// BindingSource's current item.
        /// </summary>
        public static void MoveTop(this DataGridView dataGridView)
        {
            if(dataGridView.RowCount <= 0) return;
            if (dataGridView.Rows[0].Selected) return;
            var aBindingSource = (BindingSource) dataGridView.DataSource;
            if (dataGridView.SelectedRows.Count < 1)
            {
                aBindingSource.MoveTop();
                return;
            }
            // Ascending order makes the lowest selected row the anchor that MovePosition places at
            // index 0.
            var selectedRows = dataGridView.SelectedRows.OfType<DataGridViewRow>().OrderBy(ob => ob.Index);
            MovePosition(dataGridView, selectedRows, aBindingSource, 0);
        }

        /// <summary>
        /// Shifts each selected row up by one; returns if the first row is selected, since that row
        /// cannot go higher.
        /// </summary>
        public static void MoveUp(this DataGridView dataGridView)
        {
            if (dataGridView.RowCount <= 0) return;
            if (dataGridView.Rows[0].Selected) return;
            var aBindingSource = (BindingSource) dataGridView.DataSource;
            if (dataGridView.SelectedRows.Count < 1)
            {
                aBindingSource.MoveUp();
                return;
            }
            // Ascending order lets each row move into a slot the previous row has already vacated:
            // rows 2 and 3 become 1 and 2.
            var selectedRows = dataGridView.SelectedRows.OfType<DataGridViewRow>().OrderBy(ob => ob.Index);
            MoveIncrement(dataGridView, selectedRows, aBindingSource, -1);
        }

        /// <summary>
        /// Mirrors MoveUp. Stops when the last row is selected, and returns if the grid is not
        /// bound through a BindingSource.
        /// </summary>
        public static void MoveDown(this DataGridView dataGridView)
        {
            if (dataGridView.RowCount <= 0) return;
            if (dataGridView.Rows[dataGridView.RowCount - 1].Selected) return;
            var aBindingSource = dataGridView.DataSource as BindingSource;
            if (aBindingSource == null) return;
            if (dataGridView.SelectedRows.Count <= 0) //Grid sem linha selecionada
            {
                aBindingSource.MoveDown();
                return;
            }
            // Descending order moves the highest row first, so no row lands on one still waiting
            // to move: rows 3 and 4 become 4 and 5.
            var selectedRows = dataGridView.SelectedRows.OfType<DataGridViewRow>().OrderByDescending(ob => ob.Index);
            MoveIncrement(dataGridView, selectedRows, aBindingSource, 1);
        }

        /// <summary>
        /// Moves the selected rows as a block to the end, using the last index as the target.
        /// </summary>
        public static void MoveBottom(this DataGridView dataGridView)
        {
            if (dataGridView.RowCount <= 0) return;
            if (dataGridView.Rows[dataGridView.RowCount - 1].Selected) return;
            var aBindingSource = dataGridView.DataSource as BindingSource;
            if (aBindingSource == null) return;
            if (dataGridView.SelectedRows.Count <= 0)
            {
                aBindingSource.MoveBottom();
                return;
            }
            // Descending order makes the highest row the anchor. With 10 rows and rows 5 and 7
            // selected, row 7 goes to 9 and row 5 to 9+5-7=7.
            var selectedRows = dataGridView.SelectedRows.OfType<DataGridViewRow>().OrderByDescending(ob => ob.Index);
            MovePosition(dataGridView, selectedRows, aBindingSource, aBindingSource.Count - 1);
        }

        /// <summary>
        /// Snapshot of one selected grid row: its index, which is overwritten with the target index
        /// during a move, and its bound item, captured before the list changes.
        /// </summary>
        class Row
        {
            public int Index { get; set; }
            public object Value { get; set; }
        }

        /// <summary>
        /// Removes each row and reinserts it increment places away, in the given order. Position is
        /// shifted by the same amount, and after one reset, rows are re-selected from the new
        /// indices.
        /// </summary>
        static void MoveIncrement(DataGridView dataGridView, IEnumerable<DataGridViewRow> selectedRows, BindingSource bs, int increment)
        {
            var rows = selectedRows.Select(s => new Row { Index = s.Index, Value = s.DataBoundItem }).ToList();
            // Events stay off across the remove/insert pairs, so the grid is not refreshed between
            // them.
            bs.RaiseListChangedEvents = false;
            foreach (var row in rows)
            {
                bs.Remove(row.Value);
                row.Index = row.Index + increment;
                bs.List.Insert(row.Index, row.Value);
            }
            bs.Position += increment;
            bs.RaiseListChangedEvents = true;
            bs.ResetBindings(false);
            foreach (var dataGridViewRow in dataGridView.Rows.OfType<DataGridViewRow>())
            {
                // Selected is recomputed for every grid row, so rows outside the moved block end
                // up deselected.
                dataGridView.Rows[dataGridViewRow.Index].Selected = rows.Any(a => a.Index == dataGridViewRow.Index);
            }
        }

        /// <summary>
        /// The first row in the given order lands on position, and each other row keeps its offset
        /// from that first row.
        /// </summary>
        static void MovePosition(DataGridView dataGridView, IEnumerable<DataGridViewRow> selectedRows, BindingSource bs, int position)
        {
            var rows = selectedRows.Select(s => new Row { Index = s.Index, Value = s.DataBoundItem }).ToList();
            int start = rows.First().Index;
            bs.RaiseListChangedEvents = false;
            var currentIndex = bs.Position;
            foreach (var row in rows)
            {
                bs.Remove(row.Value);
                row.Index = position + row.Index - start;
                bs.List.Insert(row.Index, row.Value);
            }
            // The current item keeps the same offset: with start 5, position 0 and Position 6, the
            // new Position is 1.
            bs.Position = position + currentIndex - start;
            bs.RaiseListChangedEvents = true;
            bs.ResetBindings(false);
            foreach (var dataGridViewRow in dataGridView.Rows.OfType<DataGridViewRow>())
            {
                dataGridView.Rows[dataGridViewRow.Index].Selected = rows.Any(a => a.Index == dataGridViewRow.Index);
            }

        }

        /// <summary>
        /// Moves only the Current item to index 0; does nothing on an empty list or when it is
        /// already first.
        /// </summary>
        public static void MoveTop(this BindingSource aBindingSource)
        {
            if (aBindingSource.Count <= 0) return;
            if (aBindingSource.Position == 0) return;
            MovePosition(aBindingSource, 0);
        }

        /// <summary>
        /// The target index is computed here; the private MoveIncrement only reinserts Current
        /// there.
        /// </summary>
        public static void MoveUp(this BindingSource aBindingSource)
        {
            if (aBindingSource.Count <= 0) return;
            var position = aBindingSource.Position;
            if (position == 0) return;
            MoveIncrement(aBindingSource, position - 1);
        }

        /// <summary>
        /// Returns when Current is already last, so position + 1 never passes the end.
        /// </summary>
        public static void MoveDown(this BindingSource aBindingSource)
        {
            if (aBindingSource.Count <= 0) return;
            var position = aBindingSource.Position;
            if (position == aBindingSource.Count - 1) return;
            MoveIncrement(aBindingSource, position + 1);
        }

        public static void MoveBottom(this BindingSource aBindingSource)
        {
            if (aBindingSource.Count <= 0) return;
            if (aBindingSource.Position == aBindingSource.Count - 1) return;
            MovePosition(aBindingSource, aBindingSource.Count - 1);
        }

        /// <summary>
        /// Mover um item no binding source
        /// </summary>
        /// <param name="aBindingSource"></param>
        /// <param name="position"></param>
        static void MoveIncrement(BindingSource aBindingSource, int position)
        {
            aBindingSource.RaiseListChangedEvents = false;
            // The current item is captured before removal, because Remove changes which item is
            // current.
            var newIndex = aBindingSource.Current;
            aBindingSource.Remove(newIndex);
            aBindingSource.List.Insert(position, newIndex);
            // Setting Position keeps the moved item current, so repeated calls keep moving the
            // same item.
            aBindingSource.Position = position;
            aBindingSource.RaiseListChangedEvents = true;
            aBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Mover um item no binding source
        /// </summary>
        /// <param name="aBindingSource"></param>
        /// <param name="position"></param>
        static void MovePosition(BindingSource aBindingSource, int position)
        {
            // Same steps as the one-step overload; only the callers' target index differs.
            aBindingSource.RaiseListChangedEvents = false;
            var newIndex = aBindingSource.Current;
            aBindingSource.Remove(newIndex);
            aBindingSource.List.Insert(position, newIndex);
            aBindingSource.Position = position;
            aBindingSource.RaiseListChangedEvents = true;
            aBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Copies the rows in enumeration order into a plain list that later selection changes do
        /// not alter.
        /// </summary>
        public static List<DataGridViewRow> ToList(this DataGridViewSelectedRowCollection collection)
        {
            var list = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in collection)
            {
                list.Add(row);
            }
            return list;
        }
        public static List<DataGridViewRow> ToList(this DataGridViewRowCollection collection)
        {
            var list = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in collection)
            {
                list.Add(row);
            }
            return list;
        }


        /// <summary>
        /// Converte uma coleção em um DataTable.
        /// </summary>
        /// <typeparam name="T">Classe a ser utilizada como base para montar o DataTable.</typeparam>
        /// <param name="data">Coleção a ser convertida.</param>
        /// <returns>DataTable contendo todos os itens da coleção.</returns>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            // Columns come from the properties TypeDescriptor reports for T, not for each item's
            // runtime type, and follow their order.
            var properties = TypeDescriptor.GetProperties(typeof(T));
            var table = new DataTable();

            //Cria as colunas na tabela
            for (int i = 0; i < properties.Count; i++)
            {
                var property = properties[i];
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }

            //Criar as linhas na tabela
            var values = new object[properties.Count];
            // One buffer is reused for every item; Rows.Add copies it, so refilling it does not
            // change earlier rows. An empty list gives a table with columns and no rows.
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }

            return table;
        }


    }
}
