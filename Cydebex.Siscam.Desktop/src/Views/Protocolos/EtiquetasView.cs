/*
 * Manages thermal label records. The constructor fills the model and encoding lists, and Carregar
 * hands the service locator to the grid source before listing labels by Ordem, then by Descricao.
 * Adding a label builds one of the selected model type and gives it the last selected encoding and
 * the typed description. Its code is the chosen files' bytes, joined with a separator. Replacing
 * changes only the current label's code, and moving a row renumbers every row's Ordem from its
 * grid position and saves each label.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Servicos;

namespace Cydebex.Siscam.Desktop.Views.Protocolos {
    public partial class EtiquetasView : BaseView {
        /// <summary>
        /// Set only by the encoding source's PositionChanged handler; Incluir copies it into each
        /// new label.
        /// </summary>
        private CodificacaoEtiquetaTermica _codificacaoEtiquetaTermica;

        public EtiquetasView(IServiceLocator serviceLocator)
            : base(serviceLocator) {
            InitializeComponent();
            ModeloListaSource.DataSource = ModeloEtiquetaDescricao.Lista;
            CodificacaoListaSource.DataSource = Descricoes.TipoEtiquetaTermicaLista;
        }

        public override void Carregar() {
            base.Carregar();
            EtiquetaViewSource.ServiceLocator = ServiceLocator;
            Listar();
        }

        [TransacaoAspect]
        protected virtual bool Incluir(string descricao, IEnumerable<Servicos.ArquivoService> arquivo) {
            var etiquetaTermica = CriarEtiqueta();
            etiquetaTermica.Codificacao = _codificacaoEtiquetaTermica;
            etiquetaTermica.Descricao = descricao;
            // The count of listed labels puts the new one last: with orders 0, 1 and 2 shown, it
            // gets 3.
            etiquetaTermica.Ordem = EtiquetaViewSource.Count;
            // Each file is read whole, and the contents are joined in the order the selection
            // yields them, with the separator between them.
            etiquetaTermica.Codigo = arquivo.Select(s => File.ReadAllBytes(s.Caminho)).Join(Dados.Extensoes.ByteSeparatorArray);
            Salvar(etiquetaTermica);
            return false;
        }

        private EtiquetaModel CriarEtiqueta() {
            // The selected model's Tipo must be an EtiquetaModel type with a parameterless
            // constructor, or creation or the cast throws.
            return (EtiquetaModel) Activator.CreateInstance(((ModeloEtiquetaDescricao) ModeloListaSource.Current).Tipo);
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e) {
            var descricao = DescricaoTextBox.Text;
            var arquivo = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Etiqueta, true, false);
            // A null selection stops before any label is built or saved.
            if (arquivo == null) return;
            if (!Incluir(descricao, arquivo)) return;
            Listar();
            Limpar();
        }

        [TransacaoAspect]
        protected virtual bool Alterar(EtiquetaModel etiquetaTermica, IEnumerable<Servicos.ArquivoService> arquivo) {
            etiquetaTermica.Codigo = arquivo.Select(s => File.ReadAllBytes(s.Caminho)).Join(Dados.Extensoes.ByteSeparatorArray);
            Salvar(etiquetaTermica);
            return false;
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e) {
            var etiquetaTermica = (EtiquetaModel) EtiquetaViewSource.Current;
            // Current is null when the grid is empty, so no file dialog opens.
            if (etiquetaTermica == null) return;
            var arquivo = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Etiqueta, true, false);
            if (arquivo == null) return;
            Alterar(etiquetaTermica, arquivo);
        }

        protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e) {
            if (!ExcluirEntidades<EtiquetaModel>(ListaGridView)) return;
            Listar();
        }

        protected virtual void Listar() {
            // Labels that share an Ordem fall back to description order.
            EtiquetaViewSource.DataSource = Consultar<EtiquetaModel>().OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Descricao).ToList();
        }

        private void Limpar() {
            DescricaoTextBox.Clear();
        }

        private void TipoEtiquetaListaSourceChanged(object sender, EventArgs e) {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (CodificacaoListaSource.Position < 0) return;
            _codificacaoEtiquetaTermica = ((TipoEtiquetaTermicaDescricao) CodificacaoListaSource.Current).Tipo;
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e) {
            EtiquetaViewSource.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e) {
            EtiquetaViewSource.MoveDown();
            CorrigirOrdem();
        }

        [TransacaoAspect]
        protected virtual void CorrigirOrdem() {
            // Each row's index becomes its Ordem and every label is saved: moving the third row up
            // gives it 1 and the label it passed 2.
            foreach (var linha in ObterLinhas(ListaGridView, false)) {
                var modelo = linha.DataBoundItem as EtiquetaModel;
                if (modelo != null) {
                    modelo.Ordem = linha.Index;
                    Salvar(modelo);
                }
            }
        }
    }
}
