/*
 * Event handlers for the document registration form, all working on the shared Documento and its
 * Autores, Arquivos and Classificacoes collections. A right-click on the attached-files grid
 * builds a conversion menu, and the attach checkbox is editable only for PDFs. Applying default
 * authorship or a template always follows the same order: the document's current authors go back
 * to autorControl1, the collection is rebuilt, the new authors are removed from autorControl1, and
 * the grid is redrawn with ListarAutorias. Toolbar buttons open the main document, a session item,
 * the author search or the map in other forms. Ticking the multiple-recipients box swaps the OK
 * button's click handler and keeps the old one in _ultimoClick so it can be restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        private void ListaGridViewMouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click directly on a cell opens the menu; headers and empty space are
            // ignored.
            if (e.Button != MouseButtons.Right)
                return;

            DataGridView.HitTestInfo hit = ArquivosListaGridView.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
                return;

            // The menu is rebuilt on every click, so items from an earlier selection never carry
            // over.
            ArquivoOperacoesMenu.Items.Clear();
            // When several rows are already selected, the right-click keeps that selection;
            // otherwise the clicked row becomes the current and selected one, so the menu acts on
            // it.
            if (ArquivosListaGridView.SelectedRows.Count <= 1)
            {
                ArquivosViewSource.Position = hit.RowIndex;
                ArquivosListaGridView.Rows[hit.RowIndex].Selected = true;
            }

            var lista = ObterLinhas<ArquivoDocumentoModel>(ArquivosListaGridView, true);

            // True when every selected file is a PDF or one of the listed image types, because no
            // item falls outside that set.
            bool naoPdf = !lista.Any(a => a.Extensao != ".pdf" &&
                                          a.Extensao != ".bmp" &&
                                          a.Extensao != ".jpg" &&
                                          a.Extensao != ".png" &&
                                          a.Extensao != ".gif" &&
                                          a.Extensao != ".tif");
            // True when every selected file is .rtf or .doc; naoDocx and naoOdt below are the same
            // test for .docx and .odt alone.
            bool naoRtf = !lista.Any(a => a.Extensao != ".rtf" &&
                                          a.Extensao != ".doc");
            bool naoDocx = lista.None(a => a.Extensao != ".docx");
            bool naoOdt = lista.None(a => a.Extensao != ".odt");

            // Holds exactly when the first selected file is a .pdf, since that file then also
            // satisfies the Any.
            bool unicoPdf = lista.First().Extensao == ".pdf" &&
                            lista.Any(a => a.Extensao == ".pdf" ||
                                           a.Extensao == ".bmp" ||
                                           a.Extensao == ".jpg" ||
                                           a.Extensao == ".png" ||
                                           a.Extensao == ".gif" ||
                                           a.Extensao == ".tif");

            // Conversions are offered only for a single file; with more than one selected, the
            // menu is shown empty. Example: one .docx gives unicoPdf false, naoPdf false and
            // naoDocx true, so HTML and PDF are added. One .rtf also adds the DOCX item. A .pdf or
            // .png adds nothing.
            if (lista.Count == 1)
            {
                if (!unicoPdf && !naoPdf && (naoRtf | naoDocx | naoOdt))
                {
                    ArquivoOperacoesMenu.Items.Add(_operacoesHtmlGerar);
                    ArquivoOperacoesMenu.Items.Add(_operacoesPdfGerar2);
                    if (naoRtf)
                        ArquivoOperacoesMenu.Items.Add(_operacoesDocxGerar);
                }
            }

            ArquivoOperacoesMenu.Show(ArquivosListaGridView, e.Location);
        }

        private void CarregarDefinicaoAutoriaPadrao(SubTipoDocumentoModel subTipoDocumento)
        {
            // Returns silently when the document does not allow default authorship, leaving the
            // authors untouched.
            if (!Documento.PermiteAutoriaPadrao())
                return;

            // Authors not marked for deletion are returned to autorControl1 before the clear, so
            // they are offered again if the defaults drop them.
            autorControl1.AdicionarAutores(Documento.Autores.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Autor).ToList());

            // The clear also drops entries marked TipoAcao.Excluir; each definition in
            // _tipoDocumento.AutoriasPadrao then adds its authors for the given subtype.
            Documento.Autores.Clear();
            foreach (var definicaoAutoria in _tipoDocumento.AutoriasPadrao)
                definicaoAutoria.Aplicar(Documento, subTipoDocumento);
            // Done after applying, so every default author is removed from the available list and
            // cannot be added twice.
            autorControl1.RemoverAutores(Documento.Autores.Select(s => s.Autor).ToList());

            ListarAutorias(Documento.Autores);
        }

        private void AcoesToolDocumentoPrincipalButtonClick(object sender, EventArgs e)
        {
            var principal = Documento.DocumentoPrincipal();
            var tipoModuloLista = ObterTipoModuloLista(principal);
            var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);

            // Without permission for the main document's list module and type, nothing opens and
            // no message is shown.
            if (!Permissao.TemPermissao(tipoModuloLista, principal.TipoDocumento))
                return;

            // An existing form for this document is reused rather than a second one opened.
            if (FormularioAberto(tipoModuloCadastro, principal))
                return;

            var formulario = ObterNovoForm<CadastrarView>(tipoModuloCadastro, principal.DescricaoCompleta, principal);
            // The new form receives the permission computed for the main document, not this form's
            // permission.
            formulario.Controle.Carregar(principal, Permissao.ObterPermissao(tipoModuloLista, principal.TipoDocumento), false);
            formulario.Show(ParentForm.Owner);
        }

        protected virtual void IncluirDiscussaoButtonClick(object sender, EventArgs e)
        {
            // Rebinds the discussion list to the result of ObterTipos; the votação handler below
            // does the same for votings.
            DiscussoesListaSource.DataSource = ObterTipos(Dados.Tipo.TipoDiscussao, "Discussões");
        }

        protected virtual void IncluirVotacaoButtonClick(object sender, EventArgs e)
        {
            VotacoesListaSource.DataSource = ObterTipos(Dados.Tipo.TipoVotacao, "Votações");
        }

        private void ArquivosListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var arquivoDocumento = ((ArquivoDocumentoViewModel) ArquivosListaGridView.Rows[e.RowIndex].DataBoundItem).Dados;
            // Only the attach checkbox column is affected; it is read-only unless the extension is
            // exactly ".pdf". The comparison is case-sensitive, so ".PDF" stays read-only.
            if (e.ColumnIndex == ArquivosListaGridView.Columns.IndexOf(anexarDataGridViewCheckBoxColumn))
                ArquivosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = arquivoDocumento.Extensao != ".pdf";
        }

        private void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var materia = MateriasViewSource.Current as SessaoDocumentoViewModel;
            // Nothing happens when no session item is current.
            if (materia == null)
                return;

            var tipoModuloCadastro = ObterTipoModuloCadastro(materia.Dados.Documento);

            if (FormularioAberto(tipoModuloCadastro, materia.Dados))
                return;

            var formulario = ObterNovoForm<CadastrarView>(tipoModuloCadastro, materia.Dados.Documento.DescricaoCompleta, materia.Dados);
            formulario.Controle.Carregar(materia.Dados.Documento, null, false);
            // The form is modeless, so this handler runs later. Evicting and refreshing reloads
            // the document from the database into this form's Session, so ListarMaterias shows
            // what the other form saved.
            formulario.FormClosed += (o, args) =>
                                     {
                                         Session.Evict(materia.Dados.Documento);
                                         Session.Refresh(materia.Dados.Documento);
                                         ListarMaterias();
                                     };
            formulario.Show(ParentForm);
        }

        private void DestinatariosAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterForm<PesquisaAutoresView>(TipoModulo.PesquisaAutores, "Pesquisar Autores");
            form.Controle.Carregar();

            // Authors chosen in the modal search are appended as new recipients; no check is made
            // for authors already in _destinatarios.
            if (form.ShowDialog(ParentForm) == DialogResult.OK)
                _destinatarios.AddRange(form.Controle.ObterAutores().Select(s => new DocumentoDestinatarioViewModel(s)));
        }

        private void DestinatariosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            DestinatariosBindingSource.RemoveCurrent();
        }

        private void DestinatariosMultiplosCheckBoxChanged(object sender, EventArgs e)
        {
            if (DestinatariosMultiplosCheckBox.Checked)
            {
                // The current handler must be read before RemoveClickEvent clears it, or it could
                // not be reattached when the box is unticked.
                _ultimoClick = GetClickEvent(OkButton);
                RemoveClickEvent(OkButton);

                OkButton.Click += IncluirLoteClick;
                _memoria = true;

                // An empty subject gets a template text with the $DOCUMENTO$ and
                // $DESTINATARIONOME$ tokens.
                if (AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
                    AssuntoTextBox.BaseText = "Encaminha $DOCUMENTO$ para $DESTINATARIONOME$.";
            }
            else
            {
                RemoveClickEvent(OkButton);

                OkButton.Click += _ultimoClick;
                _ultimoClick = null;
                _memoria = false;

                // The subject is cleared only if it still equals the template text, so a subject
                // the user edited is kept.
                if (AssuntoTextBox.BaseText == "Encaminha $DOCUMENTO$ para $DESTINATARIONOME$.")
                    AssuntoTextBox.Clear();
            }
        }

        private void AcoesAutoresIncluirVereadoresMenuItemClick(object sender, EventArgs e)
        {
            // ToList takes a snapshot, so removing authors from autorControl1 inside the loop does
            // not change the sequence being iterated.
            var autores = autorControl1.Autores.Where(w => w.TipoAutor == TipoAutor.Vereador)
                                              .OrderBy(ob => ob.Descricao).ToList();
            if (!autores.Any())
                return;

            // Numbering continues after the rows already listed. Example: with 3 authorships shown
            // and council members A and B, A gets order 3 and B gets order 4.
            var ordem = AutoriaViewSource.Count;
            foreach (var autor in autores)
            {
                // SingleOrDefault throws if two entries share the same author Id. An existing
                // entry, including one marked Excluir, is switched to Alterar and so kept.
                var documentoAutor = Documento.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);
                if (documentoAutor == null)
                {
                    documentoAutor = new DocumentoAutorModel
                    {
                        Documento = Documento,
                        Autor = autor,
                        Acao = TipoAcao.Incluir
                    };
                    Documento.Autores.Add(documentoAutor);
                }
                else
                    documentoAutor.Acao = TipoAcao.Alterar;

                documentoAutor.UsarApelido = autor.UsarApelido;
                documentoAutor.Ordem = ordem++;

                autorControl1.RemoverAutor(autor, true);
            }

            // Entries marked for deletion stay in the collection but are hidden from the grid.
            ListarAutorias(Documento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
        }

        private void TemplatesListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (TemplatesListaSource.Count > 0 && (TemplatesListaSource.Position < 0 || TemplatesListaSource.Position >= TemplatesListaSource.Count)) return;
            var template = TemplatesListaSource.Current as TemplateDocumentoModel;
            // Nothing is applied for a null template or one whose Id is zero or below.
            if (template == null || template.Id <= 0)
                return;

            // Each field is overwritten only when the template has a value for it; the other
            // fields keep what the user entered.
            if (template.TemAssunto())
                AssuntoTextBox.Text = template.Assunto;

            if (template.TemObservacoes())
                ObservacoesTextBox.Text = template.Observacoes;

            if (template.TemIdentificacao())
                IdentificacaoTextBox.Text = template.Identificacao;

            if (template.TemFlag1())
                Flag1CheckBox.Checked = template.Flag1.Value;

            if (template.TemSituacao())
                SituacaoComboBox.SelectedValue = template.Situacao.Id;

            if (template.TemRegime())
                RegimeComboBox.SelectedValue = template.Regime.Id;

            if (template.TemQuorum())
                QuorumComboBox.SelectedValue = template.Quorum.Id;

            if (template.TemSubTipo())
                TipoComboBox.SelectedValue = template.SubTipo.Id;

            if (template.TemDiscussao())
                DiscussaoComboBox.SelectedValue = template.Discussao.Id;

            if (template.TemVotacao())
                VotacaoComboBox.SelectedValue = template.Votacao.Id;

            if (template.TemFuncionarioResponsavel())
                FuncionarioResponsavelComboBox.SelectedValue = template.FuncionarioResponsavel.Id;

            // The author swap follows the same order as the default-authorship method, with the
            // template's authors as the new set.
            if (template.Autores.Any())
            {
                autorControl1.AdicionarAutores(Documento.Autores.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Autor).ToList());

                Documento.Autores.Clear();
                foreach (var templateAutor in template.Autores)
                    Documento.Autores.Add(templateAutor.ToDocumentoAutor(Documento));
                autorControl1.RemoverAutores(Documento.Autores.Select(s => s.Autor).ToList());

                ListarAutorias(Documento.Autores);
            }

            if (template.Arquivos.Any())
            {
                // Existing files are discarded, and each template file is opened as a temporary
                // copy before being turned into a document file.
                Documento.Arquivos.Clear();
                foreach (var templateArquivo in template.Arquivos)
                {
                    var arquivoTemp = ArquivoModelService.AbrirTemporario(templateArquivo.Arquivo);
                    var documentoArquivo = templateArquivo.ToDocumentoArquivo(Documento, arquivoTemp);
                    Documento.Arquivos.Add(documentoArquivo);
                }
                ListarArquivos();
            }

            if (template.Classificacoes.Any())
            {
                Documento.Classificacoes.Clear();
                foreach (var documentoClassificacao in template.Classificacoes)
                    Documento.Classificacoes.Add(documentoClassificacao.ToDocumentoClassificacao(Documento));
                ListarClassificacoes();
            }

            // Unlike the fields above, Publicar is always set from the template.
            PublicarCheckBox.Checked = template.Publicar;
        }

        private void AcoesMapaToolButtonClick(object sender, EventArgs e)
        {
            var formulario = ObterNovoForm<MapaView>(TipoModulo.Mapa, "Geolocalização");
            // The document is read through the map form's own Session rather than handing over
            // this form's instance.
            formulario.Controle.Carregar(new List<DocumentoModel> {formulario.Controle.Session.Get(Documento)});
            formulario.ShowDialog(ParentForm);
        }
    }
}
