/*
 * Registers or edits one document type: its descriptions, connector and acronym, its four
 * numberings, its flags, the author kinds that may sign it and its custom fields (the variables its
 * templates may hold). A new type also gets the list module that opens it from the main menu (a
 * document, contract, tender or travel request list) with its link to the type and its menu entry;
 * editing renames that module and may move it to another menu. Carregar() starts a new type and
 * Carregar(TipoDocumentoModel) edits a stored one; the OK button saves everything in one
 * transaction and closes the form, so the list that opened it reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos
{
    /// <summary>
    /// Formulário para cadastrar um TipoDocumento
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// O tipo de documento em edição.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;

        /// <summary>
        /// As marcações do tipo, na ordem em que aparecem na lista de opções.
        /// </summary>
        private readonly PropertyInfo[] _flags = typeof(TipoDocumentoModel.FlagsModel).GetProperties()
            .Where(w => w.PropertyType == typeof(bool))
            .ToArray();

        /// <summary>
        /// Os tipos de autor que podem assinar o documento, na ordem da lista de opções.
        /// </summary>
        private readonly List<TipoAutorDescricao> _tiposAutor = Descricoes.TiposAutorLista.Where(w => w.Tipo != TipoAutor.Todos).ToList();

        /// <summary>
        /// Os módulos de lista pelos quais o menu abre um tipo de documento.
        /// </summary>
        private readonly List<KeyValuePair<TipoModulo, string>> _modulos = new List<KeyValuePair<TipoModulo, string>>
        {
            new KeyValuePair<TipoModulo, string>(TipoModulo.DocumentosLista, "Documentos"),
            new KeyValuePair<TipoModulo, string>(TipoModulo.ContratosLista, "Contratos"),
            new KeyValuePair<TipoModulo, string>(TipoModulo.LicitacoesLista, "Licitações"),
            new KeyValuePair<TipoModulo, string>(TipoModulo.SolicitacoesViagemLista, "Solicitações de Viagem")
        };

        /// <summary>
        /// Inicia uma nova instância do formulário para cadastrar um TipoDocumento
        /// </summary>
        /// <param name="serviceLocator">localizador de serviços para recuperar repositórios e barramentos</param>
        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Carrega a tela para um novo TipoDocumento
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            _tipoDocumento = new TipoDocumentoModel();
            CarregarListas();
            ListarCampos();

            OkButton.Text = "&Cadastrar";
        }

        /// <summary>
        /// Carrega a tela com um TipoDocumento existente
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento)
        {
            base.Carregar();

            OkButton.Enabled = Permissao.ObterPermissao(TipoModulo.TiposDocumentosLista).Alterar;

            // The list belongs to another form's session, so the type is read again in this one.
            _tipoDocumento = Session.Get(tipoDocumento);
            CarregarListas();

            DescricaoTextBox.Text = _tipoDocumento.Descricao;
            DescricoesTextBox.Text = _tipoDocumento.Descricoes;
            ConectorTextBox.Text = _tipoDocumento.Conector;
            SiglaTextBox.Text = _tipoDocumento.Sigla;

            Selecionar(NumeracaoListaSource, _tipoDocumento.TipoNumeracao);
            Selecionar(NumeracaoProcessoListaSource, _tipoDocumento.TipoNumeracaoProcesso);
            Selecionar(NumeracaoProtocoloListaSource, _tipoDocumento.TipoNumeracaoProtocolo);
            Selecionar(NumeracaoAdicionalListaSource, _tipoDocumento.TipoNumeracaoAdicional);

            // The module kind is fixed once the type has its module.
            var modulo = _tipoDocumento.ModuloVinculo == null ? null : _tipoDocumento.ModuloVinculo.Modulo;
            if (modulo != null)
            {
                ModuloListaSource.Position = Math.Max(0, _modulos.FindIndex(f => f.Key == modulo.Tipo));
                ModuloComboBox.Enabled = false;
                if (modulo.MenuVinculo != null)
                    Selecionar(MenuListaSource, modulo.MenuVinculo.Menu);
            }

            for (var i = 0; i < _flags.Length; i++)
                FlagsListBox.SetItemChecked(i, (bool)_flags[i].GetValue(_tipoDocumento.Flags, null));

            for (var i = 0; i < _tiposAutor.Count; i++)
                AutoriasListBox.SetItemChecked(i, _tipoDocumento.Autorias.Any(a => a.TipoAutor == _tiposAutor[i].Tipo));

            ListarCampos();

            OkButton.Text = "&Salvar";
        }

        /// <summary>
        /// Preenche as listas de numerações, módulos, menus, marcações e tipos de autor.
        /// </summary>
        private void CarregarListas()
        {
            var numeracoes = Consultar<TipoNumeracaoModel>().OrderBy(ob => ob.Descricao).ToList();
            NumeracaoListaSource.DataSource = numeracoes;
            NumeracaoProcessoListaSource.DataSource = numeracoes.ToList();
            NumeracaoProtocoloListaSource.DataSource = numeracoes.ToList();
            // The additional numbering is optional, so its list starts with a blank entry.
            NumeracaoAdicionalListaSource.DataSource = new[] { new TipoNumeracaoModel { Descricao = string.Empty } }.Concat(numeracoes).ToList();

            ModuloListaSource.DataSource = _modulos;
            MenuListaSource.DataSource = TipoModel.Listar(Session, Tipo.Menu);

            FlagsListBox.Items.Clear();
            foreach (var flag in _flags)
                FlagsListBox.Items.Add(Regex.Replace(flag.Name, "(?<=[a-z0-9])(?=[A-Z])", " "));

            AutoriasListBox.Items.Clear();
            foreach (var tipoAutor in _tiposAutor)
                AutoriasListBox.Items.Add(tipoAutor.Descricao);
        }

        /// <summary>
        /// Posiciona a lista no item de mesmo Id; sem ele, fica no primeiro.
        /// </summary>
        private static void Selecionar<T>(BindingSource lista, T item) where T : IEntidade
        {
            lista.Position = item == null ? 0 : Math.Max(0, ((IList<T>)lista.DataSource).ToList().FindIndex(f => f.Id == item.Id));
        }

        /// <summary>
        /// Lista os campos que não foram marcados para exclusão.
        /// </summary>
        private void ListarCampos()
        {
            CamposViewSource.DataSource = new BindingList<TipoDocumentoCampoViewModel>(_tipoDocumento.Campos
                .Where(w => w.Acao != TipoAcao.Excluir)
                .Select(s => new TipoDocumentoCampoViewModel(s))
                .ToList());
        }

        private void CamposIncluirButtonClick(object sender, EventArgs e)
        {
            // The field is written on documents; its variable and label are typed in the grid.
            _tipoDocumento.Campos.Add(new TipoDocumentoCampoModel(_tipoDocumento, string.Empty, string.Empty)
            {
                Documento = true,
                Acao = TipoAcao.Incluir
            });
            ListarCampos();
            CamposViewSource.MoveLast();
            CamposGridView.Focus();
        }

        private void CamposExcluirButtonClick(object sender, EventArgs e)
        {
            var campo = CamposViewSource.Current as TipoDocumentoCampoViewModel;
            if (campo == null)
                return;

            // A stored field is marked so the repository deletes it on save; a new one is simply
            // dropped.
            if (campo.Dados.Id == 0)
                _tipoDocumento.Campos.Remove(campo.Dados);
            else
                campo.Dados.Acao = TipoAcao.Excluir;
            ListarCampos();
        }

        /// <summary>
        /// Copia os campos da tela para o modelo.
        /// </summary>
        protected virtual void Preencher()
        {
            if (string.IsNullOrWhiteSpace(DescricaoTextBox.Text))
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, DescricaoTextBox);

            if (string.IsNullOrWhiteSpace(DescricoesTextBox.Text))
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, DescricoesTextBox);

            var numeracao = NumeracaoListaSource.Current as TipoNumeracaoModel;
            if (numeracao == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, NumeracaoComboBox);

            var numeracaoProcesso = NumeracaoProcessoListaSource.Current as TipoNumeracaoModel;
            if (numeracaoProcesso == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, NumeracaoProcessoComboBox);

            var numeracaoProtocolo = NumeracaoProtocoloListaSource.Current as TipoNumeracaoModel;
            if (numeracaoProtocolo == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, NumeracaoProtocoloComboBox);

            if (MenuListaSource.Current == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MenuComboBox);

            // The grid may still hold an edit in progress.
            CamposGridView.EndEdit();
            if (_tipoDocumento.Campos.Any(a => a.Acao != TipoAcao.Excluir && (string.IsNullOrWhiteSpace(a.Variavel) || string.IsNullOrWhiteSpace(a.Descricao))))
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, CamposGridView);

            _tipoDocumento.Descricao = DescricaoTextBox.Text;
            _tipoDocumento.Descricoes = DescricoesTextBox.Text;
            _tipoDocumento.Conector = ConectorTextBox.Text;
            _tipoDocumento.Sigla = SiglaTextBox.Text;

            _tipoDocumento.TipoNumeracao = numeracao;
            _tipoDocumento.TipoNumeracaoProcesso = numeracaoProcesso;
            _tipoDocumento.TipoNumeracaoProtocolo = numeracaoProtocolo;
            var numeracaoAdicional = NumeracaoAdicionalListaSource.Current as TipoNumeracaoModel;
            _tipoDocumento.TipoNumeracaoAdicional = numeracaoAdicional == null || numeracaoAdicional.Id == 0 ? null : numeracaoAdicional;

            for (var i = 0; i < _flags.Length; i++)
                _flags[i].SetValue(_tipoDocumento.Flags, FlagsListBox.GetItemChecked(i), null);

            // Unchecked author kinds are marked so the repository deletes them; newly checked ones
            // are added.
            for (var i = 0; i < _tiposAutor.Count; i++)
            {
                var tipoAutor = _tiposAutor[i].Tipo;
                var autoria = _tipoDocumento.Autorias.FirstOrDefault(f => f.TipoAutor == tipoAutor);
                if (AutoriasListBox.GetItemChecked(i))
                {
                    if (autoria == null)
                        _tipoDocumento.Autorias.Add(new TipoDocumentoAutorModel { TipoDocumento = _tipoDocumento, TipoAutor = tipoAutor, Acao = TipoAcao.Incluir });
                    else
                        autoria.Acao = TipoAcao.Nenhuma;
                }
                else if (autoria != null)
                {
                    autoria.Acao = TipoAcao.Excluir;
                }
            }
        }

        /// <summary>
        /// Cria o módulo do tipo novo, com seu vínculo, sua entrada de menu e os módulos de seus
        /// arquivos, tramitações e modelos (ModuloModel.FilhosDocumento); num tipo já salvo,
        /// acerta o nome e o menu do módulo.
        /// </summary>
        protected virtual void SalvarModulo()
        {
            var menu = (TipoModel)MenuListaSource.Current;
            var vinculo = _tipoDocumento.ModuloVinculo;
            if (vinculo == null)
            {
                var modulo = new ModuloModel
                {
                    Nome = _tipoDocumento.Descricoes,
                    Tipo = ((KeyValuePair<TipoModulo, string>)ModuloListaSource.Current).Key,
                    Filho = false,
                    Ativo = true
                };
                Salvar(modulo);

                vinculo = new ModuloTipoDocumentoModel { TipoDocumento = _tipoDocumento, Modulo = modulo };
                Salvar(vinculo);
                _tipoDocumento.ModuloVinculo = vinculo;
                modulo.TipoDocumentoVinculo = vinculo;

                modulo.MenuVinculo = new ModuloMenuModel { Menu = menu, Modulo = modulo, Oculto = false };
                Salvar(modulo.MenuVinculo);

                foreach (var filho in ModuloModel.FilhosDocumento)
                    Salvar(new ModuloVinculoModel { Pai = modulo, Filho = new ModuloModel { Nome = filho.Value, Tipo = filho.Key, Filho = true, Ativo = true } });
                return;
            }

            vinculo.Modulo.Nome = _tipoDocumento.Descricoes;
            if (vinculo.Modulo.MenuVinculo == null)
                vinculo.Modulo.MenuVinculo = new ModuloMenuModel { Menu = menu, Modulo = vinculo.Modulo, Oculto = false };
            else
                vinculo.Modulo.MenuVinculo.Menu = menu;
            Salvar(vinculo.Modulo.MenuVinculo);
            Salvar(vinculo.Modulo);
        }

        /// <summary>
        /// Salva o tipo e o seu módulo numa só transação.
        /// </summary>
        protected virtual bool Gravar()
        {
            return TentarTransacao(() =>
            {
                Preencher();
                Salvar(_tipoDocumento);
                SalvarModulo();
            });
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            if (!Gravar())
                return;

            Sair(true);
        }
    }
}
