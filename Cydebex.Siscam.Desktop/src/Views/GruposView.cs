/*
 * Lists groups in a grid and runs the toolbar actions on them. Carregar must run first: it enables
 * each action from the current user's permissions, passes the service locator to the binding
 * source and fills that source from the group repository. Listar refills the source after an add
 * or a delete. The permissions and assignments buttons open one form per group, and each form
 * loads the group through its own session. Both report actions pass RelacaoDetalhada as the
 * callback that fills the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class GruposView : BaseView
    {
        public GruposView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        #region Overrides of BaseView

        public override void Carregar()
        {
            base.Carregar();

            // The buttons follow this screen's permission: include and delete rights gate their
            // buttons, and without change rights the grid is read-only. The permissions and
            // assignments buttons depend on their own modules instead.
            Permissao permissao = Permissao.ObterPermissao(TipoModulo.Grupos);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;
            AcoesPermissoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.GruposPermissao);
            AcoesAtribuicoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.GruposAtribuicao);

            // Set before Listar so the binding source already has its locator when the data
            // arrives.
            GruposViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        #endregion

        protected virtual void Listar()
        {
            GruposViewSource.DataSource = Repositorio<GrupoModel>().Listar();
        }

        private void Limpar()
        {
            NomeTextBox.Clear();
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Saves a new group named from the text box, which the designer marks as required with
            // a 60-character limit.
            Salvar(new GrupoModel
            {
                Nome = NomeTextBox.Text
            });

            return false;
        }

        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The box is cleared and the list reloaded only when Incluir returns true.
            if (!Incluir())
            {
                return;
            }

            Limpar();
            Listar();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Reloads the list only when ExcluirEntidades returns true.
            if (ExcluirEntidades<GrupoModel>(ListaGridView))
            {
                Listar();
            }
        }

        private void AcoesPermissoesToolButtonClick(object sender, EventArgs e)
        {
            var grupo = GruposViewSource.Current as GrupoModel;
            if (grupo == null)
            {
                return;
            }

            // If a permissions form for this group is already open, no new one is opened.
            if (FormularioAberto(TipoModulo.Permissoes, grupo))
            {
                return;
            }

            Formulario<PermissoesView> form = ObterNovoForm<PermissoesView>(TipoModulo.Permissoes, ParentForm.Text + " - Permissões", grupo);

            // The group is fetched again through the new form's session, so the form works on an
            // instance owned by that session rather than the one bound to this list.
            ISession session = form.Controle.Session;

            form.Controle.Carregar(session.Get(grupo));

            form.Show(ParentForm);
        }

        [ExcecaoAspect]
        protected virtual void AcoesAtribuicoesToolButtonClick(object sender, EventArgs e)
        {
            var grupo = GruposViewSource.Current as GrupoModel;
            if (grupo == null)
            {
                return;
            }

            // Follows the same flow as permissions, keyed by the assignments module.
            if (FormularioAberto(TipoModulo.GruposAtribuicao, grupo))
            {
                return;
            }

            Formulario<AtribuicoesView> form = ObterNovoForm<AtribuicoesView>(TipoModulo.GruposAtribuicao, ParentForm.Text + " - Atribuições", grupo);

            ISession session = form.Controle.Session;

            form.Controle.Carregar(session.Get(grupo));

            form.Show(ParentForm);
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            List<GrupoModel> grupos = ObterLinhas<GrupoModel>(ListaGridView, true);
            // When ObterLinhas returns no rows, no report is generated.
            if (!grupos.Any())
            {
                return;
            }

            GerarRelatorio<GrupoReport, List<GrupoModel>>(RelacaoDetalhada, grupos);
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Passing null makes RelacaoDetalhada skip the Id filter and report every group.
            GerarRelatorio<GrupoReport, List<GrupoModel>>(RelacaoDetalhada, null);
        }

        private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<GrupoModel> usuarios)
        {
            ICriteria criteria = session.CreateCriteria<GrupoModel>();

            // Selecting groups with Id 3 and 7, for example, gives Id IN (3, 7) followed by
            // ordering on Nome, while null adds no restriction.
            if (usuarios != null)
            {
                criteria.Add(Restrictions.In("Id", usuarios.Select(s => s.Id).ToList()));
            }

            criteria.AddOrder(Order.Asc("Nome"));

            IEnumerable<GrupoTransfer> grupos = GrupoTransfer.Listar(criteria);

            relatorio.SetDataSource(grupos);

            // The subreports are filled from this view's Session rather than the session argument,
            // and no group filter is applied to them here.
            relatorio.Subreports["Usuarios"].SetDataSource(GrupoUsuarioTransfer.Listar(Session));
            relatorio.Subreports["Permissoes"].SetDataSource(PermissaoTransfer.Listar(Session));

            relatorio.SummaryInfo.ReportTitle = "Relatório de Grupos";
        }
    }
}
