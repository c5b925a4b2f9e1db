/*
 * Backs the document registration form with handlers for its toolbar buttons, grids and menus.
 * Reordering handlers move a grid row and then write each row's index back into the bound item's
 * Ordem, which ListarMaterias sorts by when it rebuilds the list. Subtype changes reload
 * authorship and classification, then show only the composition menu items mapped to that subtype.
 * Link, file and protocol dialogs open modally and then reload the related data. After each
 * dialog, AcoesToolIconesChange refreshes the action icons. Template inclusion refreshes numbering
 * before it inserts the template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using HtmlAgilityPack;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView: BaseView
    {
	    #region Eventos
        
        protected void MateriasAcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            MateriasGridView.MoveTop();
            MateriasCorrigirOrdem();
        }

        protected void MateriasAcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            MateriasGridView.MoveUp();
            MateriasCorrigirOrdem();
        }

        protected void MateriasAcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            MateriasGridView.MoveDown();
            MateriasCorrigirOrdem();
        }

        protected void MateriasAcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            MateriasGridView.MoveBottom();
            MateriasCorrigirOrdem();
        }
        
        protected void ListarMaterias()
        {
            // Items marked deleted are left out, so grid row indexes count only the remaining
            // items. Each view model receives the shared phase and composition lists.
            MateriasViewSource.DataSource = SessaoDocumento.Documentos
                .Where(w => w.Acao != TipoAcao.Excluir)
                .OrderBy(ob => ob.Ordem)
                .Select(s => new SessaoDocumentoViewModel(s, _fases, _composicoes)).ToList();
        }

        protected void MateriasCorrigirOrdem()
        {
            // Each item's Ordem becomes its row index. For example, moving the third row to the
            // top gives Ordem 0 to the moved item and 1 and 2 to the two items that were above it.
            // Only rows bound to a SessaoDocumentoViewModel are updated.
            foreach (DataGridViewRow linha in ObterLinhas(MateriasGridView, false))
            {
                var item = linha.DataBoundItem as SessaoDocumentoViewModel;
                if (item != null)
                    item.Dados.Ordem = linha.Index;
            }
        }

	    protected void TiposListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while the designer initialises the source, before Carregar.
            if (Documento == null) return;
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TiposListaSource.Position < 0) return;
            var tipo = TiposListaSource.Current as SubTipoDocumentoModel;

            // Authorship and classification are loaded before the session check, so they follow
            // the subtype even when no session document exists.
            CarregarDefinicaoAutoriaPadrao(tipo);
            CarregarPlanoClassificacao(tipo);

            if (SessaoDocumento == null)
                return;

            CarregarImportarMaterias();

            // All composition items are hidden first. Without this step, items shown for the
            // previous subtype would stay visible.
            foreach (var composicao in ArquivosAcoesIncluirComposicaoMenuItem.DropDownItems)
            {
                ((ToolStripMenuItem) composicao).Visible = false;
            }

            if (tipo == null)
            {
                ArquivosIncluirSeparador1MenuItem.Visible = false;
                ArquivosAcoesIncluirComposicaoMenuItem.Visible = false;
                return;
            }

            // Subtypes with no entry in _tiposComposicoes get no composition menu at all, and
            // neither does a null subtype.
            if (!_tiposComposicoes.ContainsKey(tipo.Id))
            {
                ArquivosIncluirSeparador1MenuItem.Visible = false;
                ArquivosAcoesIncluirComposicaoMenuItem.Visible = false;
                return;
            }

            ArquivosIncluirSeparador1MenuItem.Visible = true;
            ArquivosAcoesIncluirComposicaoMenuItem.Visible = true;

            // Only the items mapped to this subtype's Id become visible. For example, a subtype
            // with two mapped items shows exactly those two under the composition menu.
            _tiposComposicoes[tipo.Id].ForEach(tc => tc.Visible = true);
        }

	    protected void NormasListaSourceChanged(object sender, EventArgs e)
	    {
	        // Mono raises PositionChanged while the source is initialised, with no valid position
	        // (Current would throw) or, when it is empty, with no current link.
	        if (NormasListaSource.Count > 0 && (NormasListaSource.Position < 0 || NormasListaSource.Position >= NormasListaSource.Count)) return;
	        _vinculo = NormasListaSource.Current as Vinculo;
	        if (_vinculo == null) return;

	        // The year panel is shown only when the first type in the selected link's list does
	        // not set OmitirAno.
	        AlteracoesAnoPanel.Visible = !_vinculo.Lista.First().Flags.OmitirAno;
	    }

        protected void AutoresMoverCimaToolButtonClick(object sender, EventArgs e)
        {
            AutoresListaGridView.MoveUp();
            AutoresCorrigirOrdem();
        }

        protected void AutoresMoverBaixoToolButtonClick(object sender, EventArgs e)
        {
            AutoresListaGridView.MoveDown();
            AutoresCorrigirOrdem();
        }

        protected void AutoresCorrigirOrdem()
        {
            // Author rows are renumbered the same way as the agenda items, from 0 in grid order.
            foreach (DataGridViewRow linha in ObterLinhas(AutoresListaGridView, false))
            {
                var item = linha.DataBoundItem as AutoriaViewModel;
                if (item != null)
                    item.Dados.Ordem = linha.Index;
            }
        }
	    
	    protected void Ficha(ReportClass relatorio, ISession session, long id)
	    {
            // The main data source is a one-element list holding the current document. Its ids
            // drive every subreport below.
            var documentos = new List<DocumentoModel> { Documento };
	        var ids = documentos.Select(s => s.Id).ToList();

            relatorio.SetDataSource(DocumentoTransfer.Listar(documentos));

	        relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, ids, true));

	        relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, ids, true, true));

            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, ids, false, true));

            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids, true));

            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, ids, true));

            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, ids, true));
            
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, ids, true));

            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));

            relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));

            // Signatures and the subject and authorship descriptions are added after all data
            // sources are set, and then the title is fixed.
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
        }
        private void DefinirAutoriaAssunto(ReportClass relatorio)
        {
            // A formula is set only if the report defines it. The value is wrapped in double
            // quotes so Crystal reads it as a string literal.
            if (relatorio.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + AssuntoDescricao + "\"";
            }

            if (relatorio.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + AutoriaDescricao + "\"";
            }
        }

        protected void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            // GerarRelatorio receives Ficha as the callback that fills a DocumentoReport, along
            // with the current document's id.
            GerarRelatorio<DocumentoReport, long>(Ficha, Documento.Id);
        }

        protected EventHandler GetClickEvent(Component componente)
        {
            // This reads Control's non-public static key for the Click event, then the component's
            // protected Events list. It returns whatever delegate is stored under that key, which
            // combines all attached Click handlers.
            // Mono keeps Control's Click key as ClickEvent.
            FieldInfo eventClick = typeof(Control).GetField("EventClick",
                BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
            object chaveClick = eventClick.GetValue(componente);

            PropertyInfo eventsProperty = componente.GetType().GetProperty("Events",
                BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandlerList eventHandlerList =
                eventsProperty.GetValue(componente, null) as EventHandlerList;

            return eventHandlerList[chaveClick] as EventHandler;
        }

        protected void RemoveClickEvent(Component componente)
        {
            // Mono keeps Control's Click key as ClickEvent.
            FieldInfo eventClick = typeof(Control).GetField("EventClick",
                BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
            object chaveClick = eventClick.GetValue(componente);

            PropertyInfo eventsProperty = componente.GetType().GetProperty("Events",
                BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandlerList eventHandlerList =
                eventsProperty.GetValue(componente, null) as EventHandlerList;

            // The whole combined delegate stored under the Click key is removed, so every attached
            // Click handler is detached at once.
            eventHandlerList.RemoveHandler(chaveClick, eventHandlerList[chaveClick]);
        }

        protected void AcoesVinculosToolButtonClick(object sender, EventArgs e)
        {
            var formulario = ObterNovoForm<VinculosView>(TipoModulo.DocumentosVinculos,
                Documento.DescricaoCompleta, Documento);

            var session = formulario.Controle.Session;

            // The document is loaded through the dialog's own session, so the dialog edits an
            // instance belonging to that session.
            formulario.Controle.Carregar(session.Get(Documento));

            formulario.ShowDialog(ParentForm);

            // After the dialog closes, Vinculos is replaced with a fresh query of the process
            // links in which this document is the child.
            Documento.Vinculos =
                Consultar<DocumentoVinculoModel>().Where(w => w.Filho.Id == Documento.Id && w.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.Normal)
                .ToList();

            AcoesToolIconesChange();
        }

        protected void AcoesArquivosToolButtonClick(object sender, EventArgs e)
        {
			// If the document has a principal document that is finalized, the files dialog is not
			// opened at all.
			if (Documento.DocumentoPrincipal() != null && DocumentoFinalizado(Documento.DocumentoPrincipal()))
			    return;

		    // In every other case, the dialog opens when a principal exists or when the document
		    // itself is not finalized. A finalized document without a principal opens nothing.
		    if (Documento.DocumentoPrincipal() != null || !DocumentoFinalizado(Documento))
            {
                var formulario = ObterNovoForm<ArquivosView>(TipoModulo.DocumentosArquivos,
                    Documento.DescricaoCompleta + " - Arquivos", Documento);

                // O Documento Principal é o Documento Pai(parent) ou Filho(child), que não é o documento que está sendo alterado, 
                // e tem o vinculo Composicao
                var documentoPrincipal = (DocumentoModel)null;
                if (Documento.Vinculos != null)
                {
                    // The principal is the other side of the first composition link. If this
                    // document is the child, the principal is the parent, and otherwise it is the
                    // child.
                    var documentoVinculo = Documento.Vinculos.FirstOrDefault(f => f.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm);
                    if (documentoVinculo != null)
                        documentoPrincipal = documentoVinculo.Filho.Id == Documento.Id
                                                 ? documentoVinculo.Pai
                                                 : documentoVinculo.Filho;
                }

                // _documentoPai takes precedence over the principal found through the link. With
                // neither one present, the document is loaded on its own with no permission.
                if(_documentoPai != null || documentoPrincipal != null)
                    formulario.Controle.Carregar(_documentoPai ?? documentoPrincipal, Documento);
                else
                    formulario.Controle.Carregar(Documento, (Permissao)null);
                
                formulario.ShowDialog(ParentForm);

                // The protocol is reloaded after the dialog because the dialog may have created
                // it. SingleOrDefault expects at most one protocol per document and throws if more
                // than one exists.
                Documento.Protocolo = Consultar<ProtocoloModel>().SingleOrDefault(w => w.Documento == Documento);
				
				AcoesToolIconesChange();
            }
        }

        protected void AcoesProtocoloToolButtonClick(object sender, EventArgs e)
        {
            Formulario<Desktop.Views.Protocolos.CadastrarView> formulario;
            // An existing protocol is opened for editing. Otherwise the protocol form is loaded
            // from the document itself.
            if (Documento.TemProtocolo)
            {
                var protocolo = Documento.Protocolo;
                formulario = ObterForm<Desktop.Views.Protocolos.CadastrarView>(TipoModulo.ProtocolosCadastro,
                    Documento.DescricaoCompleta + " - " + protocolo.DescricaoCompleta);
                formulario.Controle.Carregar(protocolo, false);
            }
            else
            {
                formulario = ObterForm<Desktop.Views.Protocolos.CadastrarView>(TipoModulo.ProtocolosCadastro,
                    Documento.DescricaoCompleta + " - Protocolo");
                formulario.Controle.Carregar(Documento, false);
            }

            formulario.ShowDialog(ParentForm);
            // The number, year and process fields are copied back from Documento after the dialog,
            // so the form shows the values as they stand after the protocol step. The year is
            // skipped for documents that have no year.
            if (!Documento.NaoTemAno())
            {
                AnoTextBox.Text = Documento.Ano.ToString();
            }

            NumeroTextBox.Text = Documento.Numero.ToString();

            if (Documento.TemProcesso)
            {
                ProcessoNumeroTextBox.Text = Documento.Processo.Numero.ToString();
                ProcessoAnoTextBox.Text = Documento.Processo.Ano.ToString();
            }

			AcoesToolIconesChange();
        }
        
	    protected virtual void AlteracoesAcoesDocumentoToolButtonClick(object sender, EventArgs e)
		{
            var norma = AlteracoesViewSource.Current as NormaViewModel;

		    if (norma == null)
                return;

		    // The list module comes from the linked document, and the registration module is
		    // derived from that list module. Permission is checked against the list module, and
		    // the open-form check uses the registration module.
		    var tipoModuloLista = ObterTipoModuloLista(norma._documento);
		    var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);

            if (!Permissao.TemPermissao(tipoModuloLista, norma._documento.TipoDocumento))
                return;

            // If a form is already open for this document, no second form is created.
            if (FormularioAberto(tipoModuloCadastro, norma._documento))
                return;

			var formulario = ObterNovoForm<CadastrarView>(tipoModuloCadastro, norma._documento.DescricaoCompleta, norma._documento);

            formulario.Controle.Carregar(norma._documento, Permissao.ObterPermissao(tipoModuloLista, norma._documento.TipoDocumento), false);

            // The form is modeless and owned by this form's owner rather than by this form.
            formulario.Show(ParentForm.Owner);
        }

        protected override bool IncluirModelo(ModeloModel modelo, DocumentoModel documento, DocumentoModel documentoPai)
	    {
	        // Numbering is loaded before the base inclusion runs. The icons are refreshed only
	        // when the inclusion reports success.
	        CarregarNumeracoes();

            var incluido = base.IncluirModelo(modelo, documento, documentoPai);
            if (incluido)
            {
                AcoesToolIconesChange();	            
	        }
	        return incluido;
	    }
	    
	    protected virtual void AcoesArquivosModeloMenuItemClick(object sender, EventArgs e)
	    {
	        // Answering No to the save prompt cancels the template insertion. Answering Yes
	        // continues, and Alterar must then succeed before anything is inserted.
	        if (FoiAlterado() && MessageBox.Show(ParentForm, "Deseja salvar o cadastro atual?", "Aviso", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            var item = sender as ToolStripMenuItem;
			if (item == null) return;
            
            if (!Alterar()) return;
            // The menu item's Tag holds the template chosen from the menu.
            var modelo = (ModeloModel)item.Tag;

            // Evicting and then refreshing the template's file makes NHibernate re-read it from
            // the database instead of using the copy cached in the session.
            Session.Evict(modelo.Arquivo);
            Session.Refresh(modelo.Arquivo);

	        IncluirModelo(modelo, Documento, _documentoPai);
        }
        #endregion
    }
}
