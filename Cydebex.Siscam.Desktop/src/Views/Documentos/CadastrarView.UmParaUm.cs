/*
 * Links the current document one-to-one to another document, as its parent or its child, from
 * toolbar buttons. Each button's Tag is read through dynamic to get the link type and the related
 * toolbar items. Entities are passed to the dialog through its own session. Only when the dialog
 * returns OK do the toolbar items change, and the results are then fetched back through this
 * view's Session.
 */
using System;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
		#region [Botões Vinculo 1 pai para 1 filho]

		[ExcecaoAspect]
		protected void UmParaUmPaiToolButtonClick(object sender, EventArgs e)
		{
            // The Tag must expose TipoVinculo, BotaoVinculado, Botao and Item; because it is
            // dynamic, a missing member fails only at run time.
            dynamic tagBotao = ((ToolStripButton)sender).Tag;
            var tipoVinculo = tagBotao.TipoVinculo as TipoDocumentoVinculoModel;
            var formVinculo = ObterNovoForm<VinculoUmParaUmView>(TipoModulo.DocumentoVinculoUmParaUm, tipoVinculo.Dados.Pai.Descricao);
            var session = formVinculo.Controle.Session;
            // Both entities are fetched through the dialog's session so the dialog works with its
            // own instances; here the document goes first and the link type second.
            formVinculo.Controle.Carregar(session.Get(Documento), session.Get(tipoVinculo));
			
			if (formVinculo.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AcoesToolIconesChange();
                // The dialog's result is re-fetched through this view's Session, so the button's
                // Tag holds an instance from this session.
                tagBotao.BotaoVinculado.Tag = Session.Get(formVinculo.Controle.Documento);
                tagBotao.BotaoVinculado.Visible = true;
                
                tagBotao.Botao.Visible = false;
                // The item's Tag becomes an anonymous object with the linked document and both
                // buttons; TipoVinculo is not carried over.
                tagBotao.Item.Tag = new 
                {
                    Vinculo = Session.Get(formVinculo.Controle.DocumentoVinculado),
                    BotaoVinculado = tagBotao.BotaoVinculado,
                    Botao = tagBotao.Botao
                };
            }
		}
	
		#endregion

		#region [Botões Vinculo 1 pai para 1 filho]

		[ExcecaoAspect]
		protected void UmParaUmFilhoToolButtonClick(object sender, EventArgs e)
		{
		    dynamic tagBotao = ((ToolStripButton)sender).Tag;
		    var tipoVinculo = ((TipoDocumentoVinculoModel)tagBotao.TipoVinculo);
			var formVinculo = ObterNovoForm<VinculoUmParaUmView>(TipoModulo.DocumentoVinculoUmParaUm, tipoVinculo.Dados.Filho.Descricao);
		    var session = formVinculo.Controle.Session;
		    // The argument order is the reverse of the parent handler: the link type comes first,
		    // then the current document.
		    formVinculo.Controle.Carregar(session.Get(tipoVinculo), session.Get(Documento));
			if (formVinculo.ShowDialog(ParentForm) == DialogResult.OK)
            {
                AcoesToolIconesChange();
                tagBotao.BotaoVinculado.Tag = Session.Get(formVinculo.Controle.Documento);
                tagBotao.BotaoVinculado.Visible = true;
                
                tagBotao.Botao.Visible = false;
                tagBotao.Item.Tag = new 
                {
                    Vinculo = Session.Get(formVinculo.Controle.DocumentoVinculado),
                    BotaoVinculado = tagBotao.BotaoVinculado,
                    Botao = tagBotao.Botao
                };
            }
		}
	
		#endregion
    }
}
