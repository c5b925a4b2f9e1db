/*
 * Wraps a PlanoClassificacaoViewModel, built from the repository, as the data behind the designer
 * bindings, and exposes its chosen EspecieDocumental as the dialog's result. Callers construct the
 * view, call Carregar once it sits on a form, and read PlanoClassificacao after the host closes.
 */
using System;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class PlanoClassificacaoView : BaseView
    {
        private IRepositorio<PlanoClassificacaoModel> _planoClassificacaoRepositorio;
        private readonly PlanoClassificacaoViewModel _viewModel;
        public PlanoClassificacaoModel PlanoClassificacao
        {
            get { return _viewModel.EspecieDocumental; }
        }
        public PlanoClassificacaoView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            _planoClassificacaoRepositorio = serviceLocator.Get<IRepositorio<PlanoClassificacaoModel>>();
            // The view model becomes the binding source's data, so the linked combo boxes and
            // two-digit code boxes read and write it.
            PlanoClassificacaoSource.DataSource = _viewModel = new PlanoClassificacaoViewModel(
                _planoClassificacaoRepositorio);
            PlanoClassificacaoSource.EndEdit();
            // Mono clears a DataMember set before its DataSource (as the designer sets them) and
            // does not follow the view model's lists: each level's list is bound as it changes.
            _viewModel.PropertyChanged += (sender, args) => VincularListas();
            VincularListas();
        }
        private void VincularListas()
        {
            if (funcoesBindingSource.List != _viewModel.Funcoes) funcoesBindingSource.DataSource = _viewModel.Funcoes;
            if (subFuncoesBindingSource.List != _viewModel.Subfuncoes) subFuncoesBindingSource.DataSource = _viewModel.Subfuncoes;
            if (atividadesBindingSource.List != _viewModel.Atividades) atividadesBindingSource.DataSource = _viewModel.Atividades;
            if (especiesDocumentaisBindingSource.List != _viewModel.EspeciesDocumentais) especiesDocumentaisBindingSource.DataSource = _viewModel.EspeciesDocumentais;
        }
        public void Carregar(PlanoClassificacaoModel planoClassificacao)
        {
            base.Carregar();
            // The levels' lists come from this view's session: the plan is taken from it too.
            if (planoClassificacao != null) planoClassificacao = _planoClassificacaoRepositorio.Carregar(planoClassificacao.Id);
            _viewModel.Indice(planoClassificacao);
            TempoGuardaLabel.Text = string.Empty;
            if (planoClassificacao!=null)
            {
                TempoGuardaLabel.Text = "Guarda: " + planoClassificacao.Guarda.Descricao();
            }
            // ParentForm must already exist here, so Carregar runs after placement; Enter and
            // Escape then click OK and Cancel.
            ParentForm.AcceptButton = OkButton;
            ParentForm.CancelButton = CancelarButton;
        }
        private void OkButtonClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes the host form.
            ParentForm.DialogResult = DialogResult.OK;
        }
        private void CancelarButtonClick(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
        }
        private void AtividadeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
