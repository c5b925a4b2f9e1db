/*
 * Picker of stored files to import into a document. The upper grid lists the documents the files
 * can come from, the lower grid the files of the current one; ObterArquivos hands back the files
 * selected when the dialog ends with OK. Which documents are listed depends on the Carregar used:
 * by type, a number (and year) search over the documents of that type; from a document, its
 * sub-documents; from an origin document with the current one, the origin and its other
 * sub-documents, leaving the current document out. An extension list such as ".pdf;.tif" keeps
 * only files with those extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ArquivosImportarView : BaseView
    {
        private TipoDocumentoModel _tipoDocumento;

        /// <summary>
        /// Extensions of the files offered, in lower case; empty offers every file.
        /// </summary>
        private List<string> _extensoes = new List<string>();

        public ArquivosImportarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Documents of the type, found by number and year.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento, string extensoes = null)
        {
            Preparar(extensoes);
            _tipoDocumento = Session.Get(tipoDocumento);
            PesquisaPanel.Visible = true;
            AnoTextBox.Text = DateTime.Now.Year.ToString();
            ParentForm.AcceptButton = PesquisarButton;
        }

        /// <summary>
        /// The sub-documents of the document.
        /// </summary>
        public void Carregar(DocumentoModel documento, string extensoes)
        {
            Preparar(extensoes);
            documento = Session.Get(documento);
            Listar(documento.VinculosFilho.Select(s => s.Filho));
        }

        /// <summary>
        /// The origin document and its sub-documents, except the current document.
        /// </summary>
        public void Carregar(DocumentoModel origem, DocumentoModel atual, string extensoes = null)
        {
            Preparar(extensoes);
            origem = Session.Get(origem);
            var documentos = new List<DocumentoModel> { origem };
            documentos.AddRange(origem.VinculosFilho.Select(s => s.Filho));
            Listar(documentos.Where(w => atual == null || w.Id != atual.Id));
        }

        private void Preparar(string extensoes)
        {
            base.Carregar();
            PesquisaPanel.Visible = false;
            if (!string.IsNullOrEmpty(extensoes))
                _extensoes = extensoes.ToLower().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The files selected in the lower grid, in grid order.
        /// </summary>
        public IEnumerable<ArquivoDocumentoModel> ObterArquivos()
        {
            return ObterLinhas<ArquivoDocumentoModel>(ArquivosGridView, true);
        }

        private void Listar(IEnumerable<DocumentoModel> documentos)
        {
            DocumentosViewSource.DataSource = documentos.Distinct().ToList();
            ListarArquivos();
        }

        private void ListarArquivos()
        {
            var documento = DocumentosViewSource.Current as DocumentoModel;
            if (documento == null)
            {
                ArquivosViewSource.DataSource = new List<ArquivoDocumentoViewModel>();
                return;
            }

            ArquivosViewSource.DataSource = Consultar<ArquivoDocumentoModel>()
                .Where(w => w.Documento == documento)
                .OrderBy(ob => ob.Ordem)
                .ToList()
                .Where(w => _extensoes.None() || _extensoes.Contains((w.Extensao ?? string.Empty).ToLower()))
                .Select(s => new ArquivoDocumentoViewModel(s))
                .ToList();
        }

        private void DocumentosViewSourceCurrentChanged(object sender, EventArgs e)
        {
            ListarArquivos();
        }

        /// <summary>
        /// The number is required; the year narrows the search when filled.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            var numero = NumeroTextBox.ToInt32();
            var consulta = Consultar<DocumentoModel>().Where(w => w.TipoDocumento == _tipoDocumento && w.Numero == numero);
            if (!AnoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                var ano = AnoTextBox.ToInt32();
                consulta = consulta.Where(w => w.Ano == ano);
            }
            Listar(consulta.OrderByDescending(ob => ob.Ano).ToList());
            if (DocumentosViewSource.Count == 0)
                throw new ValidacaoExcecao("Documento não encontrado!", NumeroTextBox);
        }

        [ExcecaoAspect]
        protected virtual void OkButtonClick(object sender, EventArgs e)
        {
            if (ObterArquivos().None())
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, ArquivosGridView);
            Sair(DialogResult.OK);
        }
    }
}
