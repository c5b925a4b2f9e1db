/*
 * Handles the toolbar actions of the document entry screen. Each action builds a child form with
 * ObterNovoForm, fetches the current document (and link type, where needed) through that form's
 * own session, loads it, and shows it modally over ParentForm. Link buttons carry their
 * TipoDocumentoVinculoModel in Tag. When a child form closes or a link is removed,
 * AcoesToolIconesChange refreshes the toolbar icons. After a save, AposSalvarDocumento stores the
 * classification plan kept in PlanoClassificacaoPanel.Tag.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using System;
    using System.Linq;
    using System.Net.Http.Headers;
    using System.Windows.Forms;
    using Controls;
    using Dados.Models;
    using Dados.Repositorios;
    using Relatorios;
    using Cydebex.Siscam.Dados;
    using NHibernate;
    using Texto;
    using Sessoes.Votacoes;
    using Usuarios;

    public partial class CadastrarView : BaseView
    {
        protected void SubUmParaUmToolButtonClick(object sender, EventArgs e)
        {
            var tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;

            // SingleOrDefault throws if this document has more than one link of this type, and it
            // returns null when there is none yet.
            var vinculo = Consultar<DocumentoVinculoModel>()
                .SingleOrDefault(w => w.Pai == Documento && w.TipoDocumentoVinculo == tipoDocumentoVinculo);

            var form = ObterNovoForm<CadastrarView>(ObterTipoModuloCadastro(tipoDocumentoVinculo.Dados.Filho), tipoDocumentoVinculo.Descricao);
            // Entities are fetched again with session.Get, so the child form works with instances
            // that belong to its own NHibernate session.
            var session = form.Controle.Session;

            // With no link, the child form opens a new linked document and receives the link type,
            // the child type and this document as parent. Otherwise it opens the existing child
            // document.
            if (vinculo == null)
                form.Controle.Carregar(session.Get(tipoDocumentoVinculo), session.Get(tipoDocumentoVinculo.Dados.Filho), session.Get(Documento), true, false);
            else
                form.Controle.Carregar(session.Get(vinculo.Filho), null, false);

            form.Closed += (o, args) => AcoesToolIconesChange();
            form.ShowDialog(ParentForm);
            form.Dispose();
        }

        protected void SubUmParaMuitosToolButtonClick(object sender, EventArgs e)
        {
            var tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
            var form = ObterNovoForm<ListarView>(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Descricao);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(Documento), session.Get(tipoDocumentoVinculo));
            form.Closed += (o, args) => AcoesToolIconesChange();
            form.ShowDialog(ParentForm);
            form.Dispose();
        }

        protected void UmParaUmDesvincular(dynamic dados, DocumentoVinculoModel vinculo)
        {
            // The two buttons swap visibility only when the delete transaction succeeds. The
            // toolbar is refreshed either way.
            if (TentarTransacao(() => Excluir(vinculo)))
            {
                dados.BotaoVinculado.Visible = false;
                dados.Botao.Visible = true;
            }

            AcoesToolIconesChange();
        }

        protected void UmParaUmDesvincularMenuItemClick(object sender, EventArgs e)
        {
            // Tag is read as dynamic, so it must expose Botao, BotaoVinculado and Vinculo, or a
            // runtime binder error is thrown.
            dynamic dados = ((ToolStripItem)sender).Tag;

            if (MessageBox.Show(ParentForm, @"Tem certeza que deseja desvincular este(a) " + dados.Botao.ToolTipText + @"?", @"Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            UmParaUmDesvincular(dados, dados.Vinculo);
            AcoesToolIconesChange();
        }

        protected void AcoesVotacaoToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterNovoForm<Sessoes.Votacoes.ListarView>(Dados.TipoModulo.SessoesVotacoesLista, Documento.DescricaoCompleta + " - Votações");
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(Documento));
            form.ShowDialog(ParentForm);
            form.Dispose();
        }

        protected void AcoesPermissoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterNovoForm<PermissoesDocumentoView>(TipoModulo.PermissoesDocumento, "Permissões - " + Documento.DescricaoCompleta);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(Documento));
            form.ShowDialog(ParentForm);
        }

        #region Documento

        private void AposSalvarDocumento(DocumentoModel documento)
        {
            // Nothing is stored when the panel's Tag does not hold a selected plan.
            if (!(PlanoClassificacaoPanel.Tag is PlanoClassificacaoModel planoClassificacao))
                return;

            var repositorioDocumentoPlanoClassificacao = Repositorio<DocumentoPlanoClassificacaoModel>();
            // The document's existing plan record is reused if one exists; otherwise a new record
            // is created. The assignment below then sets the chosen plan on either record before
            // saving.
            var documentoPlanoClassificacao = repositorioDocumentoPlanoClassificacao.CarregarPeloDocumento(documento)
                                              ?? new DocumentoPlanoClassificacaoModel(documento, planoClassificacao);

            documentoPlanoClassificacao.PlanoClassificacao = planoClassificacao;

            repositorioDocumentoPlanoClassificacao.Salvar(documentoPlanoClassificacao);
        }

        #endregion
    }
}
