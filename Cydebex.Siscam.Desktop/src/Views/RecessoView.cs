/*
 * Keeps recess periods in a grid. On load, the user's recess permission enables the add and delete
 * buttons and decides whether the grid can be edited, then the grid is filled from a query sorted
 * by start date. Adding checks the two date boxes and saves a RecessoModel. Deleting removes the
 * selected rows. Both reload the grid when they succeed.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class RecessoView : BaseView
    {
        public RecessoView(IServiceLocator serviceLocator)
        : base(serviceLocator)
        {
            // inicializa a interface com o usuario
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            var permissao = Permissao.ObterPermissao(TipoModulo.Recessos);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Without the Alterar permission, the listed dates cannot be edited in the grid.
            ListaGridView.ReadOnly = !permissao.Alterar;
            // The grid's FonteDados saves an edited row through the locator's session.
            RecessoViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        /// <summary>
        /// Builds a period from the two dates and saves it. The click handler clears the fields and
        /// reloads the grid only when this returns true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir(DateTime dataInicial, DateTime dataFinal)
        {
            // gera entidade de negócio
            var entidade = new RecessoModel
                {
                    DataInicial = dataInicial,
                    DataFinal = dataFinal
                };

            // salva objeto no banco
            Salvar(entidade);
            return false;
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // obtém a data do recesso a salvar
                var dataInicial = DataInicialTextBox.Date;
                // Equal dates pass, so a one-day period is allowed. A start of 10/03/2020 with an
                // end of 09/03/2020 throws ValidacaoExcecao for the end box, and the catch below
                // publishes it.
                var dataFinal = DataFinalTextBox.Date;

                // valida a data
                if (dataInicial > dataFinal)
                    throw new ValidacaoExcecao("DATA FINAL não pode ser anterior à DATA INICIAL!", DataFinalTextBox);

                // inclui o recesso
                if (!Incluir(dataInicial, dataFinal)) return;

                // limpa os campos e refaz a lista de dados
                Limpar();
                Listar();
            }
            catch (Exception ex)
            {
                // trata a exceção
                if (!Excecao(ex)) throw;
            }
        }

        private void Limpar()
        {
            // limpa os campos
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
        }

        /// <summary>
        /// Replaces the binding source's data with a new list ordered by DataInicial. A failed
        /// query is published rather than thrown.
        /// </summary>
        protected virtual void Listar()
        {
            try
            {
                // realiza a consulta
                RecessoViewSource.DataSource = Consultar<RecessoModel>().OrderBy(ob => ob.DataInicial).ToList();
            }
            catch (Exception ex)
            {
                // trata a exceção
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// The grid is reloaded only when ExcluirEntidades returns true.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // exclui as entidades
            if (ExcluirEntidades<RecessoModel>(ListaGridView))
            {
                // refaz a lista
                Listar();
            }
        }

        private void AcoesCalendarioToolButtonClick(object sender, EventArgs e)
        {
            // The session that GerarRelatorio passes in is used to fetch the holiday and recess
            // rows.
            GerarRelatorio<FeriadosRecessosReport>(
            (report, session) => report.SetDataSource(FeriadosRecessosTransfer.Listar(session)));
        }
    }
}
