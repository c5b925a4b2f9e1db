/*
 * Registers or edits one session composition type: the sub-type of the session document it
 * serves, its description, its template model, the Composicao and Frequencia text patterns and
 * the groups that split the agenda items by a field of the composition variables. Carregar() starts
 * a new type and Carregar(TipoComposicaoSessaoModel) edits a stored one; the OK button saves it in
 * one transaction and closes the form, so the list that opened it reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.TiposComposicoes
{
    /// <summary>
    /// Formulário para cadastrar um TipoComposicaoSessao
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// O tipo de composição em edição.
        /// </summary>
        private TipoComposicaoSessaoModel _tipoComposicao;

        /// <summary>
        /// Campos pelos quais os itens da composição podem ser agrupados: as propriedades de texto
        /// das variáveis de composição, pois o agrupamento lê o campo por reflexão.
        /// </summary>
        private readonly List<GrupoComposicao> _campos = typeof(Cydebex.Siscam.Texto.Models.Variaveis.ComposicaoModel).GetProperties()
            .Where(w => w.PropertyType == typeof(string))
            .Select(s => new GrupoComposicao { Tipo = s.Name, Descricao = s.Name })
            .OrderBy(ob => ob.Descricao)
            .ToList();

        /// <summary>
        /// Inicia uma nova instância do formulário para cadastrar um TipoComposicaoSessao
        /// </summary>
        /// <param name="serviceLocator">localizador de serviços para recuperar repositórios e barramentos</param>
        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Carrega a tela para um novo TipoComposicaoSessao
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            _tipoComposicao = new TipoComposicaoSessaoModel();
            CarregarListas();
            ListarGrupos();

            OkButton.Text = "&Cadastrar";
        }

        /// <summary>
        /// Carrega a tela com um TipoComposicaoSessao existente
        /// </summary>
        public void Carregar(TipoComposicaoSessaoModel tipoComposicao)
        {
            base.Carregar();

            OkButton.Enabled = Permissao.ObterPermissao(TipoModulo.TiposComposicoesListar).Alterar;

            // The list belongs to another form's session, so the record is read again in this one.
            _tipoComposicao = Session.Get(tipoComposicao);
            CarregarListas();

            DocumentoListaSource.Position = Math.Max(0, ((IList<SubTipoDocumentoModel>)DocumentoListaSource.DataSource).ToList().FindIndex(f => f.Id == _tipoComposicao.SubTipoDocumento.Id));
            DescricaoTextBox.Text = _tipoComposicao.Descricao;
            ModeloListaSource.Position = Math.Max(0, ((IList<ModeloModel>)ModeloListaSource.DataSource).ToList().FindIndex(f => f.Id == _tipoComposicao.Modelo.Id));

            ComposicaoTextoTextBox.Text = _tipoComposicao.Composicao.Texto;
            ComposicaoConectorTextBox.Text = _tipoComposicao.Composicao.Conector;
            ComposicaoVariavelTextBox.Text = _tipoComposicao.Composicao.Variavel;
            FrequenciaTextoTextBox.Text = _tipoComposicao.Frequencia.Texto;
            FrequenciaConectorTextBox.Text = _tipoComposicao.Frequencia.Conector;
            FrequenciaAtivoCheckBox.Checked = _tipoComposicao.Frequencia.Ativo;

            ListarGrupos();

            OkButton.Text = "&Salvar";
        }

        /// <summary>
        /// Preenche as listas de sub-tipos dos documentos de sessão, reunião e audiência pública e
        /// de campos de agrupamento.
        /// </summary>
        private void CarregarListas()
        {
            var tiposDocumento = new[] { Configuracao2.DocumentoSessao, Configuracao2.DocumentoReuniao, Configuracao2.DocumentoAudienciaPublica }
                .Where(w => w != null)
                .Select(s => s.Id)
                .ToList();

            // The first entry is blank, so nothing is chosen until the user picks a sub-type.
            DocumentoListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, tiposDocumento, string.Empty);
            CampoListaSource.DataSource = _campos;
        }

        /// <summary>
        /// Os modelos oferecidos são os do tipo de documento do sub-tipo escolhido.
        /// </summary>
        private void DocumentoListaSourceCurrentChanged(object sender, EventArgs e)
        {
            var subTipo = DocumentoListaSource.Current as SubTipoDocumentoModel;
            ModeloListaSource.DataSource = subTipo == null || subTipo.TipoDocumento == null
                ? new List<ModeloModel>()
                : Repositorio<ModeloModel>().Listar(subTipo.TipoDocumento);
        }

        /// <summary>
        /// Lista os grupos que não foram marcados para exclusão.
        /// </summary>
        private void ListarGrupos()
        {
            GruposListaSource.DataSource = _tipoComposicao.Grupos
                .Where(w => w.Acao != TipoAcao.Excluir)
                .Select(s => new TipoComposicaoSessaoGrupoViewModel(s, _campos))
                .ToList();
        }

        private void GruposIncluirButtonClick(object sender, EventArgs e)
        {
            var campo = CampoListaSource.Current as GrupoComposicao;
            if (campo == null)
                return;

            _tipoComposicao.Grupos.Add(new TipoComposicaoSessaoGrupoModel
            {
                Tipo = TipoComposicaoSessaoGrupo.Composicao,
                Campo = campo.Tipo,
                TipoComposicaoSessao = _tipoComposicao,
                Acao = TipoAcao.Incluir
            });
            ListarGrupos();
        }

        private void GruposExcluirButtonClick(object sender, EventArgs e)
        {
            var grupo = GruposListaSource.Current as TipoComposicaoSessaoGrupoViewModel;
            if (grupo == null)
                return;

            // A stored group is marked so the repository deletes it on save; a new one is simply
            // dropped.
            if (grupo.Dados.Id == 0)
                _tipoComposicao.Grupos.Remove(grupo.Dados);
            else
                grupo.Dados.Acao = TipoAcao.Excluir;
            ListarGrupos();
        }

        /// <summary>
        /// Copia os campos da tela para o modelo.
        /// </summary>
        private void Preencher()
        {
            var subTipo = DocumentoListaSource.Current as SubTipoDocumentoModel;
            if (subTipo == null || subTipo.Id == 0)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoComboBox);

            if (string.IsNullOrWhiteSpace(DescricaoTextBox.Text))
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, DescricaoTextBox);

            var modelo = ModeloListaSource.Current as ModeloModel;
            if (modelo == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, ModeloComboBox);

            _tipoComposicao.SubTipoDocumento = subTipo;
            _tipoComposicao.Descricao = DescricaoTextBox.Text;
            _tipoComposicao.Modelo = modelo;

            _tipoComposicao.Composicao.Texto = ComposicaoTextoTextBox.Text;
            _tipoComposicao.Composicao.Conector = ComposicaoConectorTextBox.Text;
            _tipoComposicao.Composicao.Variavel = ComposicaoVariavelTextBox.Text;
            _tipoComposicao.Frequencia.Texto = FrequenciaTextoTextBox.Text;
            _tipoComposicao.Frequencia.Conector = FrequenciaConectorTextBox.Text;
            _tipoComposicao.Frequencia.Ativo = FrequenciaAtivoCheckBox.Checked;

            // Groups nest in the order they are listed.
            var ordem = 0;
            foreach (var grupo in _tipoComposicao.Grupos.Where(w => w.Acao != TipoAcao.Excluir))
                grupo.Ordem = ordem++;
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            if (!TentarTransacao(() =>
            {
                Preencher();
                Salvar(_tipoComposicao);
            }))
                return;

            Sair(true);
        }
    }
}
