/*
 * Applies one chosen classification to every document in a batch. Carregar stores the documents
 * and fills the combo box with the category types. Aplicar, run from the Apply button, adds a
 * ClassificacaoModel link to each document and saves each one in its own UnidadeTrabalho inside
 * DoWork. The dialog closes through Sair(true) only when that run reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ClassificacoesView : BaseView
    {
        /// <summary>
        /// Set by Carregar, so it must be called before Apply. Aplicar enumerates it twice, once
        /// for Count in the message and once in DoWork, so it should yield the same items both
        /// times.
        /// </summary>
        IEnumerable<DocumentoModel> _documentos;

        public ClassificacoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(TipoDocumentoModel tipoDocumento, IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();
            _documentos = documentos;
            // The "..." button that reloads the list is enabled only when the user has permission
            // for the Tiposdecategoria module.
            CadastrarClassificacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            ClassificacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Classificacao);
        }

        private void ClassificacoesControlLoad(object sender, EventArgs e)
        {
            // Lets Enter trigger Aplicar and Escape trigger Cancelar in the host form.
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;
            ParentForm.Size = System.Drawing.Size.Empty;
        }

        private void AplicarButtonClick(object sender, EventArgs e)
        {
            if (!Aplicar())
            {
                return;
            }
            Sair(true);
        }

        private void IncluirClassificacaoButtonClick(object sender, EventArgs e)
        {
            // Replaces the list with what ObterTipos returns. Rebinding moves Current back to the
            // first item, so the user's earlier choice is lost.
            ClassificacoesListaSource.DataSource = ObterTipos(Tipo.Classificacao, "Todas");
        }

        protected virtual bool Aplicar()
        {
            var classificacoes = ClassificacoesListaSource.Current as TipoModel;
            if (classificacoes == null)
            {
                // An empty list or no selection stops here with a validation exception, before any
                // document is changed.
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, ClassificacoesComboBox);
            }

            // With 3 documents the message reads "Aplicando em 3 Documentos..." and the lambda
            // runs once per document. If DoWork returns false, Aplicar returns false and the
            // dialog stays open.
            if (!DoWork<DocumentoModel>(
                    string.Format("Aplicando em {0} Documentos...", _documentos.Count()),
                    _documentos, (documento, i) =>
                    {
                        var vinculo = new ClassificacaoModel
                        {
                            Documento = documento,
                            Tipo = classificacoes,
                            Acao = TipoAcao.Incluir
                        };
                        // The link is added to the document's collection before Salvar, so saving
                        // the document includes it.
                        documento.Classificacoes.Add(vinculo);

                        // Each document gets its own unit of work, so the saves happen per
                        // document rather than as one batch.
                        using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                        {
                            Salvar(documento);
                            unidadeTrabalho.Salvar();
                        }
                    }
                ))
            {
                return false;
            }

            return true;
        }

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
