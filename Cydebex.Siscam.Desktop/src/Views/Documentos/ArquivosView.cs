/*
 * Files window of one document: lists its files in a grid, sorted by their stored Ordem, and lets
 * the user add files from the computer or the scanner, open, delete and reorder them. Carregar must
 * run first: it fetches the document, applies the files permission (the one passed in, else the
 * document type's DocumentosArquivos permission) and calls Listar. Loaded with a parent document
 * (the principal of a one-to-one link), the parent's files are listed too, with a Documento column
 * telling the two apart; new files always go to the document itself. New files get Ordem equal
 * to the number of the document's files, so they sort last; moving rows writes each row's
 * position back as its Ordem.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ArquivosView : BaseView
    {
        /// <summary>
        /// The document whose files are shown and to which new files are added.
        /// </summary>
        private DocumentoModel _documento;

        /// <summary>
        /// Parent (principal) document whose files are listed beside the document's own; null
        /// when the window was loaded for the document alone.
        /// </summary>
        private DocumentoModel _documentoPai;

        public ArquivosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(DocumentoModel documento, Permissao permissao = null)
        {
            base.Carregar();

            _documento = Session.Get(documento);
            AcoesTool.Font = Font;

            // Without a permission for the document type, the window only lists the files.
            permissao = permissao ?? Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, _documento.TipoDocumento) ?? new Permissao();

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesMoverCimaToolButton.Enabled = permissao.Alterar;
            AcoesMoverBaixoToolButton.Enabled = permissao.Alterar;
            // The page operations save the changed PDF as a new file of the document.
            AcoesOperacoesIncluirPaginasMenuItem.Enabled = AcoesOperacoesExcluirPaginasMenuItem.Enabled = permissao.Incluir;
            ListaGridView.ReadOnly = !permissao.Alterar;
            documentoDataGridViewTextBoxColumn.Visible = _documentoPai != null;
            ArquivosViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        /// <summary>
        /// The parent is any entity; only a document parent adds its files to the list.
        /// </summary>
        public void Carregar(IEntidade pai, DocumentoModel documento)
        {
            var documentoPai = pai as DocumentoModel;
            _documentoPai = documentoPai == null ? null : Session.Get(documentoPai);
            Carregar(documento);
        }

        /// <summary>
        /// The parent's files come first, then the document's, each in its stored order.
        /// </summary>
        protected virtual void Listar()
        {
            var documentos = _documentoPai == null ? new List<DocumentoModel> { _documento } : new List<DocumentoModel> { _documentoPai, _documento };
            var arquivos = new List<ArquivoDocumentoViewModel>();
            foreach (var documento in documentos)
            {
                arquivos.AddRange(Consultar<ArquivoDocumentoModel>()
                    .Where(w => w.Documento == documento)
                    .OrderBy(ob => ob.Ordem)
                    .ToList()
                    .Select(s => new ArquivoDocumentoViewModel(s, Usuario)));
            }
            ArquivosViewSource.DataSource = arquivos;
        }

        private int ProximaOrdem()
        {
            return Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == _documento);
        }

        /// <summary>
        /// Each chosen file becomes a file of the document named after it; all are saved in one
        /// transaction. Returns whether they were saved.
        /// </summary>
        protected virtual bool IncluirComputador(IEnumerable<Servicos.ArquivoService> lista)
        {
            var ordem = ProximaOrdem();
            return TentarTransacao(() =>
            {
                foreach (var item in lista)
                {
                    var arquivo = item.ParaArquivoDocumentoModel(_documento);
                    arquivo.Ordem = ordem++;
                    arquivo.Publicar = UsuarioConfiguracao.PublicarCadastros;
                    Salvar(arquivo);
                }
            });
        }

        protected virtual void AcoesIncluirComputadorMenuItemClick(object sender, EventArgs e)
        {
            var lista = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true, false);
            // A null selection means the dialog was cancelled.
            if (lista == null)
                return;

            if (IncluirComputador(lista))
                Listar();
        }

        /// <summary>
        /// The scanned pages come back as one file, named "Arquivo n" after the number of files.
        /// </summary>
        protected virtual void AcoesIncluirScannerMenuItemClick(object sender, EventArgs e)
        {
            var caminho = Servicos.ArquivoService.Escanear(ParentForm);
            if (string.IsNullOrEmpty(caminho) || !File.Exists(caminho))
                return;

            var ordem = ProximaOrdem();
            var arquivo = new ArquivoDocumentoModel
            {
                Caminho = caminho,
                Descricao = "Arquivo " + (ordem + 1),
                Documento = _documento,
                Ordem = ordem,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };
            if (TentarTransacao(() => Salvar(arquivo)))
                Listar();
        }

        /// <summary>
        /// Opens the current file with its program; in a read-only grid the copy on disk is marked
        /// read-only first.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
            if (arquivo == null)
                return;

            if (RegistroConfiguracoes.DeveCarregar(arquivo.Dados))
                arquivo.Dados.Caminho = ArquivoModelService.Abrir(arquivo.Dados);
            if (ListaGridView.ReadOnly)
                File.SetAttributes(arquivo.Dados.Caminho, FileAttributes.ReadOnly);

            AbrirArquivo(arquivo.Dados, false);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (ExcluirEntidades<ArquivoDocumentoModel>(ListaGridView))
            {
                Listar();
                CorrigirOrdem();
            }
        }

        private void AcoesMoverCimaToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesMoverBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        /// <summary>
        /// Each file of the document gets its position among the document's rows as Ordem, so the
        /// stored orders run 0 to n-1 in display order; the parent's rows are left as they are.
        /// </summary>
        protected virtual void CorrigirOrdem()
        {
            var arquivos = ObterLinhas<ArquivoDocumentoModel>(ListaGridView, false).Where(w => w.Documento == _documento).ToList();
            TentarTransacao(() =>
            {
                for (var ordem = 0; ordem < arquivos.Count; ordem++)
                {
                    arquivos[ordem].Ordem = ordem;
                    Salvar(arquivos[ordem]);
                }
            });
        }

        /// <summary>
        /// The current file's stored versions. They are read by a task that hands each to the
        /// window, so they are loaded once the window exists.
        /// </summary>
        protected virtual void AcoesOperacoesVersoesMenuItemClick(object sender, EventArgs e)
        {
            var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
            if (arquivo == null)
                return;

            var form = ObterNovoForm<ArquivosVersoesView>(TipoModulo.ArquivosVersoes, arquivo.Dados.Descricao + " - Versões");
            form.Load += (o, args) => form.Controle.Carregar(form.Controle.Session.Get(arquivo.Dados));
            form.ShowDialog(ParentForm);
        }

        protected virtual void AcoesOperacoesIncluirPaginasMenuItemClick(object sender, EventArgs e)
        {
            AbrirOperacao(ArquivoOperacoesView.Modo.PdfIncluir, "Incluir Páginas");
        }

        protected virtual void AcoesOperacoesExcluirPaginasMenuItemClick(object sender, EventArgs e)
        {
            AbrirOperacao(ArquivoOperacoesView.Modo.PdfExcluir, "Excluir Páginas");
        }

        /// <summary>
        /// The page operation on the current file, with the document and the file of the window's
        /// own session; the new file it saves is listed once it closes.
        /// </summary>
        private void AbrirOperacao(ArquivoOperacoesView.Modo modo, string titulo)
        {
            var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
            if (arquivo == null)
                return;

            var form = ObterNovoForm<ArquivoOperacoesView>(TipoModulo.ArquivoOperacoes, titulo);
            var session = form.Controle.Session;
            form.Controle.Carregar(modo, session.Get(arquivo.Dados.Documento), session.Get(arquivo.Dados));
            form.ShowDialog(ParentForm);
            Listar();
        }

        private void ListaGridViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !AcoesExcluirToolButton.Enabled)
                return;

            if (ListaGridView.SelectedRows.Count > 0 && ExcluirEntidades<ArquivoDocumentoModel>(ListaGridView))
                Listar();

            e.Handled = true;
        }

        private void ListaGridViewCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || ListaGridView.Columns[e.ColumnIndex].DataPropertyName != "Assinaturas")
                return;

            var arquivo = ListaGridView.Rows[e.RowIndex].DataBoundItem as ArquivoDocumentoViewModel;
            if (arquivo != null)
                e.ToolTipText = arquivo.AssinaturasDetalhes;
        }
    }
}
