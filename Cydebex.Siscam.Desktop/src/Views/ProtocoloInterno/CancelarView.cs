/*
 * Cancels every dispatch given to Carregar after a yes/no confirmation. Each one gets the
 * cancelled status, the typed reason, the current date and time and the user. Any linked document
 * is deleted, and each dispatch is saved in its own UnidadeTrabalho inside DoWork. The view closes
 * through Sair(true) only when DoWork returns true.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
    public partial class CancelarView : BaseView
    {

        private IList<ProtocoloInternoModel> _protocoloInternos;

        public CancelarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();

            // The Cancelar button is wired here, while Confirmar is wired in the designer.
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(IList<ProtocoloInternoModel> protocoloInternos)
        {
            Carregar();

            _protocoloInternos = protocoloInternos;
        }

        private void ConfirmarButtonClick(object sender, EventArgs e)
        {
            // Pergunta ao usuário se realmente deseja CANCELAR
            var resultado = MessageBox.Show(ParentForm, "Tem certeza que deseja CANCELAR?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resultado != DialogResult.Yes)
            {
                return;
            }

            // User and reason are read once, before the loop, so every dispatch gets the same
            // values.
            var usuario = Usuario;
            var motivo = MotivoTextBox.Text;

            if (!DoWork("Cancelando", _protocoloInternos, (protocoloInterno, i) =>
            {
                // The clock is read once per dispatch, so items in a long batch can get different
                // times.
                var agora = DateTime.Now;

                protocoloInterno.Status = StatusProcotoloInterno.Cancelado;
                protocoloInterno.MotivoCancelamento = motivo;
                protocoloInterno.DataRecebimento = agora.Date;
                // Only the time of day is kept, set on SqlDateTime.MinValue's date. For example,
                // 14:30 is stored as 1753-01-01 14:30.
                protocoloInterno.HoraRecebimento = SqlDateTime.MinValue.Value + agora.TimeOfDay;
                protocoloInterno.UsuarioRecebimento = usuario;

                using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                {
                    // The document is deleted and its reference cleared in the same unit of work,
                    // so the saved dispatch never points to a removed document.
                    if (protocoloInterno.Documento != null)
                    {
                        Excluir(protocoloInterno.Documento);

                        protocoloInterno.Documento = null;
                    }

                    Salvar(protocoloInterno);

                    unidadeTrabalho.Salvar();
                }
            }))
            {
                // When DoWork returns false, the view stays open.
                return;
            }

            Sair(true);
        }

    }
}
