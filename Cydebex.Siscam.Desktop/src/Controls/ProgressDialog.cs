/*
 * Modal progress window for work done on another thread: a title, up to three lines of text, a
 * progress bar from 0 to Maximum and, with CancelButton on, a Cancelar button that closes it.
 * ShowDialog blocks until Value reaches Maximum or the window is cancelled. Value and SetLine may
 * be set from the worker thread; the window is updated on its own thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class ProgressDialog : Component
    {
        private readonly string[] _linhas = { string.Empty, string.Empty, string.Empty };
        private readonly object _trava = new object();
        private ulong _value;
        private Form _form;
        private ProgressBar _barra;
        private Label[] _labels;

        public bool CancelButton { get; set; }

        public string Title { get; set; }

        public ulong Maximum { get; set; }

        public ulong Value
        {
            get { lock (_trava) return _value; }
            set
            {
                lock (_trava) _value = value;
                Atualizar();
            }
        }

        /// <summary>
        /// linha is 1, 2 or 3, from the top.
        /// </summary>
        public void SetLine(int linha, string texto)
        {
            lock (_trava) _linhas[linha - 1] = texto ?? string.Empty;
            Atualizar();
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var form = CriarForm())
            {
                lock (_trava) _form = form;
                form.Shown += (s, e) => Mostrar();
                var resultado = form.ShowDialog(owner);
                lock (_trava) _form = null;
                return resultado;
            }
        }

        /// <summary>
        /// Posts the current state to the window's thread; before the window exists (or after
        /// it closed) the state is only kept, and Shown applies it.
        /// </summary>
        private void Atualizar()
        {
            Form form;
            lock (_trava) form = _form;
            if (form == null || !form.IsHandleCreated || form.IsDisposed) return;
            try
            {
                form.BeginInvoke(new Action(Mostrar));
            }
            catch (InvalidOperationException)
            {
                // The window closed between the check and the call.
            }
        }

        private void Mostrar()
        {
            if (_form == null || _form.IsDisposed) return;
            ulong valor, maximo = Maximum;
            lock (_trava)
            {
                valor = _value;
                for (var i = 0; i < _labels.Length; i++) _labels[i].Text = _linhas[i];
            }
            _barra.Value = maximo == 0 ? _barra.Maximum : (int)(Math.Min(valor, maximo) * (ulong)_barra.Maximum / maximo);
            if (valor >= maximo) _form.DialogResult = DialogResult.OK;
        }

        private Form CriarForm()
        {
            var form = new Form
            {
                Text = Title ?? string.Empty,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = false,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(400, CancelButton ? 150 : 115)
            };
            _labels = new Label[3];
            for (var i = 0; i < 3; i++)
            {
                _labels[i] = new Label { Location = new Point(12, 10 + i * 20), Size = new Size(376, 18), AutoEllipsis = true };
                form.Controls.Add(_labels[i]);
            }
            _barra = new ProgressBar { Location = new Point(12, 75), Size = new Size(376, 23), Maximum = 1000 };
            form.Controls.Add(_barra);
            if (CancelButton)
            {
                var cancelar = new Button { Text = "Cancelar", Location = new Point(313, 112), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
                form.Controls.Add(cancelar);
                form.CancelButton = cancelar;
            }
            return form;
        }
    }
}
