/*
 * Rejects a preliminary internal filing. Carregar stores the record, and the Confirmar button asks
 * for a yes/no confirmation before CancelarProtocolo marks that record rejected. CancelarProtocolo
 * carries TransactionalAspect, so the status, reason, date, time and user are written to the
 * NHibernate session as one unit of work. Carregar must run before confirming, since
 * _protocoloInterno is null until then.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloPreliminar
{
    /// <summary>
    /// Indeferimento do Protocolo Interno
    /// </summary>
    public partial class IndeferirView: BaseView
    {
        /// <summary>
        /// Protocolo Interno
        /// </summary>
        private ProtocoloInternoModel _protocoloInterno;

        /// <summary>
        /// Cria uma nova instância de <see cref="IndeferirView"/>.
        /// </summary>
        /// <param name="serviceLocator">Localizador de serviços.</param>
        public IndeferirView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Carrega a view a partir dos dados fornecidos.
        /// </summary>
        public void Carregar(ProtocoloInternoModel protocoloInterno)
        {
            // Runs the BaseView load first; the record is stored afterwards.
            Carregar();

            _protocoloInterno = protocoloInterno;
        }

        /// <summary>
        /// Confirma o Indeferimento do Protocolo
        /// </summary>
        [TransacaoAspect]
        protected virtual bool CancelarProtocolo()
        {
            var agora = DateTime.Now;

            _protocoloInterno.Status = StatusProcotoloInterno.Indeferido;
            _protocoloInterno.MotivoCancelamento = MotivoTextBox.Text;
            _protocoloInterno.DataRecebimento = agora.Date;
            // Keeps only the time of day, placed on the smallest date SqlDateTime allows, so it
            // fits a SQL datetime column; 14:30 now gives that minimum date at 14:30.
            _protocoloInterno.HoraRecebimento = SqlDateTime.MinValue.Value + agora.TimeOfDay;
            _protocoloInterno.UsuarioRecebimento = Usuario;
            // Merge copies the record's state onto the session's persistent instance rather than
            // attaching the passed object.
            Session.Merge(_protocoloInterno);

            return false;
        }

        /// <summary>
        /// Confirmar a ação da tela
        /// </summary>
        private void ConfirmarButtonClick(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the record untouched.
            if (MessageBox.Show(ParentForm, "Tem certeza que deseja INDEFERIR?", "Aviso",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (!CancelarProtocolo())
                return;

            Sair(true);
        }
    }
}
