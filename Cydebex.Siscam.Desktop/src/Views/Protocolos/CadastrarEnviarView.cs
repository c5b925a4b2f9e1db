/*
 * Registers or edits a document together with its first routing step, adding a Tramitação tab that
 * hosts an EnviarView beside the inherited document tabs. Each save path first calls Preencher,
 * which fills the document through the base class and then appends the routing read from Enviar. A
 * failed check there therefore stops the save before anything is written. The document is saved
 * before its routings, and when linking to a parent document the link is saved last, after both
 * ends exist.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    internal class CadastrarEnviarView : Documentos.CadastrarView
    {
        /// <summary>
        /// Routing editor shown in the Tramitação tab; it is created in InitializeComponents and
        /// stays null until that call.
        /// </summary>
        private EnviarView Enviar;
        private TabPage EnviarTabPage;

        public CadastrarEnviarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponents();
            // Carregar must run after InitializeComponents, because Enviar does not exist before
            // it.
            Enviar.Carregar();
            Enviar.UsarAutor = true;
        }

        [TransacaoAspect]
        protected override bool IncluirVinculo()
        {
            // Preencher throws when no sender can be found, and that happens here, before any
            // Salvar call.
            Preencher(true);

            ServiceLocator.Get<DocumentoService>().Salvar(Documento);

            foreach (TramitacaoModel tramitacao in Documento.Tramitacoes)
            {
                Salvar(tramitacao);
            }

            DocumentoVinculoModel vinculo = new DocumentoVinculoModel
                {
                    TipoDocumentoVinculo = _tipoDocumentoVinculo,
                    Pai = _documentoPai,
                    Filho = Documento
                };

            Salvar(vinculo);

            // The refresh reloads the document from the session after its routings and the link
            // are stored.
            Session.Refresh(Documento);

            return false;
        }

        [TransacaoAspect]
        protected override bool Incluir()
        {
            Preencher(true);

            ServiceLocator.Get<DocumentoService>().Salvar(Documento);

            foreach (TramitacaoModel tramitacao in Documento.Tramitacoes)
            {
                Salvar(tramitacao);
            }

            return false;
        }

        [TransacaoAspect]
        protected override bool Alterar()
        {
            Preencher(true);

            // Both branches save the document and its routings; only when Id is 0 is the document
            // refreshed afterwards.
            if (Documento.Id == 0)
            {
                ServiceLocator.Get<DocumentoService>().Salvar(Documento);

                foreach (TramitacaoModel tramitacao in Documento.Tramitacoes)
                {
                    Salvar(tramitacao);
                }

                Session.Refresh(Documento);
            }
            else
            {
                ServiceLocator.Get<DocumentoService>().Salvar(Documento);

                foreach (TramitacaoModel tramitacao in Documento.Tramitacoes)
                {
                    Salvar(tramitacao);
                }
            }
            return false;
        }

        protected override void Preencher(bool simples = true)
        {
            base.Preencher(simples);

            // When Enviar returns null, nothing is added and no sender check runs.
            TramitacaoModel tramitacao = Enviar.Preencher();

            if (tramitacao != null)
            {
                tramitacao.Publicar = Documento.Publicar;
                tramitacao.Documento = Documento;

                // The sender falls back to the document's author; the second check below catches a
                // document with no author either, switching to the Autores tab so the error points
                // at the author control.
                if (!tramitacao.TemRemetente())
                {
                    tramitacao.AutorDocumentoComoRemetente();
                }

                if (!tramitacao.TemRemetente())
                {
                    OpcoesTabControl.SelectTab(AutoresTabPage);
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, autorControl1);
                }

                // The routing is added only after it passes the sender check, so the save loops
                // never see one without a sender.
                Documento.Tramitacoes.Add(tramitacao);
            }
        }

        private void InitializeComponents()
        {
            EnviarTabPage = new TabPage();
            Enviar = new EnviarView(ServiceLocator);
            var components = new System.ComponentModel.Container();
            CadastroFlowPanel.SuspendLayout();
            SuspendLayout();
            CadastroFlowPanel.ResumeLayout(false);
            CadastroFlowPanel.PerformLayout();
            // 
            // EnviarTabPage
            // 
            EnviarTabPage.Location = new System.Drawing.Point(4, 22);
            EnviarTabPage.Name = "EnviarTabPage";
            EnviarTabPage.Padding = new Padding(3);
            EnviarTabPage.Size = new System.Drawing.Size(800, 192);
            EnviarTabPage.TabIndex = 1;
            EnviarTabPage.Text = @"Tramitação";
            EnviarTabPage.UseVisualStyleBackColor = true;
            OpcoesTabControl.TabPages.Add(EnviarTabPage);
            EnviarTabPage.Controls.Add(Enviar);
            // 
            // Enviar
            // 
            Enviar.Dock = DockStyle.Fill;
            Enviar.FixedSize = false;
            Enviar.Name = "Enviar";
            Enviar.TabIndex = 0;
            ResumeLayout(false);
        }
    }
}
