/*
 * Keeps the politician registration form in step with the _politico model: it resets the form,
 * manages the photo, and maintains the lists of party changes, dependents, aides, terms and phone
 * types. The photo and every list follow one action-flag scheme. Items created in this session
 * carry TipoAcao.Incluir and are removed outright when deleted, while items that already existed
 * stay in their collection flagged Excluir. Each Listar method rebuilds its grid from the
 * model and filters out flagged items, so it has to run after every add or delete. Limpar swaps in
 * a new model, so the state of the previous one no longer reaches the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
    public partial class CadastrarView
    {
        /// <summary>
        /// Replaces _politico with a fresh model before clearing the controls, so later add, delete
        /// and photo handlers act on the new record and not the previous one.
        /// </summary>
        private void Limpar()
        {
            // Publicar starts from the user's configuration, the same value PublicarCheckBox is
            // set to below, so the model and checkbox agree from the start.
            _politico = new PoliticoModel { TipoAutor = TipoAutor, Legislativo = true, Dados = new PessoaDadosModel(), Publicar = UsuarioConfiguracao.PublicarCadastros };
            // The model's constructor adds both address slots, one residential and one work
            // address, each with Pessoa pointing back to it; this closes the same back-reference
            // from the personal data to its owner.
            _politico.Dados.Pessoa = _politico;

            NomeTextBox.Clear();
            NomeParlamentarTextBox.Clear();
            ObservacoesTextBox.Clear();
            PartidosListaSource.MoveFirst();
            AtivoCheckBox.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            MudancasMudancaViewSource.Clear();
            UsarApelidoCheckBox.Checked = false;
            PessoaisRgTextBox.Clear();
            PessoaisOrgaoEmissorTextBox.Clear();
            PessoaisCpfTextBox.Clear();
            PessoaisPisPasepTextBox.Clear();
            PessoaisSexoComboBox.SelectedIndex = 0;
            EstadoCivilListaSource.MoveFirst();
            PessoaisExpedicaoDiplomaTextBox.Clear();
            PessoaisNascimentoTextBox.Clear();
            EscolaridadeListaSource.MoveFirst();
            PessoaisFormacaoTextBox.Clear();
            PessoaisProfissaoTextBox.Clear();
            PessoaisLocalTrabalhoTextBox.Clear();
            PessoaisCargoTextBox.Clear();
            PessoaisEmailTextBox.Clear();
            PessoaisSiteTextBox.Clear();
            TelefonesNumeroTextBox.Clear();
            TelefoneViewSource.Clear();
            DependentesNomeTextBox.Clear();
            DependentesNascimentoTextBox.Clear();
            ParentescoListaSource.MoveFirst();
            DependenteViewSource.Clear();
            AssessoresNomeTextBox.Clear();
            AssessorViewSource.Clear();
            // The default icon is shown whenever there is no photo to display, as the photo
            // handlers below also do.
            FotoPictureBox.Image = Properties.Resources.IconeVereador;
        }

        /// <summary>
        /// The party dialog is modal, so the list reload only runs after it closes, picking up
        /// parties added there. _partidosLista is also passed to ListarLegislaturas, so refreshing
        /// it here keeps both in step.
        /// </summary>
        private void IncluirPartidoButtonClick(object sender, EventArgs e)
        {
            var form = ObterForm<PartidosView>(TipoModulo.Partidos, "Partidos");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
            _partidosLista = Repositorio<PartidoModel>().Listar();
            PartidosBaseBindingSource.DataSource = _partidosLista;
        }
        #region Pessoais

        private void PessoaisIncluirEstadoCivilButtonClick(object sender, EventArgs e)
        {
            // Replaces the combo's source with whatever ObterTipos returns for this type.
            EstadoCivilListaSource.DataSource = ObterTipos(Tipo.EstadoCivil, "Estado Civil");
        }

        private void PessoaisIncluirEscolaridadeButtonClick(object sender, EventArgs e)
        {
            EscolaridadeListaSource.DataSource = ObterTipos(Tipo.Escolaridade, "Escolaridade");
        }
        #endregion

        #region Foto

        /// <summary>
        /// Reacts only to the left button. With no photo, or with one flagged for deletion, a click
        /// picks a new file; otherwise it opens the existing photo in the viewer.
        /// </summary>
        protected virtual void FotoPictureBoxMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_politico.Foto == null)
                {
                    AlterarFoto();
                }
                else
                {
                    // A photo flagged Excluir counts as absent. AlterarFoto then reuses that
                    // same object and sets it to Alterar, so no second photo record is created.
                    if (_politico.Foto.Acao == TipoAcao.Excluir)
                    {
                        AlterarFoto();
                        return;
                    }
                    var form = ObterForm<FotoView>(TipoModulo.PoliticoFoto, "Foto");
                    form.Controle.Carregar(_politico.Foto);
                    form.ShowDialog(ParentForm);
                }
            }
        }

        protected virtual void FotoVisualizarMenuItemClick(object sender, EventArgs e)
        {
            // Applies the same rule as the click handler: a photo flagged for deletion has nothing
            // to show.
            if (_politico.Foto == null || _politico.Foto.Acao == TipoAcao.Excluir)
                return;
            var form = ObterForm<FotoView>(TipoModulo.PoliticoFoto, "Foto");
            form.Controle.Carregar(_politico.Foto);
            form.ShowDialog(ParentForm);
        }

        protected virtual void FotoAlterarMenuItemClick(object sender, EventArgs e)
        {
            AlterarFoto();
        }

        protected virtual void FotoExcluirMenuItemClick(object sender, EventArgs e)
        {
            if (_politico.Foto == null)
                return;
            // A photo added in this session has no saved copy, so it is dropped. A photo that
            // already existed keeps its object and is only flagged.
            if (_politico.Foto.Acao == TipoAcao.Incluir)
                _politico.Foto = null;
            else
                _politico.Foto.Acao = TipoAcao.Excluir;
            FotoPictureBox.Image = Properties.Resources.IconeVereador;
        }

        /// <summary>
        /// Writes the model's file to a temporary path through ArquivoModelService and loads it as
        /// a Bitmap. Any exception during that falls back to the default icon.
        /// </summary>
        private void CarregarFoto()
        {
            if (_politico.Foto != null)
            {
                try
                {
                    string caminho = ArquivoModelService.AbrirTemporario(_politico.Foto);
                    FotoPictureBox.Image = new System.Drawing.Bitmap(caminho);
                }
                catch
                {
                    FotoPictureBox.Image = Properties.Resources.IconeVereador;
                }
                // Runs whether or not the image loaded, so a freshly loaded photo is in the
                // Nenhuma state rather than Incluir or Alterar.
                _politico.Foto.Acao = TipoAcao.Nenhuma;
            }
            else
            {
                FotoPictureBox.Image = Properties.Resources.IconeVereador;
            }
        }

        private void AlterarFoto()
        {
            // A null result or an empty selection returns early and leaves both the model and the
            // picture unchanged.
            var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Imagens, false, true);
            if (arquivos == null) return;
            var arquivo = arquivos.FirstOrDefault();
            if (arquivo == null) return;
            // With no photo yet, a new ArquivoModel is created as Incluir. An existing one,
            // including one flagged for deletion, is switched to Alterar and reused.
            if (_politico.Foto == null)
            {
                _politico.Foto = new ArquivoModel
                {
                    Acao = TipoAcao.Incluir,
                    Nome = "Politicos",
                    Publicar = true,
                    EmBanco = true
                };
            }
            else
                _politico.Foto.Acao = TipoAcao.Alterar;
            // Path, date, description and Publicar are overwritten in both branches, so an edited
            // photo takes all of these from the newly chosen file.
            _politico.Foto.Caminho = arquivo.Caminho;
            _politico.Foto.Data = DateTime.Now;
            _politico.Foto.Descricao = arquivo.Nome;
            _politico.Foto.Publicar = true;
            FotoPictureBox.Image = new System.Drawing.Bitmap(arquivo.Caminho);
        }
        #endregion

        #region Mudanças

        protected virtual void MudancasAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // A party must be selected. The exception carries the combo box, tying the validation
            // message to that control.
            var partido = MudancasPartidosListaSource.Current as PartidoModel;
            if (partido == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MudancasPartidoComboBox);
            var mudanca = new MudancaPartidariaModel
            {
                Partido = partido,
                DataFiliacao = MudancasDataFiliacaoTextBox.Date,
                Politico = _politico,
                Acao = TipoAcao.Incluir
            };
            // The entry is added as Incluir, so deleting it before saving removes it outright
            // instead of flagging it.
            _politico.MudancasPartidarias.Add(mudanca);
            MudancasDataFiliacaoTextBox.Clear();
            MudancasPartidosListaSource.MoveFirst();
            ListarMudancas();
        }

        protected virtual void MudancasAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // For each item ObterLinhas returns from the grid, an item added in this session is
            // removed, and an existing one is flagged Excluir and stays in the collection.
            foreach (var item in ObterLinhas<MudancaPartidariaModel>(MudancasListaGridView, true))
            {
                if (item.Acao == TipoAcao.Incluir)
                    _politico.MudancasPartidarias.Remove(item);
                else
                    item.Acao = TipoAcao.Excluir;
            }
            ListarMudancas();
        }

        private void ListarMudancas()
        {
            // ToList takes a snapshot of the view models, so the grid only changes when this
            // method runs again.
            MudancasMudancaViewSource.DataSource = _politico.MudancasPartidarias.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new MudancaPartidariaViewModel(s)).ToList();
        }
        #endregion

        #region Dependentes

        protected virtual void DependentesIncluirParentescoButtonClick(object sender, EventArgs e)
        {
            ParentescoListaSource.DataSource = ObterTipos(Tipo.Parentesco, "Parentesco");
        }

        protected virtual void DependentesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The relationship type is required, but the name is taken as typed, with no check.
            var parentesco = ParentescoListaSource.Current as TipoModel;
            if (parentesco == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DependentesParentescoComboBox);
            var dependente = new DependenteModel
            {
                Nome = DependentesNomeTextBox.Text,
                Politico = _politico,
                Parentesco = parentesco,
                Acao = TipoAcao.Incluir
            };
            // The birth date is set only when the field has text; otherwise Nascimento keeps the
            // model's default value.
            if (!DependentesNascimentoTextBox.IsNullOrEmpty())
                dependente.Nascimento = DependentesNascimentoTextBox.Date;
            _politico.Dependentes.Add(dependente);
            ListarDependentes();
            DependentesNomeTextBox.Clear();
            DependentesNascimentoTextBox.Clear();
            ParentescoListaSource.MoveFirst();
        }

        protected virtual void DependentesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            foreach (var item in ObterLinhas<DependenteModel>(DependentesListaGridView, true))
            {
                if (item.Acao == TipoAcao.Incluir)
                    _politico.Dependentes.Remove(item);
                else
                    item.Acao = TipoAcao.Excluir;
            }
            ListarDependentes();
        }

        private void ListarDependentes()
        {
            DependenteViewSource.DataSource = _politico.Dependentes.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new DependenteViewModel(s)).ToList();
        }

        #endregion

        #region Assessores

        protected virtual void AssessoresAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Unlike the other lists, aides need no selection, so the name text is stored as it
            // stands, even when empty.
            _politico.Assessores.Add(new AssessorModel
            {
                Nome = AssessoresNomeTextBox.Text,
                Politico = _politico,
                Acao = TipoAcao.Incluir
            });
            AssessoresNomeTextBox.Clear();
            ListarAssessores();
        }

        protected virtual void AssessoresAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Same rule as the other lists: unsaved aides are removed, existing ones are flagged
            // Excluir.
            foreach (var item in ObterLinhas<AssessorModel>(AssessoresListaGridView, true))
            {
                if (item.Acao == TipoAcao.Incluir)
                    _politico.Assessores.Remove(item);
                else
                    item.Acao = TipoAcao.Excluir;
            }
            ListarAssessores();
        }

        private void ListarAssessores()
        {
            AssessorViewSource.DataSource = _politico.Assessores.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new AssessorViewModel(s)).ToList();
        }
        #endregion

        private void ListarLegislaturas()
        {
            // Each term's view model receives _partidosLista, so the party list must already be
            // loaded before this runs. Terms flagged Excluir are left out, as in the other
            // lists.
            LegislaturaViewSource.DataSource = _politico.Legislaturas.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new LegislaturaAutorViewModel(s, _partidosLista)).ToList();
        }

        #region Telefone
        protected virtual void TelefonesIncluirTipoButtonClick(object sender, EventArgs e)
        {
            // Refreshes the phone type combo with what ObterTipos returns for Tipo.Telefone.
            TelefoneListaSource.DataSource = ObterTipos(Tipo.Telefone, "Telefones");
        }
        #endregion
    }
}
