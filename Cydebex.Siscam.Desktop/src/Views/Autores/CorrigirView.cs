/*
 * Merges duplicate author records into one target author. The user builds a list of authors to
 * absorb through a search dialog; this list is kept in _autores and shown in the grid. The user
 * then picks the target from a combo box whose contents are filtered by a type combo, and
 * ListarAutores feeds both combos from one in-memory author list. Pressing Mudar validates the
 * choice and asks for confirmation. It then passes the non-target authors to MudarAutorias, which
 * repoints every linked record to the target, may delete the old authors, and resets the screen
 * through Limpar. The type filter relies on ListarAutores having filled _autoresLista before the
 * type source's position changes.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Models;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Autores
{
    /// <summary>
    /// Data access (Consultar, Salvar, Excluir), form creation and error display are inherited
    /// helpers; this class only coordinates them.
    /// </summary>
    public class CorrigirView
        : BaseView
    {
        // Atributos
        private TipoAutor _tipoAutor;
        /// <summary>
        /// Unfiltered author list, without TipoAutor.Todos and sorted by name.
        /// TipoAutorListaSourceChanged filters copies of it, so the full list stays intact between
        /// type changes.
        /// </summary>
        private List<AutorViewModel> _autoresLista; //Lista temporária que guarda os dados em memória de autores classificados por tipo de autor

        private IContainer components;
        private Panel ListaPanel;
        private Panel AutorPanel;
        private ComboBox AutorComboBox;
        private Label AutorLabel;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private DataGridView ListaGridView;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Button MudarButton;
        private BindingSource TipoAutorListaSource;
        /// <summary>
        /// Feeds AutorComboBox. Its Current item is the target author read by MudarButtonClick.
        /// </summary>
        private BindingSource AutorListaSource;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        /// <summary>
        /// Grid source bound to _autores in the constructor, so additions to and removals from that
        /// list appear in the grid without rebinding.
        /// </summary>
        private BindingSource AutorViewSource;

        /// <summary>
        /// Lista de Autores
        /// </summary>
        private readonly BindingList<PesquisaAutorViewModel> _autores = new BindingList<PesquisaAutorViewModel>();

        public CorrigirView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // The toolbar keeps the control's font family but uses the configured font size.
            this.AcoesTool.Font = new System.Drawing.Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            this.AutorViewSource.DataSource = _autores;
        }

        public override void Carregar()
        {
            base.Carregar();
            // Empties the type combo first. ListarAutores then fills both combos again from the
            // database.
            TipoAutorListaSource.DataSource = null;
            ListarAutores();
        }

        private void Limpar()
        {
            // Empties the selection list and reloads both combos, so authors deleted by a merge
            // drop out of the target choices.
            _autores.Clear();
            ListarAutores();
        }

        /// <summary>
        /// Monta a combo de tipos de autores
        /// </summary>
        protected virtual void ListarAutores()
        {
            try
            {
                _autoresLista =
                    Consultar<AutorModel>().Where(w => w.TipoAutor != TipoAutor.Todos)
                        .OrderBy(ob => ob.Nome)
                        .ToList()
                        .Select(s => new AutorViewModel(s))
                        .ToList();
                AutorListaSource.DataSource = _autoresLista;

                var list = new List<TipoAutorDescricao>
                               {
                                   new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos }
                               };
                // Builds one entry for each type that occurs among the loaded authors, so types
                // with no authors never appear. The description lookup uses First, which throws
                // when DescricoesAutorLista lacks the type. That exception reaches the catch
                // below, and the type list is then not assigned.
                var tipoAutorList = _autoresLista
                    .GroupBy(gb => gb.TipoAutor)
                    .Select(s => new TipoAutorDescricao
                                     {
                                         Tipo = s.First().TipoAutor,
                                         Descricao =
                                             Descricoes.DescricoesAutorLista
                                             .First(f => f.Tipo == s.First().TipoAutor).Descricao

                                     }).ToList();
                list.AddRange(tipoAutorList.OrderBy(ob => ob.Tipo));
                TipoAutorListaSource.DataSource = list;
            }
            catch (Exception ex)
            {
                // A validation error is shown as a balloon; any other goes on to the program. Sources assigned before
                // the failure keep their data.
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Clique do botão Incluir da lista de Autores selecionados
        /// Abre comando para selecionar os autores a serem excluídos
        /// </summary>
        /// <param name="sender">Origem do evento</param>
        /// <param name="e">Parametros do evento</param>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Search dialog for choosing the authors to be absorbed into the target.
                var form = ObterForm<PesquisaAutoresView>(TipoModulo.PesquisaAutores, "Pesquisar Autores");

                form.Controle.Carregar(true);

                // Cancelling the search dialog leaves the list unchanged.
                if (form.ShowDialog(ParentForm) != DialogResult.OK) return;

                // Authors already listed, matched by Id, are skipped, so an author picked in two
                // searches is added only once.
                foreach (var autor in form.Controle.ObterAutores())
                    if (!_autores.Any(a => a.Dados.Id == autor.Id))
                        _autores.Add(new PesquisaAutorViewModel(autor));
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Clique do botão Excluir da lista de autores selecionados
        /// Exclui o Autor da lista de autores selecionados
        /// </summary>
        /// <param name="sender">Origem do evento</param>
        /// <param name="e">Parametros do evento</param>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Uses the rows selected in the grid.
            var autores = ObterLinhas<AutorModel>(ListaGridView, true);
            foreach (var autor in autores)
            {
                // Matches by Id. A selected row with no listed entry is ignored.
                var remover = _autores.FirstOrDefault(f => f.Dados.Id == autor.Id);
                if (remover != null)
                    _autores.Remove(remover);
            }
        }

        /// <summary>
        /// Evento para mudar o autor de um parlamentar para outro
        /// </summary>
        /// <param name="sender">Origem do evento</param>
        /// <param name="e">Parametros do evento</param>
        protected virtual void MudarButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Two checks guard the target. An index below zero means nothing is chosen. A
                // Current that is not an AutorViewModel, such as on an empty filtered list, is
                // rejected the same way.
                if (AutorComboBox.SelectedIndex < 0)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, AutorComboBox);

                var autor = AutorListaSource.Current as AutorViewModel;
                if (autor == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, AutorComboBox);

                // None here and below is the negation of Any. An empty list means there is nothing
                // to merge.
                if (_autores.None())
                    throw new ValidacaoExcecao("Não há autores na lista!", AcoesTool);

                // Rejects a list whose every entry has the target's Id. When the list holds the
                // target plus any other author, the check passes and the target is filtered out at
                // the next step.
                if (_autores.None(n => n.Dados.Id != autor.Id))
                    throw new ValidacaoExcecao("Não é possível trocar a autoria do mesmo autor!", AutorComboBox);

                // Nothing changes unless the user answers Yes. Answering No also keeps the current
                // list.
                if (MessageBox.Show(ParentForm, "Tem certeza que deseja mudar essas autorias?", "Aviso",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Deferred query over _autores. MudarAutorias, ExcluirAutores and Count each
                // enumerate it again, so all of them must run before Limpar clears _autores.
                var autoresTrocar = (from s in _autores select s.Dados).Where(w => w.Id != autor.Dados.Id);
                string mensagem;
                // The old authors are deleted only when MudarAutorias reports a change, and only
                // after their linked records have been moved to the target.
                if (MudarAutorias(autoresTrocar, autor.Dados, out mensagem))
                {
                    if (ExcluirAutores(autoresTrocar))
                        mensagem += string.Format("Excluídos: {0}",
                            autoresTrocar.Count());

                    // An empty message means no category had records to move.
                    MessageBox.Show(ParentForm, (string.IsNullOrEmpty(mensagem) ? "Nenhuma alteração foi feita." : mensagem));
                }
                // Runs after a confirmed merge whether or not the summary was shown. It reloads
                // the combos so deleted authors disappear from them.
                Limpar();
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Exclui os autores da lista
        /// </summary>
        /// <param name="autores">coleção de autores a serem excluídos</param>
        /// <returns>indica se há algo na lista para ser trocado</returns>
        [TransacaoAspect]
        protected virtual bool ExcluirAutores(IEnumerable<AutorModel> autores)
        {
            try
            {
                // Deletes each author in turn through the inherited Excluir. A failure on one
                // author stops the loop and goes to the caller.
                foreach (var autor in autores)
                    Excluir(autor);
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Troca os autores, substituindo pelo autor
        /// </summary>
        /// <param name="autores">lista de autores a serem trocados</param>
        /// <param name="autor">autor que receberá a alteração</param>
        /// <param name="mensagem">mensagem de log</param>
        /// <returns>indica se algo foi trocado</returns>
        [TransacaoAspect]
        protected virtual bool MudarAutorias(IEnumerable<AutorModel> autores, AutorModel autor, out string mensagem)
        {
            try
            {
                // Built once so that every category query below tests membership against the same
                // fixed set of authors.
                var lista = autores.ToList();
                // Each block follows the same pattern. It loads the records that reference any old
                // author, points them to the target, copies the target's UsarApelido flag where
                // the record has one, and saves each record. It then appends "Label: count" plus a
                // newline and resets the counter. A category with no records adds no line: for
                // three moved senders and no recipients, the message starts "Remetentes: 3" and
                // has no "Destinatários" line.
                var tramitacaoList = (from w in Consultar<TramitacaoModel>()
                                 where lista.Contains(w.Remetente)
                                    select w).ToList();
                var contador = 0;
                mensagem = string.Empty;
                foreach (var tr in tramitacaoList)
                {
                    tr.Remetente = autor;
                    // The record's nickname flag is overwritten with the target's and not kept
                    // from the old author.
                    tr.RemetenteUsarApelido = autor.UsarApelido;
                    Salvar(tr);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Remetentes: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                // Sender and recipient are separate references on the same record type. A record
                // whose sender and recipient were both old authors is therefore saved twice and
                // counted once in each line.
                tramitacaoList = (from w in Consultar<TramitacaoModel>()
                                  where lista.Contains(w.Destinatario)
                                  select w).ToList();
                foreach (var tr in tramitacaoList)
                {
                    tr.Destinatario = autor;
                    tr.DestinatarioUsarApelido = autor.UsarApelido;
                    Salvar(tr);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Destinatários: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var docAutorList = (from w in Consultar<DocumentoAutorModel>()
                                  where lista.Contains(w.Autor)
                                  select w).ToList();
                foreach (var de in docAutorList)
                {
                    de.Autor = autor;
                    de.UsarApelido = autor.UsarApelido;
                    Salvar(de);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Documentos: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var freqList = (from w in Consultar<FrequenciaModel>()
                                    where lista.Contains(w.Autor)
                                  select w).ToList();
                foreach (var fr in freqList)
                {
                    fr.Autor = autor;
                    fr.UsarApelido = autor.UsarApelido;
                    Salvar(fr);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Frequências: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var votoList = (from w in Consultar<VotoModel>()
                                where lista.Contains(w.Autor)
                                select w).ToList();
                foreach (var vo in votoList)
                {
                    vo.Autor = autor;
                    vo.UsarApelido = autor.UsarApelido;
                    Salvar(vo);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Votações: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var autorUsuarioList = (from w in Consultar<AutorUsuarioModel>()
                                where lista.Contains(w.Autor)
                                select w).ToList();
                foreach (var aut in autorUsuarioList)
                {
                    aut.Autor = autor;
                    aut.UsarApelido = autor.UsarApelido;
                    Salvar(aut);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Usuários: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var legislaturaAutorList = (from w in Consultar<LegislaturaAutorModel>()
                                        where lista.Contains(w.Autor)
                                        select w).ToList();
                foreach (var l in legislaturaAutorList)
                {
                    l.Autor = autor;
                    l.UsarApelido = autor.UsarApelido;
                    Salvar(l);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Legislaturas: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var eleicaoAutorList = (from w in Consultar<EleicaoAutorModel>()
                                                    where lista.Contains(w.Autor)
                                                    select w).ToList();
                foreach (var e in eleicaoAutorList)
                {
                    e.Autor = autor;
                    e.UsarApelido = autor.UsarApelido;
                    Salvar(e);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Eleições: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var composicaoAutorList = (from w in Consultar<ComposicaoAutorModel>()
                                        where lista.Contains(w.Autor)
                                        select w).ToList();
                foreach (var c in composicaoAutorList)
                {
                    c.Autor = autor;
                    c.UsarApelido = autor.UsarApelido;
                    Salvar(c);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Composições: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var piAutorList = (from w in Consultar<ProtocoloInternoAutorModel>()
                                        where lista.Contains(w.Autor)
                                        select w).ToList();
                foreach (var pi in piAutorList)
                {
                    pi.Autor = autor;
                    pi.UsarApelido = autor.UsarApelido;
                    Salvar(pi);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Protocolo Interno: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                // From here on, signatures, files and speeches only have their Autor replaced. No
                // nickname flag is copied.
                var assinaturaList = 
                    (from w in Consultar<ArquivoAssinaturaDigitalModel>()
                     where lista.Contains(w.Autor)
                     select w).ToList();
                foreach (var pi in assinaturaList)
                {
                    pi.Autor = autor;
                    Salvar(pi);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem += string.Format("Assinatura Autor: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var arList = 
                    (from w in Consultar<ArquivoAutorModel>()
                     where lista.Contains(w.Autor)
                     select w).ToList();
                foreach (var pi in arList)
                {
                    pi.Autor = autor;
                    Salvar(pi);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem +=
                        string.Format("Arquivo Autor: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                var tribunaList = 
                    (from w in Consultar<TribunaModel>()
                     where lista.Contains(w.Autor)
                     select w).ToList();
                foreach (var tb in tribunaList)
                {
                    tb.Autor = autor;
                    Salvar(tb);
                    contador++;
                }

                if (contador > 0)
                {
                    mensagem +=
                        string.Format("Tribuna Autor: {0}{1}", contador, Environment.NewLine);
                    contador = 0;
                }

                // Staff records refer to the author through OrgaoInterno and not through Autor.
                // This is the last category, so its counter is not reset.
                var fnList =
                    (from w in Consultar<FuncionarioModel>()
                     where lista.Contains(w.OrgaoInterno)
                     select w).ToList();
                foreach (var f in fnList)
                {
                    f.OrgaoInterno = autor;
                    Salvar(f);
                    contador++;
                }
                
                if (contador > 0)
                {
                    mensagem +=
                        string.Format("Funcionários: {0}{1}", contador, Environment.NewLine);
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TipoAutorListaSource.Position < 0) return;
            // Null when the type source is empty, and in that case the author combo is cleared
            // too.
            var comboMensagemOrigem = TipoAutorListaSource.Current as TipoAutorDescricao;
            if (comboMensagemOrigem == null)
            {
                AutorListaSource.Clear();
                return;
            }
            _tipoAutor = comboMensagemOrigem.Tipo;
            AutorListaSource.DataSource = _tipoAutor == TipoAutor.Todos
                                              ? _autoresLista.ToList()
                                              : _autoresLista.Where(w => w.TipoAutor == _tipoAutor).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the three binding sources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Besides sizing, it wires the toolbar and Mudar clicks, binds
        /// the grid to AutorViewSource with Tipo and Nome columns, and gives AutorComboBox Nome for
        /// display and Id as value, with autocomplete. It also attaches TipoAutorListaSourceChanged
        /// to PositionChanged of the type source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutorViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AutorPanel = new System.Windows.Forms.Panel();
            this.MudarButton = new System.Windows.Forms.Button();
            this.AutorComboBox = new System.Windows.Forms.ComboBox();
            this.AutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutorLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoLabel = new System.Windows.Forms.Label();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorViewSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.AutorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Controls.Add(this.AutorPanel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(868, 444);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.AutorViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.ReadOnly = true;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListaGridView.Size = new System.Drawing.Size(831, 402);
            this.ListaGridView.TabIndex = 6;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AutorViewSource
            // 
            this.AutorViewSource.AllowNew = false;
            this.AutorViewSource.DataSource = typeof(PesquisaAutorViewModel);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(831, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 402);
            this.AcoesTool.TabIndex = 5;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AutorPanel
            // 
            this.AutorPanel.AutoSize = true;
            this.AutorPanel.Controls.Add(this.MudarButton);
            this.AutorPanel.Controls.Add(this.AutorComboBox);
            this.AutorPanel.Controls.Add(this.AutorLabel);
            this.AutorPanel.Controls.Add(this.TipoComboBox);
            this.AutorPanel.Controls.Add(this.TipoLabel);
            this.AutorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AutorPanel.Location = new System.Drawing.Point(0, 402);
            this.AutorPanel.Name = "AutorPanel";
            this.AutorPanel.Size = new System.Drawing.Size(868, 42);
            this.AutorPanel.TabIndex = 0;
            // 
            // MudarButton
            // 
            this.MudarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MudarButton.Location = new System.Drawing.Point(790, 16);
            this.MudarButton.Name = "MudarButton";
            this.MudarButton.Size = new System.Drawing.Size(75, 23);
            this.MudarButton.TabIndex = 4;
            this.MudarButton.Text = "&Mudar";
            this.MudarButton.UseVisualStyleBackColor = true;
            this.MudarButton.Click += new System.EventHandler(this.MudarButtonClick);
            // 
            // AutorComboBox
            // 
            this.AutorComboBox.AccessibleName = "Autor";
            this.AutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AutorComboBox.DataSource = this.AutorListaSource;
            this.AutorComboBox.DisplayMember = "Nome";
            this.AutorComboBox.FormattingEnabled = true;
            this.AutorComboBox.Location = new System.Drawing.Point(194, 18);
            this.AutorComboBox.Name = "AutorComboBox";
            this.AutorComboBox.Size = new System.Drawing.Size(590, 21);
            this.AutorComboBox.TabIndex = 7;
            this.AutorComboBox.ValueMember = "Id";
            // 
            // AutorListaSource
            // 
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof(AutorModel);
            // 
            // AutorLabel
            // 
            this.AutorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AutorLabel.AutoSize = true;
            this.AutorLabel.Location = new System.Drawing.Point(191, 2);
            this.AutorLabel.Name = "AutorLabel";
            this.AutorLabel.Size = new System.Drawing.Size(32, 13);
            this.AutorLabel.TabIndex = 6;
            this.AutorLabel.Text = "Autor";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.AccessibleName = "Tipo";
            this.TipoComboBox.DataSource = this.TipoAutorListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(185, 21);
            this.TipoComboBox.TabIndex = 5;
            this.TipoComboBox.ValueMember = "Tipo";
            // 
            // TipoAutorListaSource
            // 
            this.TipoAutorListaSource.AllowNew = false;
            this.TipoAutorListaSource.DataSource = typeof(TipoAutorDescricao);
            this.TipoAutorListaSource.PositionChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(0, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 4;
            this.TipoLabel.Text = "Tipo";
            // 
            // CorrigirView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(868, 444);
            this.Name = "CorrigirView";
            this.Size = new System.Drawing.Size(868, 444);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorViewSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.AutorPanel.ResumeLayout(false);
            this.AutorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
