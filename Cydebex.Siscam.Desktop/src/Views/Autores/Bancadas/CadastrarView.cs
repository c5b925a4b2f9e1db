/*
 * Registers a new caucus or edits an existing one, moving values between the form controls and a
 * ComposicaoModel whose TipoAutor is Bancada. One of the two Carregar overloads must run first:
 * the parameterless one prepares a blank model for insertion, while the other reloads a given
 * model for editing. Each overload wires the OK button to its own handler. Preencher copies the
 * controls into the shared _composicao field before every save, and the two report callbacks use
 * its Id to build the record sheet and the list of authored documents.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Autores.Bancadas
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// The model every handler works on. Carregar and Limpar replace it, Preencher writes into
        /// it, and the reports read its Id.
        /// </summary>
        private ComposicaoModel _composicao;

        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        #region Metodos

        /// <summary>
        /// Insert mode builds a new model marked as Bancada and Legislativo, with Publicar taken
        /// from the user's settings. The action toolbar stays hidden as the designer left it, so
        /// delete and the reports are not offered for a record that has not been saved yet.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            _composicao = new ComposicaoModel
            {
                TipoAutor = TipoAutor.Bancada,
                Legislativo = true,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            // The members view receives this same model instance along with both date boxes, so
            // member changes made there end up on _composicao.
            MembrosComposicao.Carregar(_composicao, DataCriacaoTextBox, DataEncerramentoTextBox);
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            // Both modes reuse the same buttons and differ only in their captions and attached
            // handlers.
            OkButton.Text = @"&Cadastrar";
            OkButton.Click += IncluirClick;

            CancelarButton.Text = @"&Fechar";
            CancelarButton.Click += CancelarClick;
        }


        /// <summary>
        /// Edit mode enables Save and delete from the user's Bancada module permissions and makes
        /// the toolbar visible.
        /// </summary>
        public void Carregar(ComposicaoModel composicao)
        {
            base.Carregar();

            Permissao permissao = Permissao.ObterPermissao(TipoModulo.BancadasLista);
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            // The form keeps the instance returned by Recarregar, not the one passed in, so the
            // fields and the members view share that returned object.
            _composicao = Recarregar(composicao);
            MembrosComposicao.Carregar(_composicao, DataCriacaoTextBox, DataEncerramentoTextBox);

            NomeTextBox.Text = _composicao.Nome;
            DataCriacaoTextBox.Date = _composicao.DataCriacaoEleicao;
            if (_composicao.DataEncerramento.HasValue)
                DataEncerramentoTextBox.Date = _composicao.DataEncerramento.Value;

            ObservacoesTextBox.Text = _composicao.Observacoes;

            AtivoCheckBox.Checked = _composicao.Ativo;
            PublicarCheckBox.Checked = _composicao.Publicar;
            AcoesTool.Visible = true;

            OkButton.Text = @"&Salvar";
            OkButton.Click += AlterarClick;

            CancelarButton.Text = @"&Cancelar";
            CancelarButton.Click += CancelarClick;
        }

        private void Preencher()
        {
            _composicao.Nome = NomeTextBox.Text;
            // Apelido always mirrors Nome, because the form has no separate nickname field.
            _composicao.Apelido = _composicao.Nome;
            _composicao.Observacoes = ObservacoesTextBox.Text;
            _composicao.DataCriacaoEleicao = DataCriacaoTextBox.Date;
            _composicao.DataEncerramento = DataEncerramentoTextBox.Date;
            _composicao.Ativo = AtivoCheckBox.Checked;
            _composicao.Publicar = PublicarCheckBox.Checked;
        }

        /// <summary>
        /// Swaps in a fresh model so the next registration does not start from the one just saved.
        /// It also resets every field and the members list.
        /// </summary>
        private void Limpar()
        {
            _composicao = new ComposicaoModel
            {
                TipoAutor = TipoAutor.Bancada,
                Legislativo = true,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            NomeTextBox.Clear();
            DataCriacaoTextBox.Clear();
            DataEncerramentoTextBox.Clear();
            ObservacoesTextBox.Clear();
            AtivoCheckBox.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            MembrosComposicao.Limpar();
        }

        #endregion

        #region Eventos

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            Preencher();

            Salvar(_composicao);
            return false;
        }


        /// <summary>
        /// On success, shows a balloon and then either closes the form with OK or clears it for
        /// another entry, depending on FecharJanelaCadastrar.
        /// </summary>
        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, _composicao.Nome + @" cadastrado(a) com êxito!");

            if (UsuarioConfiguracao.FecharJanelaCadastrar)
                Sair(DialogResult.OK, true);
            else
                Limpar();
        }

        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher();

            Salvar(_composicao);
            return false;
        }


        /// <summary>
        /// The form closes only when Alterar reports success.
        /// </summary>
        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar()) return;

            Sair(true);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The form closes only when ExcluirEntidade returns true.
            if (ExcluirEntidade(_composicao, true))
                Sair(true);
        }


        /// <summary>
        /// Feeds BancadaReport. The main source is the caucus whose Id matches, and the
        /// ComposicaoAutor and Legislaturas subreports are loaded for that same Id. Those subreport
        /// names must match the ones in the report template.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = session.CreateCriteria<ComposicaoModel>();
            criteria.Add(Restrictions.Eq("Id", _composicao.Id));
            relatorio.SetDataSource(BancadaTransfer.Listar(criteria));

            relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, _composicao.Id));
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, _composicao.Id));

            relatorio.SummaryInfo.ReportTitle = @"Relatório de Bancadas";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            GerarRelatorio<BancadaReport>(Ficha);
        }

        #endregion

        #region Menus

        private void AcoesDocumentosToolMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<DocumentoReport>(RelatorioDocumentos);
        }

        /// <summary>
        /// Selects the documents whose author links point at this caucus. Left outer joins keep
        /// documents that lack a classification, box, subtype, situation, regime or quorum.
        /// </summary>
        private void RelatorioDocumentos(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = session.CreateCriteria<DocumentoModel>();

            criteria.CreateAlias("Classificacoes", "cl", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Autores", "av", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("CaixasVinculos", "cv", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Discussao", "di", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Votacao", "vo", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            criteria.Add(Restrictions.Eq("av.Autor.Id", _composicao.Id));
            // Sorts newest first by year, then number, then date. For example, 2023 no. 5 comes
            // before 2023 no. 2, which comes before 2022 no. 40.
            criteria.AddOrder(Order.Desc("Ano"));
            criteria.AddOrder(Order.Desc("Numero"));
            criteria.AddOrder(Order.Desc("Data"));

            var documentos = DocumentoTransfer.Listar(criteria);

            // An empty result raises this message instead of producing an empty report.
            if (!documentos.Any())
                throw new Exception(@"Nenhum registro encontrado!");

            // The ids are collected once so that every subreport loads rows for exactly the
            // documents in the main section.
            var idDocumentos = documentos.Select(s => s.Id).ToList();

            relatorio.SetDataSource(documentos);

            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, idDocumentos));
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, idDocumentos));
            // Altera and Alterada use the same transfer, and the false argument is what makes this
            // call differ from the one above.
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, idDocumentos, false));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, idDocumentos));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, idDocumentos));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, idDocumentos));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, idDocumentos));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, idDocumentos));

            // The Datas subreport is filled only when the report template contains it.
            if (!(relatorio.Subreports["Datas"] is null))
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, idDocumentos));

            relatorio.SummaryInfo.ReportTitle = @"Relatório de Documentos Por Autor";
        }

        #endregion

    }
}
