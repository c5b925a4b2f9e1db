/*
 * Lists internal-department authors in an editable grid and adds or deletes them, enabling each
 * action from the user's permissions for this module. Carregar applies the permissions, hands the
 * service locator to the binding source and then fills it through Listar. After a successful
 * delete the rows are read again from the session.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class OrgaosInternosView : BaseView
    {
        public OrgaosInternosView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            // Permissions are read once at load time: Incluir and Excluir gate the two toolbar
            // buttons, and without Alterar the whole grid is read-only.
            var permissao = Permissao.ObterPermissao(TipoModulo.OrgaosInternos);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;

            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            ListaGridView.ReadOnly = !permissao.Alterar;

            // The locator is given to the binding source before the source receives any rows.
            OrgaoInternoViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        protected virtual void Listar()
        {
            // Each OrgaoInterno author from the session is wrapped in a view model, and the
            // materialized list replaces the source's data.
            OrgaoInternoViewSource.DataSource = AutorModel.Listar(Session, TipoAutor.OrgaoInterno).Select(s => new OrgaoInternoViewModel(s)).ToList();
        }

        private void Limpar()
        {
            ObservacoesTextBox.Clear();
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // The typed name fills both Nome and Apelido, and a new department always starts
            // active and published.
            var orgaoInterno = new AutorModel
                                   {
                                       Ativo = true,
                                       TipoAutor = TipoAutor.OrgaoInterno,
                                       Nome = NomeTextBox.Text,
                                       Apelido = NomeTextBox.Text,
                                       Observacoes = ObservacoesTextBox.Text,
                                       Publicar = true
                                   };

            Salvar(orgaoInterno);

            return false;
        }

        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (!Incluir())
            {
                return;
            }

            Limpar();

            Listar();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Excluir
            if (ExcluirEntidades<AutorModel>(ListaGridView))
            {
                // Listar novamente os registros
                Listar();
            }
        }
    }
}
