/*
 * Backs the document list screen. It uploads an attachment as a multipart POST with a bearer token
 * and returns the id read from the JSON reply. When the selected document is archived, it disables
 * the editing actions; otherwise it reloads the normal permissions through CarregarPermissoes.
 * Clicks on cells in either grid set that cell's ReadOnly from the document's ControlarAcesso
 * flag. The favorites grid also applies the archive lock first when _bloquearDocumentoArquivado is
 * set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Returns the cdAnexo value from the service's JSON response body as a string.
        /// </summary>
        private string EnviarAnexo(string accessToken, string pathFile)
        {
            var client = new RestClient(Configuracao2.Integracao1DocBaseUrl);
            
            var request = new RestRequest(Configuracao2.Integracao1DocResourceEnviarAnexo, Method.POST);
            request.AddHeader("Authorization", "Bearer " + accessToken);
            // Sends the file found at pathFile in the multipart form field named "anexo".
            request.AddFile("anexo", pathFile, null);

            var response = client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Console.WriteLine("Erro");
                throw new InvalidOperationException("Falha ao enviar anexo: " + response.StatusCode);
            }

            // The dynamic result lets cdAnexo be read by name at runtime.
            dynamic content = Newtonsoft.Json.JsonConvert.DeserializeObject(response.Content);
            return content.cdAnexo;
        }

        /// <summary>
        /// Returns true when the document is archived and its controls were locked. Returns false
        /// after restoring the normal permissions.
        /// </summary>
        private bool CarregarPermissoesCaixa(DocumentoModel documento, DataGridViewCellEventArgs e = null)
        {
            if (documento.EstaArquivado())
            {
                // Inside this branch habilita is always false, so every control below is disabled.
                var habilita = !documento.EstaArquivado();

                AcoesIncluirToolButton.Enabled = habilita;
                AcoesExcluirToolButton.Enabled = habilita;

                // The favorites grid is read-only when locked or when the user's configuration
                // asks for read-only grids.
                DocumentoFavoritoListaGridView.ReadOnly = (!habilita || UsuarioConfiguracao.GridSomenteLeitura);

                AcoesArquivosToolSplitButton.Enabled = habilita;
                OperacoesExportarArquivosMenuItem.Enabled = habilita;

                AcoesMateriasToolButton.Enabled = habilita;

                OperacoesMoverDocumentoMenuItem.Enabled = habilita;

                AcoesArquivosModeloMenuItem.Enabled = habilita;
                AcoesArquivosComputadorMenuItem.Enabled = habilita;
                AcoesArquivosScannerMenuItem.Enabled = habilita;

                return true;
            }

            CarregarPermissoes();
            return false;
        }

        private void DocumentoGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means the click landed on a header, not on a cell.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // Works on the first document ObterLinhas returns for this grid, not necessarily the
            // clicked row.
            var documento = ObterLinhas<DocumentoModel>(DocumentoGridView, true).FirstOrDefault();

            if (documento == null)
            {
                return;
            }

            var documentoService = ServiceLocator.Get<DocumentoService>();
            var permissaoDocumentoRepositorio = ServiceLocator.Get<Dados.Repositorios.IRepositorio<PermissaoDocumentoModel>>();

            // A null ControlarAcesso leaves the cell as it was. True makes the cell read-only, and
            // false makes it editable again.
            if (documento.ControlarAcesso != null)
            {
                DocumentoGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = documento.ControlarAcesso.Value;
            }
        }

        private void DocumentoFavoritoListaGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var documento = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true).FirstOrDefault();

            if (documento == null)
            {
                return;
            }

            // Lets archived documents lock the screen's actions before the cell's access rule is
            // applied.
            if (_bloquearDocumentoArquivado)
            {
                CarregarPermissoesCaixa(documento, e);
            }

            var documentoService = ServiceLocator.Get<DocumentoService>();
            var permissaoDocumentoRepositorio = ServiceLocator.Get<Dados.Repositorios.IRepositorio<PermissaoDocumentoModel>>();

            if (documento.ControlarAcesso != null)
            {
                DocumentoFavoritoListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = documento.ControlarAcesso.Value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
