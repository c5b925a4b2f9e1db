/*
 * Event handlers and helpers for a document list screen that mostly act on the rows selected in
 * DocumentoFavoritoListaGridView, read through ObterLinhas. Toggling advanced search shows or
 * hides filter panels according to the current document type's flags, then reloads the
 * sub-document type list. Picking a sub-document type decides which further sub-document filters
 * appear. The attachment, classification and print handlers persist their changes and then refresh
 * the toolbar through AcoesToolIconesChange. The shared _inicializando flag keeps control events
 * from changing the filters while the screen is being set up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
	public partial class ListarView : BaseView
	{
		private void AcoesArquivosScannerMenuItemClick(object sender, EventArgs e)
		{
			var documento = ObterDocumento();

			if (documento == null) return;
			
			// Counted before scanning, so the existing count is the zero-based order of the new
			// file; with 2 attachments Ordem becomes 2 and Descricao "Arquivo 3".
			var proximaOrdem = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == documento);
			var caminho = Servicos.ArquivoService.Escanear(ParentForm);
			// A cancelled scan or a path that no longer exists returns before anything is saved.
			if (String.IsNullOrEmpty(caminho) || !File.Exists(caminho)) return;

			#region Preencher ArquivoModel

			var arquivoDocumento = new ArquivoDocumentoModel
			{
				Caminho = caminho,
				Descricao = "Arquivo " + (proximaOrdem + 1),
				Documento = documento,
				Ordem = proximaOrdem,
				Publicar = UsuarioConfiguracao.PublicarCadastros
			};

			#endregion

			// The save runs first, so when the file-module permission lookup for this document
			// type returns null the record is already stored and only the opening and refresh are
			// skipped.
			if (!TentarTransacao(() => Salvar(arquivoDocumento)) || Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento) == null) return;
			
			// If the saved record carries no path, one is taken from ArquivoModelService.Abrir
			// before the file is opened for editing.
			if (String.IsNullOrEmpty(arquivoDocumento.Caminho))
				arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);

			if (UsuarioConfiguracao.EditarTextosIncluidos)
				AbrirArquivo(arquivoDocumento, false);

			AcoesToolIconesChange();
		}
		
		private void AcoesArquivosExcluirMenuItemClick(object sender, EventArgs e)
		{
			if (Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento) == null) return;

			// The clicked menu item's Tag holds the attachment; Session.Get loads it into the
			// current session before it is detached from its document and deleted.
			var arquivo = Session.Get((ArquivoDocumentoModel)((ToolStripMenuItem)sender).Tag);
			arquivo.Documento.RemoverArquivo(arquivo);

			// The toolbar is refreshed only when the deletion reports success.
			if (ExcluirEntidade(arquivo)) AcoesToolIconesChange();
		}

		private void DocumentoFavoritoListaGridViewCellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// With several rows selected, only the first one is opened.
			var documento = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView).FirstOrDefault();

			if (documento == null) return;

			Alterar(documento);
		}

		/// <summary>
		/// Passing true shows the advanced filters, and passing false hides them. Panels tied to a
		/// type flag are touched only when the document type has that flag, so panels for absent
		/// features keep their current visibility.
		/// </summary>
		private void PesquisaAvancada(bool avancada)
		{
			var img = avancada ? Resources.IconePesquisaSimples : Resources.IconePesquisaAvancada;
			// With fonts under 10 points the icon is shrunk to 24x24 so it fits the smaller
			// layout.
			PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10F ? img.Resize(new Size(24, 24)) : img;

			PublicadoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemFlag1)
				Flag1Panel.Visible = avancada;

			NumeroAnoInicialLabel.Text = avancada ? "Número / Ano Inicial" : "Número / Ano";
			NumeroAnoFinalPanel.Visible = avancada;
			// Range-end fields are cleared when hidden so a value the user can no longer see does
			// not keep filtering the search.
			if (!avancada)
			{
				NumeroFinalTextBox.Clear();
				AnoFinalTextBox.Clear();
			}
			DataInicialLabel.Text = avancada ? "Data Inicial" : "Data";
			DataFinalPanel.Visible = avancada;
			if (!DataFinalPanel.Visible)
				DataFinalTextBox.Clear();

			if (TipoDocumento.Flags.TemIdentificacao) IdentificacaoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemSubTipo) TipoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemSituacao) SituacaoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemValor) ValorPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemRegime) RegimePanel.Visible = avancada;
			if (TipoDocumento.Flags.TemQuorum) QuorumPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemDiscussao) DiscussaoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemVotacao) VotacaoPanel.Visible = avancada;
			if (TipoDocumento.Flags.TemClassificacoes) ClassificacaoPanel.Visible = avancada;
			ObservacoesPanel.Visible = avancada;
			if(TipoDocumento.Flags.TemAutorias) autorControl1.Visible = avancada;
			if (TipoDocumento.Flags.TemFuncionarioResponsavel)
			{
				FuncionarioPanel.Visible = avancada;
				FuncionariosListaSource.DataSource = Repositorio<FuncionarioModel>().ListarFuncionarioResponsavel("Todos");
			}
			if (TipoDocumento.Flags.TemDataPrevisao) DataPrevisaoPanel.Visible = avancada;

			CarregarSubDocumentos(avancada);

			// During initialization the fields are left as loaded; afterwards every toggle resets
			// them.
			if (!_inicializando) LimparCampos();

			if (TipoDocumento.Flags.TemArquivos) TipoArquivoPanel.Visible = avancada;
		}

		private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e)
		{
			// Checkbox changes made while the screen is being set up are ignored; setup calls
			// PesquisaAvancada itself.
			if (_inicializando) return;

			PesquisaAvancada(((CheckBox)sender).Checked);
		}
		
		private void AcoesTramitacoesLoteToolMenuItemClick(object sender, EventArgs e)
		{
			var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
			if (documentos.None()) return;

			// Only one batch-send window may be open at a time.
			if (FormularioAberto(TipoModulo.DocumentosLoteEnvio)) return;

			var form = ObterForm<LoteEnvioView>(TipoModulo.DocumentosLoteEnvio, ParentForm.Text + " - Lote de envio");
			form.Controle.Carregar(TipoDocumento, documentos);
			form.Show(ParentForm);
		}

		[ExcecaoAspect]
		private void AcoesCaixaClassificacaoToolButtonClick(object sender, EventArgs e)
		{
			var selecionados = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
			if (selecionados.None()) return;

			// The plan offered in the dialog is looked up from the first selected document only,
			// but the plan chosen is applied to every selected document.
			var doc = selecionados.First();
			var form = ObterNovoForm<PlanoClassificacaoView>(TipoModulo.PlanoClassificacao, doc.DescricaoCompleta + " - Plano de Classificação");

			var planoClass = form.Controle.ServiceLocator.Get<PlanoClassificacaoService>().CarregarPeloDocumentoOuTipoDocumentoSubTipo(doc, doc.SubTipo).FirstOrDefault();

			form.Controle.Carregar(planoClass);
			
			// A cancelled dialog, no plan, or a plan without a positive Id leaves all documents
			// unchanged.
			if (form.ShowDialog(ParentForm) != DialogResult.OK || form.Controle.PlanoClassificacao == null || form.Controle.PlanoClassificacao.Id <= 0) return;

			VincularCaixaClassificacaoDocumento(selecionados, form.Controle.PlanoClassificacao);

			// Each document is refreshed from the session so the grid shows its new
			// classification; DoEvents keeps the window responsive during long selections.
			foreach (var documento in selecionados)
			{
				Application.DoEvents();
				Session.Refresh(documento);
				DocumentoFavoritoListaGridView.Refresh();
			}
			ShowNotifyIconBalloonTip(ToolTipIcon.Info, selecionados.Count + " documento(s) classificado(s) com êxito.");

			AcoesToolIconesChange();
		}
		
		/// <summary>
		/// All links are written in one unit of work and committed by the final Salvar. A
		/// document's existing link is reused and pointed to the new plan, so each document keeps a
		/// single link.
		/// </summary>
		private void VincularCaixaClassificacaoDocumento(IEnumerable<DocumentoModel> documentos, PlanoClassificacaoModel planoClassificacao)
		{
			using (var unidadeTrabalho = ServiceLocator.Get<UnidadeTrabalho>())
			{
				var repositorio = Repositorio<DocumentoPlanoClassificacaoModel>();
				foreach (var documento in documentos)
				{
					Application.DoEvents();
					var documentoPlanoClassificacao = repositorio.CarregarPeloDocumento(documento) ??
								new DocumentoPlanoClassificacaoModel(documento, planoClassificacao);

					documentoPlanoClassificacao.PlanoClassificacao = planoClassificacao;
					repositorio.Salvar(documentoPlanoClassificacao);
					documento.PlanoClassificacao = documentoPlanoClassificacao;
				}
				unidadeTrabalho.Salvar();
			}
		}

		private void ImprimirToolStripMenuItemClick(object sender, EventArgs e)
		{
			
			var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
			if (documentos.Count < 1) return;

			var printDialog = new PrintDialog { PrinterSettings = new PrinterSettings() };
			if (DialogResult.OK != printDialog.ShowDialog(this)) return;

			// The checked extensions are joined into one ";"-separated string and split back here,
			// so the filter below matches whole extensions; with ".pdf;.docx" a file ending in ".pdf" passes.
			var extensoes = ExtensoesImpressaoSelecionadas().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

			foreach (var arquivo in documentos.SelectMany(s => s.Arquivos).Where(w => w.Caminho != null)
				.Where(w => extensoes.None() || extensoes.Contains(Path.GetExtension(w.Caminho))).ToList())
			{
				// Each copy fetches its own temporary file and starts a separate print job, so 3
				// copies means 3 launches per file.
				for (var i = 0; i < printDialog.PrinterSettings.Copies; i++)
				{
					var caminhoTemp = ArquivoModelService.AbrirTemporario(arquivo);
					var printOk = false;
					// After a failure, answering Yes repeats the attempt, and answering No sets
					// printOk to end the loop and move on to the next copy.
					while (!printOk)
						try
						{
							var processInfo = new ProcessStartInfo
								{
									FileName = caminhoTemp,
									WindowStyle = ProcessWindowStyle.Hidden,
									Verb = "PrintTo",
									Arguments = "\"" + printDialog.PrinterSettings.PrinterName + "\"",
									CreateNoWindow = true,
									UseShellExecute = true
								};
							using (var proc = new Process { StartInfo = processInfo })
							{
								proc.Start();
								// The configured timeout spaces jobs apart; a process still running
								// afterwards is left running.
								proc.WaitForExit(RegistroConfiguracoes.TempoImpressaoEntreDocumentos);
							}
							printOk = true;
						}
						catch (Exception)
						{
							printOk =
								MessageBox.Show(this,
									"Houve um problema ao imprimir o arquivo do documento " + arquivo.Documento.DescricaoTotal +
									"\r\nDeseja tentar imprimí-lo novamente?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Error) ==
								DialogResult.No;
						}
				}
			}
		}

		/// <summary>
		/// Invoke builds the criteria on the UI thread, because Preencher reads the form's filter
		/// controls while the report may be produced elsewhere. The session passed in is the one
		/// the criteria run against.
		/// </summary>
		public void RelatorioContagem(ReportClass relatorio, ISession session)
		{
			ICriteria criterios = null;
			Invoke(new Action(() => { criterios = Preencher<DocumentoModel>(session, true); }));
			var dados = ContagemTransfer.Listar(criterios, false, true);

			relatorio.SetDataSource(dados);
			relatorio.SummaryInfo.ReportTitle = "Gráficos";
			relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
		}

		private string ExtensoesImpressaoSelecionadas()
		{
			// Each checked sub-item of the print menu contributes its Tag, expected to be an
			// extension.
			return string.Join(";", imprimirToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>()
				.Where(w => w.Checked)
				.Select(s => s.Tag));
		}

		protected virtual void AcoesGraficoMenuItemClick(object sender, EventArgs e)
		{
			GerarRelatorio<GraficoDocumentoReport>(RelatorioContagem);
		}

		protected virtual void RelatorioDesignerToolStripMenuItemClick(object sender, EventArgs e)
		{
			// With the favourites toggle on, the report covers only the favourites' Ids, and
			// nothing is generated when there are none.
			if (AcoesFavoritoToolButton.Checked)
			{
				if (Favoritos.Any())
					GerarRelatorio<DocumentoModeloReport, List<long>>(RelatorioModeloResumido, Favoritos.Select(s => s.Dados.Id).ToList());

				return;
			}	
			GerarRelatorio<DocumentoModeloReport, List<long>>(RelatorioModeloResumido, null);
		}

		#region Sub Documentos
		private void CarregarSubDocumentos(bool avancada)
		{
			// The child document types linked to the current type, ordered by description, become
			// the sub-document filter choices.
			var tipos = TipoDocumento.VinculoFilho.Select(s => s.Filho).OrderBy(ob=>ob.Descricao).ToList();

			// The panel is shown only when at least one child type exists, while hiding is always
			// applied.
			if (tipos.Count >= 1 || !avancada)
				SubDocumentoPanel.Visible = avancada;
			// A placeholder with Id 0 is put first; SubDocumentosListaSourceChanged treats Id 0 as
			// no sub-document filter.
			tipos.Insert(0, new TipoDocumentoModel { Id = 0, Descricao = "Todos", Descricoes = "Todos" });
			SubDocumentosListaSource.DataSource = tipos;
		}

		private void CarregarTipoSubDocumento(TipoDocumentoModel tipoDocumento)
		{
			TipoSubDocumentoListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, tipoDocumento, "Todas");
			// Resetting Position selects the first entry after each reload.
			TipoSubDocumentoListaSource.Position = 0;
		}

		private void CarregarSituacaoSubDocumento(TipoDocumentoModel tipoDocumento)
		{
			SituacaoSubDocumentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, tipoDocumento, "Todas");
			SituacaoSubDocumentoListaSource.Position = 0;
		}

		private void SubDocumentosListaSourceChanged(object sender, EventArgs e)
		{
			var tipoDocumento = SubDocumentosListaSource.Current as TipoDocumentoModel;

			// For no selection or the Id 0 placeholder, only the period panel is hidden, and the
			// sub-type and situation panels keep their last state.
			if (tipoDocumento == null || tipoDocumento.Id <= 0)
			{
				PeriodoSubdocumentoPanel.Visible = false;
				return;
			}

			PeriodoSubdocumentoPanel.Visible = true;

			TipoSubDocumentoPanel.Visible = tipoDocumento.Flags.TemSubTipo;
			if (tipoDocumento.Flags.TemSubTipo && tipoDocumento.Id > 0)
				CarregarTipoSubDocumento(tipoDocumento);

			SituacaoSubDocumentoPanel.Visible = tipoDocumento.Flags.TemSituacao;
			if (tipoDocumento.Flags.TemSituacao && tipoDocumento.Id > 0)
				CarregarSituacaoSubDocumento(tipoDocumento);
		}
		#endregion
	}
}
