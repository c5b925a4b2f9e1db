/*
 * Adds template entries to two menus, refreshes toolbar actions when a selection changes, and
 * matches document types by Id. Each menu item keeps its template in Tag for its click handler.
 */
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Models;
using System;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Autofac.Core;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        private void OnPrimaryEventRefreshIcons(object o, EventArgs args)
        {
            AcoesToolIconesChange();
        }

        private void OnSecondaryEventRefreshIcons(object o, EventArgs args)
        {
            AcoesToolIconesChange();
        }

        private void AddModeloMenuItems(ModeloModel modelo)
        {
            var menuItem = new ToolStripMenuItem(modelo.Arquivo.Descricao) { Tag = modelo };
            menuItem.Click += ArquivosIncluirModeloMenuItemClick;
            ArquivosIncluirModeloMenuItem.DropDownItems.Add(menuItem);

            // A fresh item is needed because a ToolStripItem has one owner, so reusing it would
            // move it out of the first menu.
            menuItem = new ToolStripMenuItem(modelo.Arquivo.Descricao) { Tag = modelo };
            menuItem.Click += AcoesArquivosModeloMenuItemClick;
            AcoesArquivosModeloMenuItem.DropDownItems.Add(menuItem);
        }

        private bool IsMesmoTipoDocumento(TipoDocumentoModel tipoDocumento)
        {
            // Different instances of one type match, since only Id is compared.
            return tipoDocumento.Id == Documento.TipoDocumento.Id;
        }
    }
}
