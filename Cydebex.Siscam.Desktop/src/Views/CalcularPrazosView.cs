/*
 * Deadline calculator opened from the main menu or from a date box (the date boxes' context menu,
 * the routing and protocol screens): from a start date it counts a number of days, calendar or
 * working days, with or without the registered holidays and recesses: calendar days by the same
 * rule as the routing deadlines (TramitacaoRegraModel.RegraModel.PrazoModel.Calcular), working days
 * one weekday at a time past holidays and recesses (the date extension Next). OK writes the result
 * into the deadline box it was opened for; with a send-date box, the start date comes from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    public class CalcularPrazosView : BaseView
    {
        /// <summary>
        /// The five weekdays passed to Next as the days that count, so Saturday and Sunday are
        /// never counted in a working-day deadline.
        /// </summary>
        private static readonly DayOfWeek[] DiasUteis = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday };

        /// <summary>
        /// The deadline box the view was opened for. It is null when opened from the menu, and then
        /// OK only closes the view.
        /// </summary>
        private DateTextBox _prazo;

        private Label DataInicialLabel;
        private DateTextBox DataInicialTextBox;
        private Label DiasLabel;
        private NumericUpDown DiasNumeric;
        private Label ContagemLabel;
        private ComboBox ContagemComboBox;
        private CheckBox IncluirFeriadosCheckBox;
        private CheckBox IncluirRecessosCheckBox;
        private Button CalcularButton;
        private Label PrazoLabel;
        private DateTextBox PrazoTextBox;
        private Button OkButton;
        private Button CancelarButton;

        public CalcularPrazosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            FixedSize = true;
        }

        public override void Carregar()
        {
            Carregar(null, null);
        }

        public void Carregar(DateTextBox prazo)
        {
            Carregar(null, prazo);
        }

        /// <summary>
        /// The start date is the send box's date when there is one, otherwise today. A deadline
        /// already in the box is only shown here; it is not recalculated until Calcular or OK is
        /// pressed.
        /// </summary>
        public void Carregar(DateTextBox envio, DateTextBox prazo)
        {
            base.Carregar();
            _prazo = prazo;
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue is the
            // Tipo of the chosen item, which Calcular casts to TipoPrazoContagem.
            ContagemComboBox.DisplayMember = "Descricao";
            ContagemComboBox.ValueMember = "Tipo";
            ContagemComboBox.DataSource = TipoPrazoContagemDescricao.Lista;
            var inicio = envio == null ? null : envio.NullDate;
            DataInicialTextBox.Date = inicio ?? DateTime.Today;
            if (prazo != null && prazo.NullDate.HasValue)
            {
                PrazoTextBox.Date = prazo.NullDate.Value;
            }
        }

        private DateTime Calcular()
        {
            var prazo = new TramitacaoRegraModel.RegraModel.PrazoModel
            {
                Dias = (int)DiasNumeric.Value,
                TipoContagem = (TipoPrazoContagem)ContagemComboBox.SelectedValue,
                IncluirFeriados = IncluirFeriadosCheckBox.Checked,
                IncluirRecessos = IncluirRecessosCheckBox.Checked
            };
            // Holidays and recesses are read again on each calculation, whatever the check boxes
            // say. For calendar days both lists go to PrazoModel.Calcular together with its
            // IncluirFeriados and IncluirRecessos flags.
            var feriados = Consultar<FeriadoModel>().Select(s => s.Data).ToList();
            // ToList runs the query first, so the DateTimeInterval projection works on rows
            // already loaded.
            var recessos = Consultar<RecessoModel>().ToList().Select(s => new DateTimeInterval(s.DataInicial, s.DataFinal)).ToList();
            if (prazo.TipoContagem == TipoPrazoContagem.DiasCorridos) return prazo.Calcular(DataInicialTextBox.Date, feriados, recessos);
            // Working days: the loop calls Next once per day, each call starting from the previous
            // result. An unchecked box passes an empty list, so those dates are not skipped. With
            // Dias at 0 the start date comes back unchanged.
            var data = DataInicialTextBox.Date;
            for (var dia = 0; dia < prazo.Dias; dia++)
                data = data.Next(DiasUteis, prazo.IncluirFeriados ? feriados : new List<DateTime>(), prazo.IncluirRecessos ? recessos : new List<DateTimeInterval>());
            return data;
        }

        private void CalcularButtonClick(object sender, EventArgs e)
        {
            // Only fills the read-only result box; the deadline box the view was opened for is
            // left untouched.
            TentarAcao(() => PrazoTextBox.Date = Calcular());
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            // OK recalculates from the current fields rather than reusing the shown result, so a
            // change made after the last Calcular is not lost. If TentarAcao reports failure, the
            // view stays open and nothing is written.
            if (!TentarAcao(() => PrazoTextBox.Date = Calcular())) return;
            if (_prazo != null) _prazo.Date = PrazoTextBox.Date;
            Sair(DialogResult.OK);
        }

        /// <summary>
        /// DiasNumeric goes from 0 to 3650. Both check boxes start checked. PrazoTextBox is
        /// read-only and has no tab stop, so only a calculation fills it.
        /// </summary>
        private void InitializeComponent()
        {
            DataInicialLabel = new Label { Name = "DataInicialLabel", AutoSize = true, Location = new Point(12, 15), Text = "Data inicial" };
            DataInicialTextBox = new DateTextBox { Name = "DataInicialTextBox", Location = new Point(130, 12), Size = new Size(90, 20), Required = true, TabIndex = 0 };
            DiasLabel = new Label { Name = "DiasLabel", AutoSize = true, Location = new Point(12, 43), Text = "Dias" };
            DiasNumeric = new NumericUpDown { Name = "DiasNumeric", Location = new Point(130, 40), Size = new Size(90, 20), Maximum = 3650, TabIndex = 1 };
            ContagemLabel = new Label { Name = "ContagemLabel", AutoSize = true, Location = new Point(12, 71), Text = "Contagem" };
            ContagemComboBox = new ComboBox { Name = "ContagemComboBox", Location = new Point(130, 68), Size = new Size(150, 21), DropDownStyle = ComboBoxStyle.DropDownList, TabIndex = 2 };
            IncluirFeriadosCheckBox = new CheckBox { Name = "IncluirFeriadosCheckBox", AutoSize = true, Location = new Point(130, 96), Text = "Incluir feriados", Checked = true, TabIndex = 3 };
            IncluirRecessosCheckBox = new CheckBox { Name = "IncluirRecessosCheckBox", AutoSize = true, Location = new Point(130, 119), Text = "Incluir recessos", Checked = true, TabIndex = 4 };
            CalcularButton = new Button { Name = "CalcularButton", Location = new Point(130, 144), Size = new Size(90, 25), Text = "Calcular", TabIndex = 5 };
            PrazoLabel = new Label { Name = "PrazoLabel", AutoSize = true, Location = new Point(12, 181), Text = "Prazo" };
            PrazoTextBox = new DateTextBox { Name = "PrazoTextBox", Location = new Point(130, 178), Size = new Size(90, 20), ReadOnly = true, TabStop = false };
            OkButton = new Button { Name = "OkButton", Location = new Point(142, 212), Size = new Size(75, 25), Text = "OK", TabIndex = 6 };
            CancelarButton = new Button { Name = "CancelarButton", Location = new Point(223, 212), Size = new Size(75, 25), Text = "Cancelar", TabIndex = 7 };
            CalcularButton.Click += CalcularButtonClick;
            OkButton.Click += OkButtonClick;
            CancelarButton.Click += CancelarClick;

            SuspendLayout();
            Controls.AddRange(new Control[] { DataInicialLabel, DataInicialTextBox, DiasLabel, DiasNumeric, ContagemLabel, ContagemComboBox, IncluirFeriadosCheckBox, IncluirRecessosCheckBox, CalcularButton, PrazoLabel, PrazoTextBox, OkButton, CancelarButton });
            Name = "CalcularPrazosView";
            AutoSize = true;
            MinimumSize = new Size(310, 0);
            Size = new Size(310, 249);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
