/*
 * A window that hosts one BaseView, sized to fit it, with the font size from
 * RegistroConfiguracoes. The view comes from the service locator by module type or is passed in
 * directly. On load, a shared context menu with a deadline-calculator entry is attached to every
 * DateTextBox without a menu, walking the control tree but skipping CalcularPrazosView subtrees.
 * Choosing the entry opens a modal calculator loaded from the clicked box. Closing the form
 * restores and activates its owner.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Views;
using MessageBox = System.Windows.MessageBox;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class Formulario<T> : Form where T : BaseView
    {
        /// <summary>
        /// Taken from the view's FixedSize; OnLoad uses it to lock the border and remove the
        /// maximize box.
        /// </summary>
        private readonly bool _fixo; 
        public T Controle { get; set; }

        private readonly ContextMenu _menuControlePrazos = new ContextMenu();
        
        public Formulario()
        {
            //Força o construtor estático de monitoramento de temas ser 
            //chamado para que seja capaz de detectar o tema antes de 
            //detectar os "handles". Under Mono a menu shown and disposed here is still
            //tracked by the next modal loop, which then fails on it, so it runs on Windows only.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            using (var test = new ContextMenuStrip())
            {
                test.Items.Add(new ToolStripMenuItem());
                // The off-screen position keeps the menu out of sight, and it is disposed at the
                // end of the using block.
                test.Show(9999999, 9999999);
            }

            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    
        public Formulario(IServiceLocator serviceLocator, TipoModulo tipoModulo) : this()
        {
            // The module type selects which view the locator returns.
            Controle = serviceLocator.Get<BaseView>(tipoModulo) as T;
            _fixo = Controle.FixedSize;
            // The view's size is brought down to its minimum before it is added (Mono keeps an
            // empty size as the view's own, below its minimum), and AutoSize lets the form grow to
            // fit it.
            Controle.Size = Controle.MinimumSize;
            Controle.Modulo = tipoModulo;
            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            SuspendLayout();
            Controls.Add(Controle);
            AutoSize = true;
            ClientSize = Controle.Size;
            Name = "Formulario";
            ResumeLayout(false);
        }

        public Formulario(T controle) : this()
        {
            _fixo = controle.FixedSize;
            Controle = controle;
            Controle.Size = Controle.MinimumSize;
            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            
            SuspendLayout();
            Controls.Add(Controle);
            AutoSize = true;
            ClientSize = Controle.Size;
            Name = "Formulario";
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (_fixo)
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
                MaximizeBox = false;
            }

            // A normal window keeps its loaded size as its minimum; a maximized one would pin the
            // whole screen size, so the view's MinimumSize is used instead.
            MinimumSize = WindowState != FormWindowState.Maximized ? Size : Controle.MinimumSize;
            Icon = Properties.Resources.Icone32x32;

            var itemControlePrazos = _menuControlePrazos.MenuItems.Add("Controle de prazos");
            // The view's service locator is carried in the item's Tag for the click handler.
            itemControlePrazos.Tag = Controle.ServiceLocator;
            itemControlePrazos.Click += ControlePrazosClick;
            
            foreach (Control control in Controls)
            {
                var datetime = control as DateTextBox;
                if (datetime != null && datetime.ContextMenu == null) datetime.ContextMenu = _menuControlePrazos;

                // Date boxes inside a calculator view get no calculator menu of their own.
                if (control is CalcularPrazosView) continue;
                ControlePrazos(control);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (Owner != null)
            {
                // A minimized owner is restored first so that activating it brings it into view.
                if (Owner.WindowState == FormWindowState.Minimized) Owner.WindowState = FormWindowState.Normal;
                Owner.Activate();
            }
        }

        private void ControlePrazosClick(object sender, EventArgs eventArgs)
        {
            var item = sender as MenuItem;
            if (item == null) return;

            var sl = item.Tag as IServiceLocator;
            var menu = item.Parent as ContextMenu;
            if (menu == null) return;

            var form = new Formulario<CalcularPrazosView>(sl, TipoModulo.CalcularPrazos);
            // SourceControl is the control the menu was opened on; if it is not a DateTextBox,
            // Carregar receives null.
            form.Controle.Carregar(menu.SourceControl as DateTextBox);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Recursive step of the walk in OnLoad, applied to each child's own children.
        /// </summary>
        private void ControlePrazos(Control controle)
        {
            foreach (Control control in controle.Controls)
            {
                var datetime = control as DateTextBox;
                if (datetime != null && datetime.ContextMenu == null) datetime.ContextMenu = _menuControlePrazos;

                // Mono's combo cell shows the value it holds (an Id), not its list item's text.
                var grade = control as DataGridView;
                if (grade != null && Environment.OSVersion.Platform != PlatformID.Win32NT) grade.CellFormatting += ComboTexto;

                if (control is CalcularPrazosView) continue;
                ControlePrazos(control);
            }
        }

        /// <summary>
        /// A combo column's cell shows the DisplayMember of the list item whose ValueMember is the
        /// cell's value, as .NET's combo cell does; a value with no item is left as it is.
        /// </summary>
        private static void ComboTexto(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var coluna = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (coluna == null || e.Value == null || e.FormattingApplied || !(coluna.DataSource is IList)) return;
            Func<object, string, string> membro = (item, nome) =>
                (string.IsNullOrEmpty(nome) ? item : TypeDescriptor.GetProperties(item)[nome]?.GetValue(item)) + string.Empty;
            foreach (var item in (IList)coluna.DataSource)
            {
                if (membro(item, coluna.ValueMember) != e.Value + string.Empty) continue;
                e.Value = membro(item, coluna.DisplayMember);
                e.FormattingApplied = true;
                return;
            }
        }
    }
}
