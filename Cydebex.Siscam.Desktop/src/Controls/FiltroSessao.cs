/*
 * A Windows Forms filter panel for sessions: number and year ranges, a date range and a session
 * type. Each property reads or writes its input box. When called off the UI thread, it marshals
 * through Invoke. When the control is created, it searches its parent chain for the enclosing
 * BaseView, takes that view's NHibernate session and loads the session types into the binding
 * source behind the combo box. Choosing a type raises TipoSessaoSelecionado, and ReiniciarCampos
 * returns every field to its empty state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NHibernate;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Views;

namespace Cydebex.Siscam.Desktop.Controls
{
    public partial class FiltroSessao : UserControl
    {
        /// <summary>
        /// Set in OnCreateControl to the nearest BaseView ancestor, and stays null when there is
        /// none.
        /// </summary>
        private BaseView _view;
        /// <summary>
        /// Taken from the view, not opened here. When it is null, the type list is never loaded and
        /// the combo box stays empty.
        /// </summary>
        private ISession _session;

        /// <summary>
        /// Raised for every selection change with a non-null value, including changes made through
        /// the TipoSessao setter.
        /// </summary>
        public event EventHandler<TipoSessaoSelecionadoEventArgs> TipoSessaoSelecionado;

        public int NumeroInicial
        {
            get
            {
                // Returns 0 in the designer so the designer never parses the box's text.
                if (Site != null && Site.DesignMode) return 0;
                if (NumeroInicialTextBox.InvokeRequired)
                    return (int) Invoke(
                        new Func<int>(() => NumeroInicial));
                // TryParse leaves 0 for an empty or unparsable box. For example, "12A", which the
                // box's pattern accepts, yields 0, the same as no filter.
                int numero;
                int.TryParse(NumeroInicialTextBox.Text, out numero);
                return numero;
            }
            set
            {
                if (NumeroInicialTextBox.InvokeRequired)
                {
                    Invoke(new Action(() => NumeroInicialTextBox.Text = value.ToString()));
                    return;
                }
                // Zero or a negative value clears the box, so 0 round-trips through the getter as
                // "no number".
                NumeroInicialTextBox.Text = value > 0 ? value.ToString() : string.Empty;
            }
        }

        public int NumeroFinal
        {
            get
            {
                if (Site != null && Site.DesignMode) return 0;
                if (NumeroFinalTextBox.InvokeRequired)
                    return (int) Invoke(
                        new Func<int>(() => NumeroFinal));
                int numero;
                int.TryParse(NumeroFinalTextBox.Text, out numero);
                return numero;
            }
            set
            {
                if (NumeroFinalTextBox.InvokeRequired)
                {
                    Invoke(new Action(() => NumeroFinalTextBox.Text = value.ToString()));
                    return;
                }
                NumeroFinalTextBox.Text = value > 0 ? value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Same scheme as the number properties: an empty or non-numeric year reads as 0, and
        /// writing 0 clears the box.
        /// </summary>
        public int AnoInicial
        {
            get
            {
                if (Site != null && Site.DesignMode) return 0;
                if (AnoInicialTextBox.InvokeRequired)
                    return (int) Invoke(
                        new Func<int>(() => AnoInicial));
                int numero;
                int.TryParse(AnoInicialTextBox.Text, out numero);
                return numero;
            }
            set
            {
                if (AnoInicialTextBox.InvokeRequired)
                {
                    Invoke(new Action(() => AnoInicialTextBox.Text = value.ToString()));
                    return;
                }
                AnoInicialTextBox.Text = value > 0 ? value.ToString() : string.Empty;
            }
        }

        public int AnoFinal
        {
            get
            {
                if (Site != null && Site.DesignMode) return 0;
                if (AnoFinalTextBox.InvokeRequired)
                    return (int) Invoke(
                        new Func<int>(() => AnoFinal));
                int numero;
                int.TryParse(AnoFinalTextBox.Text, out numero);
                return numero;
            }
            set
            {
                if (AnoFinalTextBox.InvokeRequired)
                {
                    Invoke(new Action(() => AnoFinalTextBox.Text = value.ToString()));
                    return;
                }
                AnoFinalTextBox.Text = value > 0 ? value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Null means no start date. An incomplete masked date such as "12/__/____" fails TryParse
        /// and returns null, so callers must treat null as "no bound".
        /// </summary>
        public DateTime? DataInicial
        {
            get
            {
                if (Site != null && Site.DesignMode) return null;
                if (DataInicialTextBox.InvokeRequired)
                    return (DateTime?) Invoke(
                        new Func<DateTime?>(() => DataInicial));
                DateTime data;
                if (DateTime.TryParse(DataInicialTextBox.Text, out data)) return data;
                return null;
            }
            set
            {
                if (TipoComboBox.InvokeRequired)
                {
                    Invoke(new Action(() => DataInicialTextBox.Text = value.ToString()));
                    return;
                }
                // Assigning null writes an empty string, because Nullable.ToString returns empty
                // when there is no value.
                DataInicialTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same rule as DataInicial: unparsable text gives null, which means no end date.
        /// </summary>
        public DateTime? DataFinal
        {
            get
            {
                if (Site != null && Site.DesignMode) return null;
                if (DataFinalTextBox.InvokeRequired)
                    return (DateTime?)Invoke(
                        new Func<DateTime?>(() => DataFinal));
                DateTime data;
                if (DateTime.TryParse(DataFinalTextBox.Text, out data)) return data;
                return null;
            }
            set
            {
                if (TipoComboBox.InvokeRequired)
                {
                    Invoke(new Action(() => DataFinalTextBox.Text = value.ToString()));
                    return;
                }
                DataFinalTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, because the value is a
        /// runtime model object loaded from the database.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TipoModel TipoSessao
        {
            get
            {
                // Yields null in the designer, when nothing is selected or when the combo box is
                // hidden. Hiding the combo box therefore switches the type filter off without
                // clearing its selection.
                if (Site != null && Site.DesignMode ||
                    TipoComboBox.SelectedValue == null ||
                    !TipoComboBox.Visible) return null;

                if (TipoComboBox.InvokeRequired)
                    return (TipoModel)Invoke(new Func<TipoModel>(() => (TipoModel)TipoComboBox.SelectedItem));

                return (TipoModel)TipoComboBox.SelectedItem;
            }
            set
            {
                if (TipoComboBox.InvokeRequired)
                {
                    Invoke(new Action(() => TipoComboBox.SelectedItem = value));
                    return;
                }
                TipoComboBox.SelectedItem = value;
            }
        }

        private List<TipoModel> _tiposSessao;

        public FiltroSessao()
        {
            InitializeComponent();
            _tiposSessao = new List<TipoModel>();
        }

        /// <summary>
        /// Parent is not available in the constructor, so the ancestor search happens here, once
        /// the control is created inside its container.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The assignment inside the condition stops the walk at the first ancestor that is a
            // BaseView. If the top is reached first, _view is left null.
            var parent = Parent;
            while (parent != null && (_view = parent as BaseView) == null) parent = parent.Parent;

            if (_view != null)
            {
                _session = _view.Session;

                if (_session != null)
                    TiposListaSource.DataSource = TipoModel.Listar(_session, Tipo.TipoSessao, "Todas");
            }
        }

        protected virtual void OnTipoSessaoSelecionado(TipoSessaoSelecionadoEventArgs e)
        {
            // The delegate is copied first so that a handler removed between the null check and
            // the call cannot cause a null reference.
            var handler = TipoSessaoSelecionado;
            if (handler != null) handler(this, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        
        private void TipoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the event while the list has no current item, for example while it is still
            // empty.
            if (TipoComboBox.SelectedValue == null) return;
            OnTipoSessaoSelecionado(new TipoSessaoSelecionadoEventArgs {TipoSessao = (TipoModel) TipoComboBox.SelectedItem});
        }

        /// <summary>
        /// Clears every input and moves the binding source back to its first item. It does nothing
        /// until the window handle exists, so calls made before the control is shown leave the
        /// fields as they are.
        /// </summary>
        public void ReiniciarCampos()
        {
            if (!IsHandleCreated) return;
            TiposListaSource.MoveFirst();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            TiposListaSource.MoveFirst();
        }
    }
}
