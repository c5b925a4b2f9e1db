/*
 * Lets the user attach one publication entry to each of a set of documents. Carregar must run
 * first: it stores the documents, enables the "..." outlet button by permission and fills the
 * outlet list. Aplicar reads the form once per document inside DoWork. For each document it adds a
 * PublicacaoModel to that document's list and saves it. The dialog closes only when Aplicar
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class PublicacoesView : BaseView
    {
        /// <summary>
        /// Documents set by Carregar and iterated by Aplicar through DoWork, so Carregar must be
        /// called before the apply button is used.
        /// </summary>
        private IEnumerable<DocumentoModel> _documentos;

        public PublicacoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(TipoDocumentoModel tipoDocumento, IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();

            _documentos = documentos;

            CadastrarVeiculoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // Fills the combo through the binding source, whose Current item Aplicar later reads
            // as the chosen outlet.
            VeiculosListaSource.DataSource = TipoModel.Listar(Session, Tipo.Veiculo);
        }

        private void PublicacoesControlLoad(object sender, EventArgs e)
        {
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;
            ParentForm.Size = Size.Empty;
        }

        private void AplicarButtonClick(object sender, EventArgs e)
        {
            // On false the dialog stays open and Sair is not called.
            if (Aplicar() == false)
            {
                return;
            }

            Sair(true);
        }

        protected virtual bool Aplicar()
        {
            var veiculo = VeiculosListaSource.Current as TipoModel;

            // Current is null when the outlet list is empty, so the user must pick an outlet
            // before any document is touched.
            if (veiculo == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, PublicacoesVeiculoComboBox);
            }

            // Every document gets its own PublicacaoModel built from the same outlet and form
            // values.
            return DoWork("Aplicando...", _documentos, (documento, i) =>
            {  
                var publicacao = new PublicacaoModel
                {
                    Documento = documento,
                    Veiculo = veiculo,
                    Data = PublicacoesDataTextBox.Date,
                    Acao = TipoAcao.Incluir
                };

                // Blank optional fields leave the matching property unset instead of converting
                // empty text.
                if (!PublicacoesEdicaoTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    publicacao.Edicao = PublicacoesEdicaoTextBox.ToInt32();
                }

                if (!PublicacoesVolumeTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    publicacao.Volume = PublicacoesVolumeTextBox.ToInt32();
                }

                if (!PublicacoesPaginaTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    publicacao.Pagina = PublicacoesPaginaTextBox.ToInt32();
                }

                if (!PublicacoesColunaTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    publicacao.Coluna = PublicacoesColunaTextBox.ToInt32();
                }

                if (!PublicacoesComplementoTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    publicacao.Complemento = PublicacoesComplementoTextBox.Text;
                }

                documento.Publicacoes.Add(publicacao);

                // A separate UnidadeTrabalho wraps each document's Salvar and work.Salvar.
                using (var work = new UnidadeTrabalho(Session))
                {
                    Salvar(documento);
                    work.Salvar();
                }
            });
        }

        protected void IncluirVeiculoButtonClick(object sender, EventArgs e)
        {
            // Replaces the outlet list with whatever ObterTipos returns, so the current selection
            // follows the new list.
            VeiculosListaSource.DataSource = ObterTipos(Tipo.Veiculo, "Veículos");
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
