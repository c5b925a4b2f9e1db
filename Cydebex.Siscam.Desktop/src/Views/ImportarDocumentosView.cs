/*
 * Imports a batch file of documents: the "..." button picks a .txt or .csv file, and Importar
 * reads documents from it, attaches matching files and saves each one in its own transaction.
 * Matching files are looked up in folders next to the batch file, named after the document type,
 * year and number. A document that fails is logged and skipped, and the count of saved documents
 * decides whether the screen closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Cydebex.Siscam.Desktop.Servicos;

namespace Cydebex.Siscam.Desktop.Views
{
	/// <summary>
	/// Tela de importação de documentos.
	/// </summary>
	public partial class ImportarDocumentosView : BaseView
	{
		/// <summary>
		/// Inicializa uma nova instância <see cref="ImportarDocumentosView"/>.
		/// </summary>
		/// <param name="serviceLocator">Localizador de serviço.</param>
		public ImportarDocumentosView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Evento chamado ao clicar no botão “Cancelar”.
		/// </summary>
		private void CancelarButtonClick(object sender, EventArgs e)
		{
			Sair(DialogResult.Cancel, true);
		}

		/// <summary>
		/// Evento chamado ao clicar no botão “Importar”.
		/// </summary>
		[ExcecaoAspect]
		public void ImportarButtonClick(object sender, EventArgs e)
		{
			// Short-circuit: the confirmation is only asked when the chosen file exists; a missing
			// or empty path returns silently.
			if (!File.Exists(LoteTextBox.Text) ||
				MessageBox.Show(ParentForm, "Tem certeza que deseja importar?", "Aviso", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			// Instancia importador de documentos.
			var importador = ImportadorDocumentosService.Instanciar(LoteTextBox.Text);
			// Attached files are searched relative to the batch file's folder.
			String caminho = Path.GetDirectoryName(LoteTextBox.Text);

			// Instancia parâmetros.
			int total = importador.Total;

			// Instancia EntidadeService.
			var documentoService = ServiceLocator.Get<DocumentoService>();

			// Contador.
			int count = 0;

			// Shares this view's Session with the reader, so documents read from the batch and the
			// saves below use the same session.
			var util = new ImportadorDocumentosServiceUtil(Session);

			// Instancia e define o método que será executado.
			this.DoWork(
				string.Format("Importando {0} Documentos...", total),
				importador.LerDocumentos(util),
				(d, i) =>
				{
					// Any failure for one document is caught here, so the rest of the batch still
					// runs and count skips only that one.
					try
					{
						// Adiciona o(s) arquivo(s).
						foreach (var arquivo in ObterArquivos(d, caminho))
						{
							d.Arquivos.Add(arquivo);
						}

						// Each document gets its own unit of work, so a failure rolls back only
						// that document.
						using (var transacao = new UnidadeTrabalho(Session))
						{
							// Se o autor ainda não foi salvo, salva.
							foreach (var documentoAutor in d.Autores.Where(s => s.Autor.Id <= 0))
							{
								// New authors (Id <= 0) are saved first, before the document that
								// refers to them is saved.
								Session.Save(documentoAutor.Autor);
							}

							// The box link is taken off the document while it is saved, then
							// reattached and saved on its own inside the same transaction.
							var caixa = d.CaixaVinculo;
							d.CaixaVinculo = null;
							d.AdicionarAntesSalvarEvento(new RenomearDocumentoServiceEvento(Configuracao2));
							documentoService.Salvar(d);
							if (caixa != null)
							{
								Session.Save(d.CaixaVinculo = caixa);
							}
							transacao.Salvar();
						}
						++count;
					}
					catch (Exception exception)
					{
						// BeginInvoke queues the log append on the control's thread instead of
						// writing to LogTextBox directly from the handler.
						BeginInvoke((Action) (() =>
						{
							LogTextBox.AppendText(exception.Message + Environment.NewLine);
						}));
					}
				});
			// DoWork has read the whole batch before it returns, so the file is released here.
			importador.Dispose();

			ShowNotifyIconBalloonTip(ToolTipIcon.Info, string.Format("{0} documentos de um total de {1} importados.",
				count, total));

			// Any failure keeps the screen open, so the errors in the log stay visible.
			if (count == total)
			{
				// Se sucesso, fecha.
				Sair(DialogResult.OK, true);
			}
		}

		/// <summary>
		/// Obtém a lista de arquivos.
		/// </summary>
		/// <param name="documento">Documento.</param>
		/// <param name="caminho">Caminho.</param>
		/// <returns>Lista de arquivos.</returns>
		private System.Collections.Generic.List<ArquivoDocumentoModel> ObterArquivos(DocumentoModel documento, string caminho)
		{
			var lstArquivos = new System.Collections.Generic.List<ArquivoDocumentoModel>();
			// Each extension yields at most one file, so a document gets up to five attachments,
			// in this order.
			foreach (string extensao in new[] { ".pdf", ".doc", ".docx", ".rtf", ".odt" })
			{
				var arquivo = ObterArquivo(documento, caminho, extensao);
				if (arquivo != null)
				{
					lstArquivos.Add(arquivo);
				}
			}
			return lstArquivos;
		}

		/// <summary>
		/// Obtém o arquivo
		/// </summary>
		/// <param name="documento">Documento.</param>
		/// <param name="caminho">Caminho.</param>
		/// <param name="extensao">Extensão do arquivo.</param>
		/// <returns>
		/// <see cref="ArquivoDocumentoModel"/>
		/// </returns>
		private ArquivoDocumentoModel ObterArquivo(DocumentoModel documento, string caminho, string extensao)
		{
			// Tries the three type names as folders in turn and returns the first existing file;
			// null means nothing matched.
			foreach (var subCaminho in new[]
			{
				documento.TipoDocumento.Descricao, 
				documento.TipoDocumento.Descricoes, 
				documento.TipoDocumento.Sigla
			})
			{
				for (int i = 4; i <= 7; i++)
				{
					string nome = documento.Numeracao(i);
					// Example: if Numeracao returns "0012" and the subtype description is "ata",
					// the name becomes "0012AT".
					if (documento.SubTipo != null && !string.IsNullOrEmpty(documento.SubTipoDescricao))
					{
						nome += documento.SubTipoDescricao.Substring(0, Math.Min(2, documento.SubTipoDescricao.Length)).ToUpper();
					}

					// First candidate is the year folder, e.g. caminho\Sigla\2010\0012AT.pdf.
					var filePath = Path.Combine(caminho, subCaminho, documento.Ano.ToString(), Path.ChangeExtension(nome, extensao));
					if (File.Exists(filePath))
					{
						return new ArquivoDocumentoModel(documento, filePath);
					}

					// Second candidate puts the year in the file name, e.g. "00122010AT", directly
					// under the type folder.
					nome = documento.Numeracao(i) + documento.Ano;
					if (documento.SubTipo != null && !string.IsNullOrEmpty(documento.SubTipoDescricao))
					{
						nome += documento.SubTipoDescricao.Substring(0, Math.Min(2, documento.SubTipoDescricao.Length)).ToUpper();
					}

					filePath = Path.Combine(caminho, subCaminho, Path.ChangeExtension(nome, extensao));
					if (File.Exists(filePath))
					{
						return new ArquivoDocumentoModel(documento, filePath);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Evento chamado ao clicar no botão “...” (Lote).
		/// </summary>
		[ExcecaoAspect]
		private void LoteButtonClick(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog())
			{
				dialog.Multiselect = false;
				dialog.Filter = "Arquivos de Texto (*.txt;*.csv)|*.txt;*.csv";
				if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
				{
					LoteTextBox.BaseText = dialog.FileName;
				}
			}
		}
	}
}
