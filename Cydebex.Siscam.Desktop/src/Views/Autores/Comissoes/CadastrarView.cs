/*
 * Runs a form that registers or edits one committee, held in _comissao. Carregar() prepares a new
 * committee and Carregar(comissao) loads an existing one; call exactly one of them, because each
 * sets the OK button's label and attaches its Click handler. On OK, Preencher copies the controls
 * into the model and Salvar persists it. The delete button and both reports read _comissao.Id.
 * GerarRelatorio takes Ficha or RelatorioDocumentos as a callback and supplies the report and
 * session they fill.
 */
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Autores.Comissoes
{
   public partial class CadastrarView : BaseView
   {
      /// <summary>
      /// The committee being created or edited. Limpar replaces it after a successful insert, and
      /// Preencher, Salvar, the delete action and both reports all read it.
      /// </summary>
      private ComissaoModel _comissao;

      /// <summary>
      /// The base constructor runs before InitializeComponent, so ServiceLocator is already set
      /// when the designer code builds MembrosComposicaoView with it.
      /// </summary>
      public CadastrarView(IServiceLocator serviceLocator)
          : base(serviceLocator)
      {
         InitializeComponent();
      }

      public override void Carregar()
      {
         base.Carregar();
         // The combo box shows each type's Descricao and takes Id as its value, as the designer
         // sets. Preencher later reads the selection from this source.
         SituacaoListaSource.DataSource = TipoModel.Listar(Session, Dados.Tipo.SituacaoComissao);
         // The button that maintains situation types is enabled only for users with permission on
         // the Tipo module.
         IncluirSituacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
         // A new committee starts as a legislative author of type Comissao, and its Publicar flag
         // takes the user's default.
         _comissao = new ComissaoModel
            {
               TipoAutor = TipoAutor.ComissaoPermanente,
               Legislativo = true,
               Publicar = UsuarioConfiguracao.PublicarCadastros
            };
         // The members panel gets the model and both date boxes, and is limited to the Vereador
         // and Parlamentar author types.
         MembrosComposicao.Carregar(_comissao, DataCriacaoTextBox, DataEncerramentoTextBox,
                                    new List<TipoAutor>
                                    {
                                       TipoAutor.Vereador,
                                       TipoAutor.Funcionario
                                    });
         PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
         OkButton.Text = "&Cadastrar";
         // The designer attaches no Click handler to OkButton or CancelarButton, so this method
         // chooses insert behaviour for them.
         OkButton.Click += IncluirClick;
         CancelarButton.Text = "&Fechar";
         CancelarButton.Click += CancelarClick;
      }

      public void Carregar(ComissaoModel comissao)
      {
         base.Carregar();
         // Edit mode checks the ComissaoPermanente module: Alterar enables saving and Excluir
         // enables the delete button.
         Permissao permissao = Permissao.ObterPermissao(TipoModulo.ComissoesPermanentesLista);
         OkButton.Enabled = permissao.Alterar;
         AcoesExcluirToolButton.Enabled = permissao.Excluir;
         SituacaoListaSource.DataSource = TipoModel.Listar(Session, Dados.Tipo.SituacaoComissao);
         IncluirSituacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

         _comissao = comissao;
         MembrosComposicao.Carregar(_comissao, DataCriacaoTextBox, DataEncerramentoTextBox,
                                    new List<TipoAutor>
                                    {
                                       TipoAutor.Vereador,
                                       TipoAutor.Funcionario
                                    });
         SiglaTextBox.Text = _comissao.Apelido;
         NomeTextBox.Text = _comissao.Nome;
         DataCriacaoTextBox.Date = _comissao.DataCriacaoEleicao;
         // With no closing date the date box is left unset.
         if (_comissao.DataEncerramento.HasValue)
         {
            DataEncerramentoTextBox.Date = _comissao.DataEncerramento.Value;
         }
         // Reading Situacao.Id is guarded because the model may have no situation.
         if (_comissao.TemSituacao())
         {
            // This selects the item whose Id matches, since ValueMember is Id.
            SituacaoComboBox.SelectedValue = _comissao.Situacao.Id;
         }
         AtribuicaoTextBox.Text = _comissao.Atribuicao;
         ObservacoesTextBox.Text = _comissao.Observacoes;
         AtivoCheckBox.Checked = _comissao.Ativo;
         PublicarCheckBox.Checked = _comissao.Publicar;

         // The toolbar is hidden in the designer and shown only here, because delete and both
         // reports need a committee that is already saved.
         AcoesTool.Visible = true;
         OkButton.Text = "&Salvar";
         OkButton.Click += AlterarClick;
         CancelarButton.Text = "&Cancelar";
         CancelarButton.Click += CancelarClick;
      }

      private void Preencher()
      {
         _comissao.Apelido = SiglaTextBox.Text;
         _comissao.Nome = NomeTextBox.Text;

         // Situation is the one required value checked here. If nothing is selected, the
         // ValidacaoExcecao points at the combo box, and by then Sigla and Nome have already been
         // copied into the model.
         TipoModel situacao = SituacaoListaSource.Current as TipoModel;
         if (situacao == null)
         {
            throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista,
                                       SituacaoComboBox);
         }
         _comissao.Situacao = situacao;

         _comissao.Atribuicao = AtribuicaoTextBox.Text;
         _comissao.Observacoes = ObservacoesTextBox.Text;
         _comissao.DataCriacaoEleicao = DataCriacaoTextBox.Date;
         _comissao.DataEncerramento = (DateTime?)DataEncerramentoTextBox.Date;
         _comissao.Ativo = AtivoCheckBox.Checked;
         _comissao.Publicar = PublicarCheckBox.Checked;
      }

      private void Limpar()
      {
         // A fresh model, so the next insert creates a new record instead of changing the one just
         // saved.
         _comissao = new ComissaoModel
         {
            TipoAutor = TipoAutor.ComissaoPermanente,
            Legislativo = true,
            Publicar = UsuarioConfiguracao.PublicarCadastros
         };
         SiglaTextBox.Clear();
         NomeTextBox.Clear();
         // Resets the situation to the first item in the list rather than to no selection.
         SituacaoListaSource.MoveFirst();
         DataCriacaoTextBox.Clear();
         DataEncerramentoTextBox.Clear();
         AtribuicaoTextBox.Clear();
         ObservacoesTextBox.Clear();
         // Restores the designer default, where a new committee is active.
         AtivoCheckBox.Checked = true;
         PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
         MembrosComposicao.Limpar();
      }

      /// <summary>
      /// Protected virtual with the PostSharp Log aspect. The OK handler treats the returned value
      /// as success.
      /// </summary>
      [TransacaoAspect]
      protected virtual Boolean Incluir()
      {
         Preencher();
         Salvar(_comissao);
         return false;
      }

      private void IncluirClick(Object sender, EventArgs e)
      {
         // Only when Incluir returns true does it show the confirmation balloon and then either
         // close or clear the form.
         if (Incluir())
         {
            ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                                     _comissao.Apelido + " - " +
                                     _comissao.Nome + " cadastrado(a) com êxito!");
            // The user setting decides between closing the form after an insert and clearing it
            // for the next entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
               Sair(DialogResult.OK, true);
            }
            else
            {
               Limpar();
            }
         }
      }

      [TransacaoAspect]
      protected virtual Boolean Alterar()
      {
         Preencher();
         Salvar(_comissao);
         return false;
      }

      private void AlterarClick(Object sender, EventArgs e)
      {
         if (Alterar())
         {
            Sair(true);
         }
      }

      private void IncluirSituacaoButtonClick(Object sender, EventArgs e)
      {
         // Replaces the list with whatever ObterTipos returns for the situation type, so types
         // added there appear in the combo box.
         SituacaoListaSource.DataSource = ObterTipos(Dados.Tipo.SituacaoComissao,
                                                     "Comissões - Situações");
      }

      private void AcoesExcluirToolButtonClick(Object sender, EventArgs e)
      {
         // The form closes only when ExcluirEntidade reports that the delete happened.
         if (ExcluirEntidade(_comissao, true))
         {
            Sair(true);
         }
      }

      private void Ficha(ReportClass relatorio, ISession session)
      {
         // The main report reads only the row whose Id is this committee's. Its subreports get the
         // composition and legislatures listed for the same Id.
         ICriteria dql = session.CreateCriteria<ComissaoModel>()
                                .Add(Restrictions.Eq("Id",
                                                     _comissao.Id));
         relatorio.SetDataSource(ComissaoTransfer.Listar(dql));
         relatorio.Subreports["ComposicaoAutor"].SetDataSource(
            ComposicaoAutorTransfer.Listar(session, _comissao.Id));
         relatorio.Subreports["Legislaturas"].SetDataSource(
            AutorLegislaturaTransfer.Listar(session, _comissao.Id));
         relatorio.SummaryInfo.ReportTitle = @"Relatório de Comissões Permanentes";
      }

      private void AcoesFichaToolButtonClick(Object sender,
                                             EventArgs e)
      {
         GerarRelatorio<ComissaoReport>(Ficha);
      }

      private void AcoesDocumentosToolMenuItemClick(Object sender,
                                                    EventArgs e)
      {
         GerarRelatorio<DocumentoReport>(RelatorioDocumentos);
      }

      /// <summary>
      /// Every join is a left outer join, so documents that have no classification, box, subtype,
      /// situation, regime or quorum are still listed. The restriction on av.Autor.Id keeps only
      /// documents that have this committee among their authors.
      /// </summary>
      private void RelatorioDocumentos(ReportClass relatorio, ISession session)
      {
         ICriteria criteria = session.CreateCriteria<DocumentoModel>();
         criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
         criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
         criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
         criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
         criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
         criteria.Add(Restrictions.Eq("av.Autor.Id",
                                      _comissao.Id));
         // Order: newest year first, then number and date, both descending.
         criteria.AddOrder(Order.Desc("Ano"));
         criteria.AddOrder(Order.Desc("Numero"));
         criteria.AddOrder(Order.Desc("Data"));

         IList<DocumentoTransfer> documentos =
            DocumentoTransfer.Listar(criteria, false);
         // An empty result throws, which stops the report from being shown blank.
         if(documentos.Any() == false)
         {
            throw new Exception("Nenhum registro encontrado!");
         }

         // These Ids limit every subreport to the same documents as the main report.
         List<Int64> documentoIds = documentos.Select(s => s.Id).ToList();

         relatorio.SetDataSource(documentos);
         relatorio.Subreports["SubDocumento"].SetDataSource(
            SubDocumentoTransfer.Listar(session, documentoIds, true));
         relatorio.Subreports["Altera"].SetDataSource(
            AlteracaoTransfer.Listar(session, documentoIds, true, true));
         relatorio.Subreports["Alterada"].SetDataSource(
            AlteracaoTransfer.Listar(session, documentoIds, false, true));
         relatorio.Subreports["Tramitacoes"].SetDataSource(
            TramitacaoTransfer.Listar(session, documentoIds, true));
         relatorio.Subreports["Votacoes"].SetDataSource(
            VotacaoDocumentoTransfer.Listar(session, documentoIds, true));
         relatorio.Subreports["Publicacoes"].SetDataSource(
            PublicacaoTransfer.Listar(session, documentoIds, true));
         relatorio.Subreports["SessaoDocumento"].SetDataSource(
            SessaoDocumentoTransfer.Listar(session, documentoIds, true));
         relatorio.Subreports["Valores"].SetDataSource(
            DocumentoValorTransfer.Listar(session, documentoIds, true));
         // The Datas subreport is filled only when the report returns one under that name.
         if(relatorio.Subreports["Datas"] != null)
         {
             relatorio.Subreports["Datas"].SetDataSource(
                DocumentoDataTransfer.Listar(session, documentoIds, true));
         }
         relatorio.SummaryInfo.ReportTitle = @"Relatório de Documentos Por Autor";
      }
   }
}
