/*
 * Builds the toolbar of link actions for a document screen and sets which controls are available
 * from the user's permissions and the document's archive state. CarregarAcoes reads the group link
 * types that involve the current document type. For one-to-many and many-to-many links it adds a
 * plain button. For one-to-one links it adds a pair: a create button and a red split button
 * showing the linked document, with only one of the two visible. CarregarPermissoes enables
 * controls per module permission, and CarregarPermissoesCaixa then disables editing for archived
 * documents, so it must run after it. The Load handler focuses the first visible input, and
 * clicking a linked split button opens that document in a modal copy of this screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView
    {
        protected void CarregarAcoes()
        {
            // Only Tipo.TipoDocumentoVinculo links where the current type is the parent or the
            // child are kept. Sorting by Ordem, then Id, fixes the button order, with Id breaking
            // ties so equal Ordem values keep the same order between loads.
            var vinculos = Consultar<TipoDocumentoVinculoModel>().Where(w => w.Tipo == Tipo.TipoDocumentoVinculo)
                .Where(w => w.Dados.Pai == _tipoDocumento || w.Dados.Filho == _tipoDocumento)
                .OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Id).ToList();
                
            foreach (var tipoDocumentoVinculo in vinculos)
            {
                // When the current type is the child side, only one-to-one links get a button, so
                // one-to-many and many-to-many links appear only on the parent type's screen. A
                // link whose parent and child are both the current type is never skipped here and
                // is handled as the parent side below.
                if (tipoDocumentoVinculo.Dados.Filho.Id == _tipoDocumento.Id && tipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.UmParaUm)
                {
                    continue;
                }

                // The initial Tag is the link type. The one-to-one branch replaces it with a
                // bundle of related controls, while the other two cases keep it.
                var botao = new ToolStripButton
                {
                    Tag = tipoDocumentoVinculo,
                    TextImageRelation = TextImageRelation.Overlay
                };

                botao.Font = new System.Drawing.Font(botao.Font, System.Drawing.FontStyle.Bold);

                switch (tipoDocumentoVinculo.TipoVinculo)
                {
                    case TipoDocumentoVinculo.UmParaUm:
                        // For one-to-one links two items are built: botao creates a link, and
                        // botaoVinculado shows the existing one and carries an unlink menu. Their
                        // Visible flags are opposite, so exactly one of them shows. The split
                        // button is added to the toolbar here, before botao, which is added after
                        // the switch.
                        var botaoVinculado = new ToolStripSplitButton()
                        {
                            TextImageRelation = TextImageRelation.Overlay,
                            Image = Resources.IconeDocumentoVinculo
                        };

                        DocumentoModel vinculado = null;

                        botao.Image = Resources.IconeDocumentoVinculo;

                        // Pai.Id is compared first, so a self-referencing link takes this branch.
                        // Here the current document is the parent and the linked document is the
                        // child.
                        if (tipoDocumentoVinculo.Dados.Pai.Id == _tipoDocumento.Id)
                        {
                            // SingleOrDefault throws if two link records share this parent and
                            // link type, so the data must keep one record at most. No record
                            // leaves vinculado null.
                            var documentoVinculo = Consultar<DocumentoVinculoModel>().SingleOrDefault(w => w.Pai == Documento && w.TipoDocumentoVinculo == tipoDocumentoVinculo);

                            if (documentoVinculo != null)
                            {
                                vinculado = documentoVinculo.Filho;
                            }

                            botaoVinculado.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            botaoVinculado.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            botaoVinculado.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;

                            botaoVinculado.Font = new System.Drawing.Font(botaoVinculado.Font, System.Drawing.FontStyle.Bold);
                            botaoVinculado.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);

                            var menuItem = botaoVinculado.DropDownItems.Add("&Desvincular");

                            menuItem.Font = new System.Drawing.Font(menuItem.Font, System.Drawing.FontStyle.Regular);

                            botao.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            botao.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            botao.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                            botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);

                            botaoVinculado.ButtonClick += UmParaUmVinculadoToolButtonClick;

                            botaoVinculado.Visible = vinculado != null;
                            // The split button's Tag is the linked document itself, which
                            // UmParaUmVinculadoToolButtonClick reads back. It is null when nothing
                            // is linked, and in that case the button is hidden.
                            botaoVinculado.Tag = vinculado;
                            botaoVinculado.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);
                            botaoVinculado.Font = new System.Drawing.Font(botaoVinculado.Font, System.Drawing.FontStyle.Bold);

                            AcoesTool.Items.Add(botaoVinculado);
                            menuItem.Click += UmParaUmDesvincularMenuItemClick;
                            // The unlink item carries the link record, which is null when
                            // unlinked, together with both buttons, so all three can be reached
                            // from the item.
                            menuItem.Tag = new { Vinculo = documentoVinculo, BotaoVinculado = botaoVinculado, Botao = botao };

                            botao.Visible = vinculado == null;
                            botao.Click += UmParaUmFilhoToolButtonClick;
                            // botao's tag replaces the plain link type with a bundle holding the
                            // link type, both buttons and the unlink item.
                            botao.Tag = new { TipoVinculo = tipoDocumentoVinculo, BotaoVinculado = botaoVinculado, Botao = botao, Item = menuItem };
                            botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);
                        }
                        else
                        {
                            // This mirrors the parent branch. The current document is the child,
                            // so the link is looked up by Filho and the parent document is shown,
                            // and the same single-record rule applies.
                            var documentoVinculo = Consultar<DocumentoVinculoModel>().SingleOrDefault(w => w.Filho == Documento && w.TipoDocumentoVinculo == tipoDocumentoVinculo);
                            
                            if (documentoVinculo != null)
                            {
                                vinculado = documentoVinculo.Pai;
                            }

                            botaoVinculado.ToolTipText = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            botaoVinculado.AccessibleDescription = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            botaoVinculado.Text = tipoDocumentoVinculo.Dados.Pai.Sigla;

                            var menuItem = botaoVinculado.DropDownItems.Add("&Desvincular");

                            menuItem.Font = new System.Drawing.Font(menuItem.Font, System.Drawing.FontStyle.Regular);

                            botao.ToolTipText = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            botao.AccessibleDescription = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            botao.Text = tipoDocumentoVinculo.Dados.Pai.Sigla;
                            botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Pai);

                            botaoVinculado.ButtonClick += UmParaUmVinculadoToolButtonClick;

                            botaoVinculado.Visible = vinculado != null;
                            botaoVinculado.Tag = vinculado;
                            botaoVinculado.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Pai);
                            botaoVinculado.Font = new System.Drawing.Font(botaoVinculado.Font, System.Drawing.FontStyle.Bold);

                            AcoesTool.Items.Add(botaoVinculado);
                            menuItem.Click += UmParaUmDesvincularMenuItemClick;
                            menuItem.Tag = new { Vinculo = documentoVinculo, BotaoVinculado = botaoVinculado, Botao = botao };

                            botao.Visible = vinculado == null;
                            botao.Click += UmParaUmPaiToolButtonClick;
                            botao.Tag = new { TipoVinculo = tipoDocumentoVinculo, BotaoVinculado = botaoVinculado, Botao = botao, Item = menuItem };
                            botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Pai);
                        }

                        // Red marks the split button as an existing link, in both branches.
                        botaoVinculado.ForeColor = System.Drawing.Color.Red;

                        break;

                    case TipoDocumentoVinculo.SubDocumentoUmParaUm:

                        botao.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        botao.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        botao.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                        botao.Image = Resources.IconeDocumento;
                        botao.Click += SubUmParaUmToolButtonClick;
                        botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);

                        break;

                    case TipoDocumentoVinculo.SubDocumentoUmParaMuitos:

                        botao.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        botao.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        botao.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                        botao.Image = Resources.IconeDocumentos;
                        botao.Click += SubUmParaMuitosToolButtonClick;
                        botao.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho);

                        break;
                }

                // A separate query runs for each link type. botao turns red when at least one link
                // record has this document as parent, for example a one-to-many type with two
                // children already linked. For one-to-one links seen from the parent side, botao
                // is hidden in that case anyway.
                if (Consultar<DocumentoVinculoModel>().Any(w => w.TipoDocumentoVinculo == tipoDocumentoVinculo && w.Pai == Documento))
                {
                    botao.ForeColor = System.Drawing.Color.Red;
                }

                AcoesTool.Items.Add(botao);
            }
        }

        protected void CarregarPermissoes()
        {
            AcoesArquivosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

            // ObterPermissao is dereferenced here only after TemPermissao succeeds. The later null
            // check guards the same call where no such test precedes it.
            if (Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento))
            {
                var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

                ArquivosAcoesIncluirToolDropDown.Enabled = permissao.Incluir;
                ArquivosAcoesExcluirToolButton.Enabled = permissao.Excluir;
                ArquivosListaGridView.ReadOnly = !permissao.Alterar;
            }

            AcoesCaixaToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosCaixas);
            AcoesTramitacoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosTramitacoesLista, _tipoDocumento);

            // Classification reuses the TiposPorDocumento permission of the situation button.
            // Quorum, regime, discussion, voting and vehicle all reuse Tipos.
            CadastrarTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.SubTiposDocumento);
            CadastrarSituacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.TiposPorDocumento);
            CadastrarClassificacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.TiposPorDocumento);
            CadastrarQuorumButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            CadastrarRegimeButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            CadastrarDiscussaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            CadastrarVotacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            CadastrarVeiculoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // The voting and document-permission buttons show only when one of the user's entities
            // holds the matching attribution for this document type. This is decided independently
            // of module permissions.
            AcoesVotacaoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Materia, _tipoDocumento,
                Usuario.Entidades());

            AcoesPermissoesDocumentoToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.PermissaoPorDocumento, _tipoDocumento,
                Usuario.Entidades());

            autorControl1.MostrarCadastro = Permissao.TemPermissaoInclusao(TipoModulo.CorrespondentesLista);

            AcoesArquivosToolSplitButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

            // When permissaoArquivos is null, the four file menu items keep whatever state they
            // already had.
            var permissaoArquivos = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

            if (permissaoArquivos != null)
            {
                AcoesArquivosModeloMenuItem.Enabled = permissaoArquivos.Incluir;
                AcoesArquivosComputadorMenuItem.Enabled = permissaoArquivos.Incluir;
                AcoesArquivosScannerMenuItem.Enabled = permissaoArquivos.Incluir;
                AcoesArquivosDocumentoMenuItem.Enabled = permissaoArquivos.Incluir;
            }
        }

        /// <summary>
        /// Returns false and changes nothing for a document that is not archived. For an archived
        /// one, inclusao is always false, so every listed control is disabled or made read-only and
        /// true is returned. It overwrites values that CarregarPermissoes set, so the lock holds
        /// only if it runs afterwards. The box, procedure, voting and document-permission buttons
        /// are not touched.
        /// </summary>
        protected bool CarregarPermissoesCaixa(DocumentoModel documento)
        {
            if (!documento.EstaArquivado())
            {
                return false;
            }

            var inclusao = !documento.EstaArquivado();

            OkButton.Enabled = inclusao;

            AcoesExcluirToolButton.Enabled = (inclusao);

            ArquivosAcoesIncluirToolDropDown.Enabled = (inclusao);
            ArquivosAcoesExcluirToolButton.Enabled = (inclusao);
            ArquivosListaGridView.ReadOnly = !(inclusao);

            CadastrarTipoButton.Enabled = (inclusao);
            CadastrarSituacaoButton.Enabled = (inclusao);
            CadastrarClassificacaoButton.Enabled = (inclusao);
            CadastrarQuorumButton.Enabled = (inclusao);
            CadastrarRegimeButton.Enabled = (inclusao);
            CadastrarDiscussaoButton.Enabled = (inclusao);
            CadastrarVotacaoButton.Enabled = (inclusao);
            CadastrarVeiculoButton.Enabled = (inclusao);
            
            autorControl1.MostrarCadastro = (inclusao);
            
            AcoesArquivosToolSplitButton.Enabled = (inclusao);

            AcoesArquivosModeloMenuItem.Enabled = (inclusao);
            AcoesArquivosComputadorMenuItem.Enabled = (inclusao);
            AcoesArquivosScannerMenuItem.Enabled = (inclusao);
            AcoesArquivosDocumentoMenuItem.Enabled = (inclusao);

            return true;
        }

        protected void CadastrarControlLoad(object sender, EventArgs e)
        {
            // ParentForm is dereferenced, so the control must already be hosted on a form when
            // Load fires. Both this control and its form are reset to an empty size before focus
            // is set.
            Size = System.Drawing.Size.Empty;
            ParentForm.Size = System.Drawing.Size.Empty;

            // Focus goes to the number field if it is visible, otherwise to the date field. If
            // neither is visible, focus is left unchanged.
            if (NumeroTextBox.Visible)
            {
                NumeroTextBox.Select();
            }
            else if (DataTextBox.Visible)
            {
                DataTextBox.Select();
            }

            autorControl1.AutorSelecionado += AutorControl1OnAutorSelecionado;
        }

        protected void UmParaUmVinculadoToolButtonClick(object sender, EventArgs e)
        {
            // The as cast yields null when the Tag is not a DocumentoModel, and the click then
            // does nothing.
            DocumentoModel vinculado = ((ToolStripSplitButton)sender).Tag as DocumentoModel;

            if (vinculado != null)
            {
                // A new CadastrarView is opened for the linked document's own module and titled
                // with its full description, so it can be a different document type from this
                // screen.
                var formulario = ObterNovoForm<CadastrarView>(ObterTipoModuloCadastro(vinculado), vinculado.DescricaoCompleta);
                var session = formulario.Controle.Session;

                // The linked document is passed through Extensions.Get with the new form's
                // session, so that form loads it from its own session instead of using the entity
                // held here.
                formulario.Controle.Carregar(Extensions.Get(session, vinculado), null, false);
                // ShowDialog blocks until the dialog closes, with ParentForm as owner.
                // AcoesToolIconesChange runs when it closes.
                formulario.Closed += (o, args) => AcoesToolIconesChange();
                formulario.ShowDialog(ParentForm);
            }
        }
    }
}
