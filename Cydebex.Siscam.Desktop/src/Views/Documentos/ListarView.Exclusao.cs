/*
 * Deletes a document or a document session after closing its open forms, and reloads the list
 * through the shared _listar delegate whenever a related form closes. Each delete evicts the
 * listed instance, fetches a current copy from the same session, deletes it and saves the unit of
 * work.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
	public partial class ListarView : BaseView
	{
		#region Métodos

		private void OnFormClosedListar1(object o, FormClosedEventArgs args)
		{
			_listar.Invoke();
		}

		private void OnFormClosedListar2(object o, FormClosedEventArgs args)
		{
			_listar.Invoke();
		}

		private void OnFormClosedListar3(object o, FormClosedEventArgs args)
		{
			_listar.Invoke();
		}

		private void ExcluirDocumento(DocumentoModel documento, int i)
		{
			FecharFormularios(documento);

			using (var unidadeTrabalho = new UnidadeTrabalho(Session))
			{
				// Evicting the listed instance detaches it from the session so the following fetch
				// can load a current copy.
				Session.Evict(documento);

				var documentoAtual = Extensions.Get<DocumentoModel>(Session, documento);

				this.Excluir(documentoAtual);

				unidadeTrabalho.Salvar();
			}
		}

		private void ExcluirSessaoDocumento(SessaoDocumentoModel documento, int i)
		{
			FecharFormularios(documento);

			using (var unidadeTrabalho = new UnidadeTrabalho(Session))
			{
				Session.Evict(documento);

				var sessaoAtual = Extensions.Get<SessaoDocumentoModel>(Session, documento);

				this.Excluir(sessaoAtual);

				unidadeTrabalho.Salvar();
			}
		}

		#endregion
	}
}
