/*
 * Exports files of the selected documents to a user-chosen folder, and opens batch forms that fill
 * in publications or classifications for several selected documents. Both export menu handlers
 * check the selection, ask for a folder and pass an ordered sequence of files to ExportarArquivos.
 * ExportarArquivos builds each target name, extracts the file to a temporary path and moves it
 * into place. The batch-fill handlers check the type flags, the selection count and the user's
 * edit permission before opening their form. When the form returns OK, they reload the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
	public partial class ListarView : BaseView
	{
		/// <summary>
		/// Files blocked for the current user are dropped before counting. DoWork receives the
		/// remaining list, so the progress text and the processed items match. The success balloon
		/// appears only when DoWork returns true.
		/// </summary>
		private void ExportarArquivos(IEnumerable<ArquivoDocumentoModel> arquivos, string pasta)
        {
			var count = 0;
			var arquivosDesbloqueados = arquivos.Where(w => !w.EstaBloqueado(Usuario)).ToList();
			if (DoWork($"Exportando {arquivosDesbloqueados.Count} Arquivos...", arquivosDesbloqueados, (arquivo, i) =>
			{
				// Number and complement are joined, then left-padded with zeros to five
				// characters, so "12" plus "A" becomes "0012A".
				var codigo = (arquivo.Documento.Numero + arquivo.Documento.Complemento.ToString()).PadLeft(5, '0');
				var ordem = arquivo.Ordem;
				// The name is the two-digit order, then the code, year and extension: order 3 with
				// code "0012A" gives "03" + "0012A" + year + extension.
				var destino = Path.Combine(pasta, ordem.ToString("00") + codigo + arquivo.Documento.Ano + arquivo.Extensao);
				// An existing name is never overwritten here; the order is raised until a free
				// name is found, so "03…" becomes "04…" when taken.
				while (File.Exists(destino))
				{
					ordem += 1;
					destino = Path.Combine(pasta, ordem.ToString("00") + codigo + arquivo.Documento.Ano + arquivo.Extensao);
				}
                var origem = ArquivoModelService.AbrirTemporario(arquivo);
                try
                {
					// If the move fails, the temporary file is copied with overwrite and then
					// deleted, so the temporary copy does not remain in either case.
					File.Move(origem, destino);
				}
				catch
				{
					File.Copy(origem, destino, true);
					ArquivoService.ExcluirSeguro(origem);
				}
				// Counts only files that reached the folder; an exception thrown by the copy skips
				// this line.
				count += 1;
			}))
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"{count} arquivo(s) exportado(s) com êxito!");
			}
		}

		protected void OperacoesExportarArquivosMenuItemClick(object sender, EventArgs e)
		{
			var selecionados = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
			if (selecionados.None()) return;
			var primeira = selecionados.First();
			// When the subtype affects numbering, all selected documents must share the first
			// one's subtype, or nothing is exported.
			if (TipoDocumento.Flags.TemSubTipo && TipoDocumento.Flags.TipoInterfereNumeracao && selecionados.Any(a => a.SubTipo.Id != primeira.SubTipo.Id))
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Não é permitido exportar arquivos em lote de TIPOS diferentes!");
				return;
			}
			using (var folder = new FolderBrowserDialog())
			{
				if (folder.ShowDialog() == DialogResult.OK)
				{
					var pasta = folder.SelectedPath;
					// Documents keep their grid order, and each document's files are sorted by
					// order before they are flattened.
					var arquivos = selecionados.SelectMany(s => s.Arquivos.OrderBy(ob => ob.Ordem));
					ExportarArquivos(arquivos, pasta);
				}
			}
		}
		private void OperacoesExportarArquivosPublicadosMenuItemClick(object sender, EventArgs e)
		{
			var selecionados = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
			if (selecionados.None()) return;
			var primeira = selecionados.First();
			if (TipoDocumento.Flags.TemSubTipo && TipoDocumento.Flags.TipoInterfereNumeracao && selecionados.Any(a => a.SubTipo.Id != primeira.SubTipo.Id))
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Não é permitido exportar arquivos em lote de TIPOS diferentes!");
				return;
			}
			using (var folder = new FolderBrowserDialog())
			{
				if (folder.ShowDialog() == DialogResult.OK)
				{
					var pasta = folder.SelectedPath;
					// Filters after ordering, so published files keep their relative order.
					var arquivos = selecionados.SelectMany(s => s.Arquivos.OrderBy(ob => ob.Ordem)).Where(w => w.Publicar);
					ExportarArquivos(arquivos, pasta);
				}
			}
		}

		protected void OperacoesPreencherPublicacaoMenuItemClick(object sender, EventArgs e)
		{
			if (!TipoDocumento.Flags.TemPublicacoes)
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Não é possível preencher as publicações para este tipo de documento!");
				return;
			}
			var selecionados = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
			// Both one or no selected rows and lacking edit permission stop here with the same
			// message.
			if (selecionados.Count <= 1 || !Permissao.ObterPermissao(Modulo, TipoDocumento).Alterar)
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Somente será possível preencher as publicações após selecionar mais de um documento!");
				return;
			}
			var form = ObterForm<PublicacoesView>(TipoModulo.PublicacoesLote, "Preencher publicações em Lote");
			form.Controle.Carregar(TipoDocumento, selecionados);
			if (form.ShowDialog(ParentForm) != DialogResult.OK)
			{
				return;
			}
			// Reloads the list before resetting bindings, so the grid shows the values the form
			// saved.
			_listar();
			DocumentoFavoritoViewSource.ResetBindings(false);
		}
		protected void OperacoesPreencherClassificacaoMenuItemClick(object sender, EventArgs e)
		{
			if (!TipoDocumento.Flags.TemClassificacoes)
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Não é possível preencher as classificações para este tipo de documento!");
				return;
			}
			var selecionados = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
			if (selecionados.Count <= 1 || !Permissao.ObterPermissao(Modulo, TipoDocumento).Alterar)
			{
				ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Somente será possível preencher as classificações após selecionar mais de um documento!");
				return;
			}
			var form = ObterForm<ClassificacoesView>(TipoModulo.ClassificacoesLote, "Preencher classificações em Lote");
			form.Controle.Carregar(TipoDocumento, selecionados);
			if (form.ShowDialog(ParentForm) != DialogResult.OK)
			{
				return;
			}
			_listar();
			DocumentoFavoritoViewSource.ResetBindings(false);
		}
		protected void DocumentosViewSourceChanged(object sender, EventArgs e)
		{
			// Refreshes the toolbar icons whenever the bound source changes.
			AcoesToolIconesChange();
		}
	}
}
