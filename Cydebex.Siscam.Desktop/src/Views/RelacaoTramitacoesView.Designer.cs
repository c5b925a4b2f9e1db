namespace Cydebex.Siscam.Desktop.Views
{
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Desktop.Controls;
    using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
    using Cydebex.Siscam.Desktop.Models;
    using Cydebex.Siscam.Desktop.Properties;
    using Cydebex.Siscam.Desktop.Views.Documentos;
    using Cydebex.Siscam.Relatorios;
    using Cydebex.Siscam.Relatorios.Transfers;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Dados.Servicos;
    using CrystalDecisions.CrystalReports.Engine;
    using NHibernate;
    using NHibernate.Criterion;

    public class RelacaoTramitacoesView : BaseView
    {

        #region Campos Nativos e do Construtor

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel ListaPanel;
		private ToolStrip AcoesTool;
        private ToolStripButton AcoesAlterarToolButton;
        private BindingNavigator PaginacaoTool;
        private ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private ToolStripSeparator PaginacaoSeparador1ToolItem;
        private ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private ToolStripSeparator PaginacaoSeparador2ToolItem;
        private ToolStripButton PaginacaoProximaPaginaToolButton;
        private ToolStripButton PaginacaoUltimaPaginaToolButton;
        private ToolStripSeparator PaginacaoSeparador3ToolItem;
        private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        private DataGridView ListaGridView;
        private FonteDados TramitacaoViewSource;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        protected System.Action _listar;

        public RelacaoTramitacoesView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            this.InitializeComponent();
            Flag1ComboBox.SelectedIndex = 0;
            AcoesPesquisarContextMenu.Font = AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;
            PublicadoComboBox.SelectedIndex = 0;
            PesquisarSemRespostaMenuItem.DisableAutoClose();
            PesquisarSemPrazoMenuItem.DisableAutoClose();
            PesquisarUltimasMenuItem.DisableAutoClose();
            _listar = Listar;
        }

        #endregion Campos Nativos e do Construtor

        #region Campos dos Contrutores

        private IEnumerable<DocumentoModel> _documentos;
        private ICriteria _criterios;
        private Permissao _permissao;
        private ConsultaConfiguracao _consultaConfiguracao;

        #endregion Campos dos Contrutores

        #region Métodos do Construtor

        #region Carregar

        public void Carregar(IEnumerable<DocumentoModel> documentos, RelacaoTramitacoesViewModo modo)
        {
            base.Carregar();
            ParentForm.AcceptButton = PesquisarSplitButton;
            EnvioInicialTextBox.Clear();
            EnvioFinalTextBox.Clear();
            if (modo == RelacaoTramitacoesViewModo.SemResposta)
            {
                PesquisarSemRespostaMenuItem.Checked = true;
            }
            else if (modo == RelacaoTramitacoesViewModo.Ultima)
            {
                PesquisarUltimasMenuItem.Checked = true;
            }
            ObjetivoListaSource.DataSource = TipoModel.ListarPelaDescricao(Session, Tipo.TramitacaoObjetivo, "Todos");
            ResultadoListaSource.DataSource = TipoModel.ListarPelaDescricao(Session, Tipo.TramitacaoResultado, "Todos");
            StatusComboBox.DataSource = Dados.Descriptions.StatusFluxoDescricao.Lista;
            _documentos = documentos;
            _permissao = Permissao.ObterPermissao(TipoModulo.RelacaoTramitacoes);
            AcoesExcluirToolButton.Enabled = _permissao?.Excluir ?? false;
            ListaGridView.ReadOnly = !AcoesAlterarToolButton.Enabled;
            TramitacaoViewSource.ServiceLocator = ServiceLocator;
            PesquisaFlowPanel.Visible = false;
            PaginacaoTool.Visible = false;
            _listar = ListarTramitesDocumentos;
            _listar();
        }

        public override void Carregar()
        {
            base.Carregar();
            _permissao = Permissao.ObterPermissao(TipoModulo.RelacaoTramitacoes);
            AcoesExcluirToolButton.Enabled = _permissao?.Excluir ?? false;
            ListaGridView.ReadOnly = !AcoesAlterarToolButton.Enabled;
            ObjetivoListaSource.DataSource = TipoModel.ListarPelaDescricao(Session, Tipo.TramitacaoObjetivo, "Todos");
            ResultadoListaSource.DataSource = TipoModel.ListarPelaDescricao(Session, Tipo.TramitacaoResultado, "Todos");
            StatusComboBox.DataSource = Dados.Descriptions.StatusFluxoDescricao.Lista;

            TramitacaoViewSource.ServiceLocator = ServiceLocator;

            List<TipoDocumentoModel> tiposDocumento = new List<TipoDocumentoModel>
                                                       {
                                                           new TipoDocumentoModel
                                                           {
                                                               Descricao = "Todos",
                                                               Descricoes = "Todos"
                                                           }
                                                       };
            tiposDocumento.AddRange(Consultar<TipoDocumentoModel>()
                                        .Where(w => w.Flags.TemTramitacoes)
                                        .OrderBy(ob => ob.Descricao));
            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            Flag1Panel.Visible = tiposDocumento.Any(a => a.Flags.TemFlag1);

            if (UsuarioConfiguracao.ConsultasTramitacoesFlag1.HasValue)
            {
                Flag1ComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasTramitacoesFlag1.Value ? 1 : 2;
            }
            if (UsuarioConfiguracao.ConsultasTramitacoesUltimasTramitacoes.HasValue)
            {
                PesquisarUltimasMenuItem.Checked = UsuarioConfiguracao.ConsultasTramitacoesUltimasTramitacoes.Value;
            }

            if (UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinalFlag)
            {
                DateTime agora = DateTime.Now.Date;
                EnvioInicialTextBox.Date = agora.AddMonths(-UsuarioConfiguracao.ConsultasTramitacoesEnvioInicialFinal);
                EnvioFinalTextBox.Date = agora;
            }

            if (UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinalFlag)
            {
                DateTime agora = DateTime.Now.Date;
                PrazoInicialTextBox.Date = agora.AddMonths(-UsuarioConfiguracao.ConsultasTramitacoesPrazoInicialFinal);
                PrazoFinalTextBox.Date = agora.AddDays(5);
            }
            int indice = 1;

            var lista = Usuario.Grupos.Select(s => s.Grupo).Select(s => s.Permissoes).ToList();
            foreach (var tiposDocumentoModel in tiposDocumento)
            {
                if (tiposDocumentoModel.Descricao == "Todos")
                {
                    if (AdicionarTipoDocumento(tiposDocumentoModel, indice))
                    {
                        indice++;
                    }
                    continue;
                }
                foreach (var permissaoGrupo in lista.SelectMany(permissaoGrupo => permissaoGrupo))
                {
                    if (permissaoGrupo.ModuloDescricao != tiposDocumentoModel.Descricao)
                    {
                        continue;
                    }
                    if (AdicionarTipoDocumento(tiposDocumentoModel, indice))
                    {
                        indice++;
                    }
                }
            }

            DocumentoCheckBoxComboBox.CheckAll();

            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            ParentForm.FormClosing += (sender, args) =>
                                      {
                                          _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                                          foreach (Ordernacao ordenacao in Orders)
                                          {
                                              string ordernacao1 = $"{ordenacao.Campo};{ordenacao.Coluna};{ordenacao.Ordem}";
                                              if (!_consultaConfiguracao.OrdenacaoColunasGrid.Contains(ordernacao1))
                                              {
                                                  _consultaConfiguracao.OrdenacaoColunasGrid.Add(ordernacao1);
                                              }
                                          }
                                          _consultaConfiguracao.PosicaoColunasGrid.Clear();
                                          foreach (DataGridViewColumn column in ListaGridView.Columns.Cast<DataGridViewColumn>())
                                          {
                                              string s = $"{column.Name}={column.DisplayIndex}";
                                              if (!_consultaConfiguracao.PosicaoColunasGrid.Contains(s))
                                              {
                                                  _consultaConfiguracao.PosicaoColunasGrid.Add(s);
                                              }
                                          }
                                          _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                                                                                    ? EstadoJanela.Maximizado
                                                                                    : EstadoJanela.Normal;

                                          ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                                      };

            var configuracaoLista = _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).
                                                          Select(s => new { Name = s[0], Index = int.Parse(s[1]) }).
                                                          OrderBy(ob => ob.Index);

            foreach (var configuracao in configuracaoLista.Where(w => ListaGridView.Columns.Contains(w.Name)))
            {
                ListaGridView.Columns[configuracao.Name].DisplayIndex = configuracao.Index;
            }

            try
            {
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    var lista1 = _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).
                                                       Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] });

                    foreach (var item in lista1)
                    {
                        if (Orders.None(n => n.Campo == item.Campo))
                        {
                            Orders.Add(new Ordernacao
                                       {
                                           Campo = item.Campo,
                                           Coluna = item.Coluna.Replace("1", string.Empty),
                                           Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), item.Ordem)
                                       });
                        }
                    }
                }
                else
                {
                    OrdenacaoPadrao();
                }
            }
            catch
            {
                OrdenacaoPadrao();
            }

            Listar();
        }

        private bool AdicionarTipoDocumento(TipoDocumentoModel tipoDocumento, int indice)
        {
            if (DocumentoCheckBoxComboBox.Items.Contains(tipoDocumento.Descricao))
            {
                return false;
            }
            DocumentoCheckBoxComboBox.Items.Add(tipoDocumento.Descricao);
            DocumentoCheckBoxComboBox.CheckBoxItems[indice].Tag = tipoDocumento;
            return true;
        }

        private ICriteria Preencher(ISession session)
        {
            var criterios = StatusComboBox.SelectedIndex >= 1
                ? session.CreateCriteria<FluxoModel>("t1")
                : session.CreateCriteria<TramitacaoModel>("t1");

            criterios.CreateAlias("Documento", "d", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumentoTramitacao(criterios, Usuario);

            if (_documentos != null)
            {
                if (PesquisarSemRespostaMenuItem.Checked)
                {
                    criterios.Add(Restrictions.IsNull("Resposta.Data"));
                }
                else if (PesquisarUltimasMenuItem.Checked)
                {
                    var dc = DetachedCriteria.For<TramitacaoModel>();
                    dc.Add(Restrictions.EqProperty("Documento", "t1.Documento"));
                    dc.SetProjection(Projections.Max("Sequencia"));
                    criterios.Add(Subqueries.PropertyEq("Sequencia", dc));
                }

                return criterios;
            }

            #region Pesquisar

            if (PublicadoComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
            }

            var tiposDocumento = DocumentoCheckBoxComboBox.CheckBoxItems.Where(w => w.Checked && w.Tag != null)
                                                          .Select(s => ((TipoDocumentoModel)s.Tag).Id).ToList();

            if (tiposDocumento.None())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);
            }
            criterios.Add(Restrictions.In("d.TipoDocumento.Id", tiposDocumento));

            if (Flag1ComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("d.Flag1", Flag1ComboBox.SelectedIndex == 1));
            }

            var sequenciaInicial = !SequenciaInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var sequenciaFinal = !SequenciaFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            if (sequenciaInicial && sequenciaFinal)
            {
                var si = SequenciaInicialTextBox.ToInt32();
                var sf = SequenciaFinalTextBox.ToInt32();
                if (si > sf)
                {
                    var wk = si;
                    si = sf;
                    sf = wk;
                }
                criterios.Add(Restrictions.Between("Sequencia", si, sf));
            }
            else if (sequenciaInicial)
            {
                criterios.Add(Restrictions.Ge("Sequencia", SequenciaInicialTextBox.ToInt32()));
            }
            else if (sequenciaFinal)
            {
                criterios.Add(Restrictions.Le("Sequencia", SequenciaFinalTextBox.ToInt32()));
            }

            var envioInicial = !EnvioInicialTextBox.IsNullOrEmpty();
            var envioFinal = !EnvioFinalTextBox.IsNullOrEmpty();
            if (envioInicial && envioFinal)
            {
                var ei = EnvioInicialTextBox.Date;
                var ef = EnvioFinalTextBox.Date;
                if (ei > ef)
                {
                    var wk = ei;
                    ei = ef;
                    ef = wk;
                }
                criterios.Add(Restrictions.Between("DataEnvio", ei, ef));
            }
            else if (envioInicial)
            {
                criterios.Add(Restrictions.Ge("DataEnvio", EnvioInicialTextBox.Date));
            }
            else if (envioFinal)
            {
                criterios.Add(Restrictions.Le("DataEnvio", EnvioFinalTextBox.Date));
            }

            var prazoInicial = !PrazoInicialTextBox.IsNullOrEmpty();
            var prazoFinal = !PrazoFinalTextBox.IsNullOrEmpty();
            if (prazoInicial && prazoFinal)
            {
                var pi = PrazoInicialTextBox.Date;
                var pf = PrazoFinalTextBox.Date;
                if (pi > pf)
                {
                    var wk = pi;
                    pi = pf;
                    pf = wk;
                }
                criterios.Add(Restrictions.Between("DataPrazo", pi, pf));
            }
            else if (prazoInicial)
            {
                criterios.Add(Restrictions.Ge("DataPrazo", PrazoInicialTextBox.Date));
            }
            else if (prazoFinal)
            {
                criterios.Add(Restrictions.Le("DataPrazo", PrazoFinalTextBox.Date));
            }
            else if (PesquisarSemPrazoMenuItem.Checked)
            {
                criterios.Add(Restrictions.IsNull("DataPrazo"));
            }

            var objetivo = (TipoModel)ObjetivoListaSource.Current;
            if (objetivo.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Objetivo.Id", objetivo.Id));
            }

            var respostaInicial = !RespostaInicialTextBox.IsNullOrEmpty();
            var respostaFinal = !RespostaFinalTextBox.IsNullOrEmpty();
            if (respostaInicial && respostaFinal)
            {
                var ri = RespostaInicialTextBox.Date;
                var rf = RespostaFinalTextBox.Date;
                if (ri > rf)
                {
                    var wk = ri;
                    ri = rf;
                    rf = wk;
                }
                criterios.Add(Restrictions.Between("Resposta.Data", ri, rf));
            }
            else if (respostaInicial)
            {
                criterios.Add(Restrictions.Ge("Resposta.Data", RespostaInicialTextBox.Date));
            }
            else if (respostaFinal)
            {
                criterios.Add(Restrictions.Le("Resposta.Data", RespostaFinalTextBox.Date));
            }
            else if (PesquisarSemRespostaMenuItem.Checked)
            {
                criterios.Add(Restrictions.IsNull("Resposta.Data"));
            }

            if (PesquisarUltimasMenuItem.Checked)
            {
                var dc = DetachedCriteria.For<TramitacaoModel>();
                dc.Add(Restrictions.EqProperty("Documento", "t1.Documento"));
                dc.SetProjection(Projections.Max("Sequencia"));
                criterios.Add(Subqueries.PropertyEq("Sequencia", dc));
            }

            var resultado = (TipoModel)ResultadoListaSource.Current;
            if (resultado.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Resposta.Resultado.Id", resultado.Id));
            }

            if (!ComplementoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Complemento", ComplementoTextBox.Text));
            }

            if (!ComplementoRespostaTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Resposta.Observacoes", ComplementoRespostaTextBox.Text));
            }

            if (StatusComboBox.SelectedIndex >= 1)
            {
                var statusFluxo = ((DescricaoEnumerador<StatusFluxo>)StatusComboBox.SelectedItem).Tipo;
                criterios.Add(Restrictions.Eq("Status", statusFluxo));
            }

            AutorModel autorRemetente = RemetenteAutorControl.Autor;
            TipoAutor tipoAutorRemetente = RemetenteAutorControl.TipoAutor;
            if (autorRemetente != null && autorRemetente.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Remetente.Id", autorRemetente.Id));
            }
            else if (tipoAutorRemetente != TipoAutor.Todos)
            {
                criterios.CreateAlias("Remetente", "rem");
                criterios.Add(Restrictions.Eq("rem.TipoAutor", tipoAutorRemetente));
            }

            AutorModel autorDestinatario = DestinatarioAutorControl.Autor;
            TipoAutor tipoAutorDestinatario = DestinatarioAutorControl.TipoAutor;
            if (autorDestinatario != null && autorDestinatario.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Destinatario.Id", autorDestinatario.Id));
            }
            else if (tipoAutorDestinatario != TipoAutor.Todos)
            {
                criterios.CreateAlias("Destinatario", "dst");
                criterios.Add(Restrictions.Eq("dst.TipoAutor", tipoAutorDestinatario));
            }

            #endregion

            return criterios;
        }

        protected virtual void Listar()
        {
            _criterios = Preencher(Session);

            var criteriosTotal = (_criterios as ICloneable).Clone() as ICriteria;

            Ordenar(_criterios);

            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTotal, PaginacaoSource).ToString();

            ExibirOrdenadores();
        }

        protected void ExibirOrdenadores()
        {
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                var grid = ListaGridView;
                BeginInvoke(new Action(() =>
                {
                    foreach (var ordernacao in Orders.Where(w => !string.IsNullOrEmpty(w.Coluna)))
                    {
                        if (grid.Columns.Contains(ordernacao.Coluna))
                        {
                            if (grid.Columns[ordernacao.Coluna].SortMode != DataGridViewColumnSortMode.NotSortable)
                                grid.Columns[ordernacao.Coluna].HeaderCell.SortGlyphDirection = ordernacao.Ordem;
                        }
                    }
                }));
            }
        }

        protected readonly List<Ordernacao> Orders = new List<Ordernacao>();
        private BindingSource PaginacaoSource;
        private BindingSource DocumentoListaSource;
        private ToolStripButton AcoesDocumentoToolButton;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1MenuItem;
        private ToolStripMenuItem AcoesEtiqueta2ColunasMenuItem;
        private ToolStripMenuItem AcoesEtiqueta3ColunasMenuItem;
        private ToolStripSeparator AcoesSeparador2MenuItem;
        private ToolStripMenuItem AcoesEnvelopeDlMenuItem;
        private ContextMenuStrip AcoesPesquisarContextMenu;
        private ToolStripMenuItem PesquisarSemRespostaMenuItem;
        private ToolStripMenuItem PesquisarSemPrazoMenuItem;
        private Panel BotoesPanel;
        private SplitButton PesquisarSplitButton;
        private Button LimparButton;
        private Panel ComplementoRespostaPanel;
        private Label ComplementoRespostaLabel;
        private TextBoxEx ComplementoRespostaTextBox;
        private Panel ComplementoPanel;
        private Label ComplementoLabel;
        private TextBoxEx ComplementoTextBox;
        private Panel RespostaFinalPanel;
        private Panel RespostaInicialPanel;
        private DateTextBox RespostaFinalTextBox;
        private DateTextBox RespostaInicialTextBox;
        private Label RespostaInicialLabel;
        private Panel PrazoFinalPanel;
        private DateTextBox PrazoFinalTextBox;
        private Label PrazoFinalLabel;
        private Panel PrazoInicialPanel;
        private DateTextBox PrazoInicialTextBox;
        private Label PrazoInicialLabel;
        private Panel EnvioFinalPanel;
        private DateTextBox EnvioFinalTextBox;
        private Label EnvioFinalLabel;
        private Panel EnvioInicialPanel;
        private DateTextBox EnvioInicialTextBox;
        private Label EnvioInicialLabel;
        private Panel SequenciaFinalPanel;
        private RegexMaskedTextBox SequenciaFinalTextBox;
        private Panel SequenciaInicialPanel;
        private RegexMaskedTextBox SequenciaInicialTextBox;
        private Label SequenciaInicialLabel;
        private Panel PublicadoPanel;
        private ComboBox PublicadoComboBox;
        private Label PublicadoLabel;
        private Panel DocumentoPanel;
        private ComboBox DocumentoComboBox;
        private Label DocumentoLabel;
        private FlowLayoutPanel PesquisaFlowPanel;
        private CheckBoxComboBox DocumentoCheckBoxComboBox;
        private ToolTip ButtonToolTip;
        private Panel ObjetivoPanel;
        private ComboBox ObjetivoComboBox;
        private Label ObjetivoLabel;
        private Panel ResultadoPanel;
        private ComboBox ResultadoComboBox;
        private Label ResultadoLabel;
        private BindingSource ObjetivoListaSource;
        private BindingSource ResultadoListaSource;
        private ToolStripMenuItem PesquisarUltimasMenuItem;
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        private AutorControl RemetenteAutorControl;
        private AutorControl DestinatarioAutorControl;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn processoProtocoloDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn remetenteDestinatarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataEnvioPrazoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoRespostaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private ToolStripMenuItem AcoesRelacaoAgruparMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorDestinatarioMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorRemetenteMenuItem;
        private Panel StatusPanel;
        private ComboBox StatusComboBox;
        private Label StatusLabel;

        #endregion

        #endregion

        #region Ordenação

        private void OrdenacaoPadrao()
        {
            if (Orders.None(n => n.Campo == "DataEnvioPrazo"))
            {
                Orders.Add(new Ordernacao
                           {
                               Campo = "DataEnvioPrazo",
                               Coluna = "dataEnvioPrazoDataGridViewTextBoxColumn",
                               Ordem = SortOrder.Descending
                           });
            }
            if (Orders.None(n => n.Campo == "Sequencia"))
            {
                Orders.Add(new Ordernacao
                           {
                               Campo = "Sequencia",
                               Coluna = "sequenciaDataGridViewTextBoxColumn",
                               Ordem = SortOrder.Descending
                           });
            }
        }

        protected void Ordenar(ICriteria criterios, bool relatorio = false)
        {
            if (!relatorio)
            {
                if (Orders.Any(a => a.Campo == "RemetenteDestinatario"))
                {
                    criterios.CreateAlias("Remetente", "rd", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                    criterios.CreateAlias("Destinatario", "des", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                }
            }

            if (!relatorio)
            {
                if (Orders.Any(a => a.Campo == "ObjetivoComplemento"))
                {
                    criterios.CreateAlias("Objetivo", "o", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                }
            }

            if (!relatorio)
            {
                if (Orders.Any(a => a.Campo == "ResultadoComplementoResposta"))
                {
                    criterios.CreateAlias("Resposta.Resultado", "rr", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                }
            }

            foreach (Ordernacao ordernacao in Orders)
            {
                switch (ordernacao.Ordem)
                {
                    case SortOrder.Ascending:
                        switch (ordernacao.Campo)
                        {
                            case "ObjetivoComplemento":
                                criterios.AddOrder(Order.Asc("o.Descricao"));
                                criterios.AddOrder(Order.Asc("Complemento"));
                                break;
                            case "ResultadoComplementoResposta":
                                criterios.AddOrder(Order.Asc("rr.Descricao"));
                                criterios.AddOrder(Order.Asc("Resposta.Observacoes"));
                                break;
                            case "RemetenteDestinatario":
                                criterios.AddOrder(Order.Asc("rd.Nome"));
                                criterios.AddOrder(Order.Asc("des.Nome"));
                                break;
                            case "DataEnvioPrazo":
                                criterios.AddOrder(Order.Asc("DataEnvio"));
                                break;
                            case "DataResposta":
                                criterios.AddOrder(Order.Asc("Resposta.Data"));
                                break;
                            case "Complemento":
                                criterios.AddOrder(Order.Asc("Complemento"));
                                break;
                            case "ComplementoResposta":
                                criterios.AddOrder(Order.Asc("Resposta.Observacoes"));
                                break;
                            case "Documento":
                                criterios.AddOrder(Order.Asc("d.Descricao"));
                                criterios.AddOrder(Order.Asc("d.Data"));
                                criterios.AddOrder(Order.Asc("d.Ano"));
                                criterios.AddOrder(Order.Asc("d.Numero"));
                                break;
                            default:
                                criterios.AddOrder(Order.Asc(ordernacao.Campo));
                                break;
                        }
                        break;
                    case SortOrder.Descending:
                        switch (ordernacao.Campo)
                        {
                            case "ObjetivoComplemento":
                                criterios.AddOrder(Order.Desc("o.Descricao"));
                                criterios.AddOrder(Order.Desc("Complemento"));
                                break;
                            case "ResultadoComplementoResposta":
                                criterios.AddOrder(Order.Desc("rr.Descricao"));
                                criterios.AddOrder(Order.Desc("Resposta.Observacoes"));
                                break;
                            case "RemetenteDestinatario":
                                criterios.AddOrder(Order.Desc("rd.Nome"));
                                criterios.AddOrder(Order.Desc("des.Nome"));
                                break;
                            case "DataEnvioPrazo":
                                criterios.AddOrder(Order.Desc("DataEnvio"));
                                break;
                            case "DataResposta":
                                criterios.AddOrder(Order.Desc("Resposta.Data"));
                                break;
                            case "Complemento":
                                criterios.AddOrder(Order.Desc("Complemento"));
                                break;
                            case "ComplementoResposta":
                                criterios.AddOrder(Order.Desc("Resposta.Observacoes"));
                                break;
                            case "Documento":
                                criterios.AddOrder(Order.Desc("d.Descricao"));
                                criterios.AddOrder(Order.Desc("d.Data"));
                                criterios.AddOrder(Order.Desc("d.Ano"));
                                criterios.AddOrder(Order.Desc("d.Numero"));
                                break;
                            default:
                                criterios.AddOrder(Order.Desc(ordernacao.Campo));
                                break;
                        }
                        break;
                }
            }

            criterios.AddOrder(Order.Desc("Id"));
        }

        #endregion Ordenação

        #region Métodos do Contexto

        protected virtual void ListarTramitesDocumentos()
        {
            _criterios = Preencher(Session).Add(Restrictions.In("Documento.Id", _documentos.Select(s => s.Id).ToList()));
            if (Orders.Any())
            {
                Ordenar(_criterios);
            }
            else
            {
                _criterios.AddOrder(Order.Desc("DataEnvio"));
                _criterios.AddOrder(Order.Desc("Sequencia"));
                _criterios.AddOrder(Order.Desc("Id"));
            }
            TramitacaoViewSource.DataSource = _criterios.List<TramitacaoModel>().Select(s => new TramitacaoViewModel(s)).ToList();
            ExibirOrdenadores();
        }

		#endregion
		protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            _listar();
        }

        private void Paginar()
        {
            int primeiro = (int)PaginacaoSource.Current;
            _criterios.SetFirstResult(primeiro).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            TramitacaoViewSource.DataSource = _criterios.List<TramitacaoModel>()
                                                        .Select(s => new TramitacaoViewModel(s)).ToList();

            ExibirOrdenadores();
        }

        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            if (((BindingSource)sender).DataSource != null)
            {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar();
            }
        }

        private void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView, true);

            if (tramitacoes.Count() > 1)
            {
                var form = ObterForm<Documentos.Tramitacao.CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, "Tramitação em Lote");
                form.Controle.Carregar(tramitacoes);
                form.ShowDialog(ParentForm);
                _listar();

                return;
            }
            var tramitacao = tramitacoes.FirstOrDefault();
            if (tramitacao != null)
            {
                Alterar(tramitacao);
            }
        }

        private void Alterar(TramitacaoModel tramitacao)
        {
            if (FormularioAberto(TipoModulo.DocumentosTramitacoesCadastro, tramitacao))
            {
                return;
            }
            var form = ObterForm<Documentos.Tramitacao.CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, $"{ParentForm.Text} - Sequência {tramitacao.Sequencia} - Alteração");
            form.Controle.Carregar(tramitacao, _permissao);
            form.FormClosing += (o, args) => _listar();
            form.Show(ParentForm);
        }

        private void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var tv = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tv == null)
            {
                return;
            }

            var model = tv.Dados.Documento;
            var modulo = ObterTipoModuloLista(model);

            var moduloCadastro = ObterTipoModuloCadastro(modulo);
            if (!Permissao.TemPermissao(modulo, model.TipoDocumento))
            {
                return;
            }
            if (FormularioAberto(moduloCadastro, model))
            {
                return;
            }

            var form = ObterNovoForm<CadastrarView>(moduloCadastro, model.DescricaoCompleta, model);
            form.Controle.Carregar(model, null, false);
            form.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (ExcluirEntidades<TramitacaoModel>(ListaGridView))
                _listar();
        }

        public void Relatorio(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;

            if (ids != null)
            {
                criterios = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.In("Id", ids));
                criterios.CreateAlias("Documento", "d", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            }
            else
            {
                Invoke(new Action(() => criterios = Preencher(session)));
                if (_documentos != null && _documentos.Any())
                {
                    criterios.Add(Restrictions.In("Documento.Id", _documentos.Select(s => s.Id).ToList()));
                }
            }

            Ordenar(criterios, true);

            relatorio.SetDataSource(TramitacaoTransfer.Listar(criterios, true));
            relatorio.SummaryInfo.ReportTitle = "Relação de Tramitações";
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, null);
        }

        private void AcoesRelatoriosToolSplitButtonButtonClick(object sender, EventArgs e)
        {
            var tramitacao = this.ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacao.Any())
            {
                return;
            }
            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, tramitacao.Select(s => s.Id).ToList());
        }

        private void RelacaoEtiqueta(ReportClass relatorio, ISession session, IEnumerable<TramitacaoModel> tramitacoes)
        {
            var saltar = 0;
            Invoke(new Action(() => saltar = int.Parse("0" + InputForm.ShowInput(
                                                                ParentForm,
                                                                "Saltar Etiquetas",
                                                                "Saltar",
                                                                80,
                                                                "^\\d+$",
                                                                " etiquetas",
                                                                false))));

            var saltados = new List<CorrespondenteTransfer>();

            for (var i = 0; i < saltar; i++)
            {
                saltados.Add(new CorrespondenteTransfer
                {
                    Saltar = true
                });
            }

            var repetir = 1;
            Invoke(new Action(() => repetir = int.Parse("0" + InputForm.ShowInput(
                                                                    ParentForm,
                                                                    "Repetir Etiquetas",
                                                                    "Repetir",
                                                                    80,
                                                                    "^\\d+$",
                                                                    " etiquetas",
                                                                    false))));
            if (repetir == 0)
            {
                repetir = 1;
            }

            var lista = CorrespondenteTransfer.Listar(session, tramitacoes);
            for (var i = 0; i < repetir; i++)
            {
                saltados.AddRange(lista);
            }

            var idsAutores = tramitacoes.Select(s => s.Destinatario.Id).ToList();

            relatorio.SetDataSource(saltados.OrderBy(ob => ob.Nome));
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, idsAutores, TipoContato.Titular));
        }

        private void RelacaoEnvelope(ReportClass relatorio, ISession session, IEnumerable<TramitacaoModel> tramitacoes)
        {
            relatorio.SetDataSource(CorrespondenteTransfer.Listar(session, tramitacoes));
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, tramitacoes.Select(s => s.Destinatario.Id).ToList(), TipoContato.Titular));
        }

        private void AcoesEtiqueta2ColunasMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = this.ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any())
            {
                return;
            }

            GerarRelatorio<EtiquetaCorrespondente2ColunasReport, IEnumerable<TramitacaoModel>>(RelacaoEtiqueta, tramitacoes);
        }

        private void AcoesEtiqueta3ColunasMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = this.ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any())
            {
                return;
            }

            GerarRelatorio<EtiquetaCorrespondente3ColunasReport, IEnumerable<TramitacaoModel>>(RelacaoEtiqueta, tramitacoes);
        }

        private void AcoesEnvelopeDlMenuItemClick(object sender, EventArgs e)
        {
            var tramitacoes = this.ObterLinhas<TramitacaoModel>(ListaGridView, true);
            if (!tramitacoes.Any())
            {
                return;
            }
            GerarRelatorio<EnvelopeCorrespondenteDlReport, IEnumerable<TramitacaoModel>>(RelacaoEnvelope, tramitacoes);
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            if (!PesquisaFlowPanel.Visible)
            {
                // Não limpa nada se a área de pesquisa não está visível
                return;
            }

            DocumentoCheckBoxComboBox.CheckAll();
            PublicadoComboBox.SelectedIndex = 0;
            SequenciaInicialTextBox.Clear();
            SequenciaFinalTextBox.Clear();
            EnvioInicialTextBox.Clear();
            EnvioFinalTextBox.Clear();
            PrazoInicialTextBox.Clear();
            PrazoFinalTextBox.Clear();
            RespostaInicialTextBox.Clear();
            RespostaFinalTextBox.Clear();
            RemetenteAutorControl.ReiniciarCampos();
            DestinatarioAutorControl.ReiniciarCampos();
            ComplementoTextBox.Clear();
            ComplementoRespostaTextBox.Clear();
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            TramitacaoViewSource.Clear();
            ObjetivoListaSource.MoveFirst();
            ResultadoListaSource.MoveFirst();
            Flag1ComboBox.SelectedIndex = 0;
            PesquisarUltimasMenuItem.Checked = false;
            PesquisarSemPrazoMenuItem.Checked = false;
            PesquisarSemRespostaMenuItem.Checked = false;
        }

        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
        {
            var item = sender as CheckBoxComboBoxItem;
            if (item == null)
            {
                return;
            }
            var objeto = item.Tag as TipoDocumentoModel;
            if (objeto == null)
            {
                return;
            }
            if (objeto.Id != 0)
            {
                return;
            }
            if (item.Checked)
            {
                DocumentoCheckBoxComboBox.CheckAll();
                return;
            }
            DocumentoCheckBoxComboBox.UncheckAll();
        }

        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var tramitacao = ObterLinhas<TramitacaoModel>(ListaGridView, true).FirstOrDefault();
            if (tramitacao == null)
            {
                return;
            }
            Alterar(tramitacao);
        }

        protected void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }

            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
            {
                return;
            }

            var column = grid.Columns[e.ColumnIndex];
            var ordenacao = Orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordenacao == null)
            {
                ordenacao = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                Orders.Add(ordenacao);
            }

            switch (ordenacao.Ordem)
            {
                case SortOrder.None:
                    ordenacao.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordenacao.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    Orders.Remove(ordenacao);
                    break;
            }

            _listar();
        }

        private void RelacaoTramitacaoViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        private void ListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cellStyle = ListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style;

            var tramitacaoView = ListaGridView.Rows[e.RowIndex].DataBoundItem as TramitacaoViewModel;

            if (tramitacaoView == null || !tramitacaoView.Dados.DataPrazo.HasValue)
            {
                cellStyle.BackColor = Color.White;
                return;
            }

            if (tramitacaoView.Dados.DataPrazo.Value > DateTime.Now.Date.AddDays(5))
            {
                cellStyle.BackColor = Color.White;
                return;
            }
            if (tramitacaoView.Dados.DataPrazo > DateTime.Now.Date)
            {
                cellStyle.BackColor = Color.LightYellow;
                return;
            }
            cellStyle.BackColor = Color.PeachPuff;
        }

        private void AcoesRelacaoAgruparPorDestinatarioMenuItem_Click(object sender, EventArgs e)
        {
            GerarRelatorio<TramitacaoAgrupadaPorDestinatarioReport, List<long>>(Relatorio, null);
        }

        private void AcoesRelacaoAgruparPorRemetenteMenuItem_Click(object sender, EventArgs e)
        {
            GerarRelatorio<TramitacaoAgrupadaPorRemetenteReport, List<long>>(Relatorio, null);
        }

        #region Componentes

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelacaoTramitacoesView));
			Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties checkBoxProperties1 = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties();
			this.ListaPanel = new System.Windows.Forms.Panel();
			this.ListaGridView = new System.Windows.Forms.DataGridView();
			this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.processoProtocoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.sequenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.remetenteDestinatarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataEnvioPrazoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataRespostaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.complementoRespostaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TramitacaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
			this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
			this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
			this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
			this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
			this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
			this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
			this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
			this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
			this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
			this.AcoesTool = new System.Windows.Forms.ToolStrip();
			this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesRelacaoAgruparMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesRelacaoAgruparPorRemetenteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesRelacaoAgruparPorDestinatarioMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesSeparador1MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.AcoesEtiqueta2ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesEtiqueta3ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesSeparador2MenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.AcoesEnvelopeDlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.AcoesPesquisarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.PesquisarSemRespostaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PesquisarSemPrazoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PesquisarUltimasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BotoesPanel = new System.Windows.Forms.Panel();
			this.PesquisarSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
			this.LimparButton = new System.Windows.Forms.Button();
			this.ComplementoRespostaPanel = new System.Windows.Forms.Panel();
			this.ComplementoRespostaLabel = new System.Windows.Forms.Label();
			this.ComplementoRespostaTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.ComplementoPanel = new System.Windows.Forms.Panel();
			this.ComplementoLabel = new System.Windows.Forms.Label();
			this.ComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.RespostaFinalPanel = new System.Windows.Forms.Panel();
			this.RespostaInicialPanel = new System.Windows.Forms.Panel();
			this.RespostaFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.RespostaInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.RespostaInicialLabel = new System.Windows.Forms.Label();
			this.PrazoFinalPanel = new System.Windows.Forms.Panel();
			this.PrazoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.PrazoFinalLabel = new System.Windows.Forms.Label();
			this.PrazoInicialPanel = new System.Windows.Forms.Panel();
			this.PrazoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.PrazoInicialLabel = new System.Windows.Forms.Label();
			this.EnvioFinalPanel = new System.Windows.Forms.Panel();
			this.EnvioFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.EnvioFinalLabel = new System.Windows.Forms.Label();
			this.EnvioInicialPanel = new System.Windows.Forms.Panel();
			this.EnvioInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.EnvioInicialLabel = new System.Windows.Forms.Label();
			this.SequenciaFinalPanel = new System.Windows.Forms.Panel();
			this.SequenciaFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.SequenciaInicialPanel = new System.Windows.Forms.Panel();
			this.SequenciaInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.SequenciaInicialLabel = new System.Windows.Forms.Label();
			this.PublicadoPanel = new System.Windows.Forms.Panel();
			this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
			this.PublicadoLabel = new System.Windows.Forms.Label();
			this.DocumentoPanel = new System.Windows.Forms.Panel();
			this.DocumentoCheckBoxComboBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
			this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
			this.DocumentoLabel = new System.Windows.Forms.Label();
			this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Flag1Panel = new System.Windows.Forms.Panel();
			this.Flag1ComboBox = new System.Windows.Forms.ComboBox();
			this.Flag1Label = new System.Windows.Forms.Label();
			this.RemetenteAutorControl = new Cydebex.Siscam.Desktop.Controls.AutorControl();
			this.DestinatarioAutorControl = new Cydebex.Siscam.Desktop.Controls.AutorControl();
			this.ObjetivoPanel = new System.Windows.Forms.Panel();
			this.ObjetivoComboBox = new System.Windows.Forms.ComboBox();
			this.ObjetivoListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.ObjetivoLabel = new System.Windows.Forms.Label();
			this.ResultadoPanel = new System.Windows.Forms.Panel();
			this.ResultadoComboBox = new System.Windows.Forms.ComboBox();
			this.ResultadoListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.ResultadoLabel = new System.Windows.Forms.Label();
			this.StatusPanel = new System.Windows.Forms.Panel();
			this.StatusComboBox = new System.Windows.Forms.ComboBox();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ListaPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TramitacaoViewSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
			this.PaginacaoTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
			this.AcoesTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
			this.AcoesPesquisarContextMenu.SuspendLayout();
			this.BotoesPanel.SuspendLayout();
			this.ComplementoRespostaPanel.SuspendLayout();
			this.ComplementoPanel.SuspendLayout();
			this.RespostaInicialPanel.SuspendLayout();
			this.PrazoFinalPanel.SuspendLayout();
			this.PrazoInicialPanel.SuspendLayout();
			this.EnvioFinalPanel.SuspendLayout();
			this.EnvioInicialPanel.SuspendLayout();
			this.SequenciaInicialPanel.SuspendLayout();
			this.PublicadoPanel.SuspendLayout();
			this.DocumentoPanel.SuspendLayout();
			this.PesquisaFlowPanel.SuspendLayout();
			this.Flag1Panel.SuspendLayout();
			this.ObjetivoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).BeginInit();
			this.ResultadoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).BeginInit();
			this.StatusPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ListaPanel
			// 
			this.ListaPanel.AutoSize = true;
			this.ListaPanel.Controls.Add(this.ListaGridView);
			this.ListaPanel.Controls.Add(this.PaginacaoTool);
			this.ListaPanel.Controls.Add(this.AcoesTool);
			this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaPanel.Location = new System.Drawing.Point(0, 206);
			this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ListaPanel.Name = "ListaPanel";
			this.ListaPanel.Size = new System.Drawing.Size(960, 394);
			this.ListaPanel.TabIndex = 2;
			// 
			// ListaGridView
			// 
			this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
			this.ListaGridView.AccessibleName = "Tabela";
			this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.ListaGridView.AllowUserToAddRows = false;
			this.ListaGridView.AllowUserToOrderColumns = true;
			this.ListaGridView.AutoGenerateColumns = false;
			this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentoDataGridViewTextBoxColumn,
            this.processoProtocoloDataGridViewTextBoxColumn,
            this.publicarDataGridViewCheckBoxColumn,
            this.sequenciaDataGridViewTextBoxColumn,
            this.remetenteDestinatarioDataGridViewTextBoxColumn,
            this.dataEnvioPrazoDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn,
            this.dataRespostaDataGridViewTextBoxColumn,
            this.complementoRespostaDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn});
			this.ListaGridView.DataSource = this.TramitacaoViewSource;
			this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaGridView.Location = new System.Drawing.Point(0, 0);
			this.ListaGridView.Name = "ListaGridView";
			this.ListaGridView.RowTemplate.Height = 54;
			this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ListaGridView.Size = new System.Drawing.Size(911, 369);
			this.ListaGridView.TabIndex = 2;
			this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
			this.ListaGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ListaGridViewCellFormatting);
			this.ListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
			// 
			// documentoDataGridViewTextBoxColumn
			// 
			this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
			this.documentoDataGridViewTextBoxColumn.MinimumWidth = 200;
			this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
			this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
			this.documentoDataGridViewTextBoxColumn.Width = 200;
			// 
			// processoProtocoloDataGridViewTextBoxColumn
			// 
			this.processoProtocoloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.processoProtocoloDataGridViewTextBoxColumn.DataPropertyName = "ProcessoProtocolo";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.processoProtocoloDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.processoProtocoloDataGridViewTextBoxColumn.HeaderText = "Processo / Protocolo";
			this.processoProtocoloDataGridViewTextBoxColumn.Name = "processoProtocoloDataGridViewTextBoxColumn";
			this.processoProtocoloDataGridViewTextBoxColumn.ReadOnly = true;
			this.processoProtocoloDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.processoProtocoloDataGridViewTextBoxColumn.Width = 102;
			// 
			// publicarDataGridViewCheckBoxColumn
			// 
			this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
			this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
			this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
			this.publicarDataGridViewCheckBoxColumn.Width = 60;
			// 
			// sequenciaDataGridViewTextBoxColumn
			// 
			this.sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.sequenciaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.sequenciaDataGridViewTextBoxColumn.HeaderText = "Seq.";
			this.sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
			this.sequenciaDataGridViewTextBoxColumn.ReadOnly = true;
			this.sequenciaDataGridViewTextBoxColumn.Width = 65;
			// 
			// remetenteDestinatarioDataGridViewTextBoxColumn
			// 
			this.remetenteDestinatarioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.remetenteDestinatarioDataGridViewTextBoxColumn.DataPropertyName = "RemetenteDestinatario";
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.remetenteDestinatarioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.remetenteDestinatarioDataGridViewTextBoxColumn.HeaderText = "Remetente / Destinatário";
			this.remetenteDestinatarioDataGridViewTextBoxColumn.MinimumWidth = 175;
			this.remetenteDestinatarioDataGridViewTextBoxColumn.Name = "remetenteDestinatarioDataGridViewTextBoxColumn";
			this.remetenteDestinatarioDataGridViewTextBoxColumn.ReadOnly = true;
			this.remetenteDestinatarioDataGridViewTextBoxColumn.Width = 175;
			// 
			// dataEnvioPrazoDataGridViewTextBoxColumn
			// 
			this.dataEnvioPrazoDataGridViewTextBoxColumn.DataPropertyName = "DataEnvioPrazo";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataEnvioPrazoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataEnvioPrazoDataGridViewTextBoxColumn.HeaderText = "Data de Envio / Prazo";
			this.dataEnvioPrazoDataGridViewTextBoxColumn.Name = "dataEnvioPrazoDataGridViewTextBoxColumn";
			this.dataEnvioPrazoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// complementoDataGridViewTextBoxColumn
			// 
			this.complementoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.complementoDataGridViewTextBoxColumn.DataPropertyName = "ObjetivoComplemento";
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.complementoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.complementoDataGridViewTextBoxColumn.HeaderText = "Objetivo/Complemento";
			this.complementoDataGridViewTextBoxColumn.MinimumWidth = 200;
			this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
			this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// dataRespostaDataGridViewTextBoxColumn
			// 
			this.dataRespostaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataRespostaDataGridViewTextBoxColumn.DataPropertyName = "DataResposta";
			this.dataRespostaDataGridViewTextBoxColumn.HeaderText = "Data da Resposta";
			this.dataRespostaDataGridViewTextBoxColumn.Name = "dataRespostaDataGridViewTextBoxColumn";
			this.dataRespostaDataGridViewTextBoxColumn.Width = 108;
			// 
			// complementoRespostaDataGridViewTextBoxColumn
			// 
			this.complementoRespostaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.complementoRespostaDataGridViewTextBoxColumn.DataPropertyName = "ResultadoComplementoResposta";
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.complementoRespostaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.complementoRespostaDataGridViewTextBoxColumn.HeaderText = "Resultado/Complemento da Resposta";
			this.complementoRespostaDataGridViewTextBoxColumn.MinimumWidth = 200;
			this.complementoRespostaDataGridViewTextBoxColumn.Name = "complementoRespostaDataGridViewTextBoxColumn";
			this.complementoRespostaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// statusDataGridViewTextBoxColumn
			// 
			this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
			this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
			this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
			this.statusDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// TramitacaoViewSource
			// 
			this.TramitacaoViewSource.AllowNew = false;
			this.TramitacaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TramitacaoViewModel);
			// 
			// PaginacaoTool
			// 
			this.PaginacaoTool.AddNewItem = null;
			this.PaginacaoTool.BindingSource = this.PaginacaoSource;
			this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
			this.PaginacaoTool.DeleteItem = null;
			this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaginacaoPrimeiraPaginaToolButton,
            this.PaginacaoPaginaAnteriorToolButton,
            this.PaginacaoSeparador1ToolItem,
            this.PaginacaoPaginaAtualToolTextBox,
            this.PaginacaoTotalPaginasToolLabel,
            this.PaginacaoSeparador2ToolItem,
            this.PaginacaoProximaPaginaToolButton,
            this.PaginacaoUltimaPaginaToolButton,
            this.PaginacaoSeparador3ToolItem,
            this.PaginacaoTotalRegistrosToolLabel,
            this.PaginacaoTotalRegistrosTextoToolLabel});
			this.PaginacaoTool.Location = new System.Drawing.Point(0, 369);
			this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
			this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
			this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
			this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
			this.PaginacaoTool.Name = "PaginacaoTool";
			this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
			this.PaginacaoTool.ShowItemToolTips = false;
			this.PaginacaoTool.Size = new System.Drawing.Size(911, 25);
			this.PaginacaoTool.TabIndex = 3;
			this.PaginacaoTool.TabStop = true;
			this.PaginacaoTool.Text = "PaginacaoTool";
			// 
			// PaginacaoSource
			// 
			this.PaginacaoSource.AllowNew = false;
			// 
			// PaginacaoTotalPaginasToolLabel
			// 
			this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
			this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(37, 22);
			this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
			this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
			// 
			// PaginacaoPrimeiraPaginaToolButton
			// 
			this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PaginacaoPrimeiraPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
			this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
			this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
			this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
			this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
			// 
			// PaginacaoPaginaAnteriorToolButton
			// 
			this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PaginacaoPaginaAnteriorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
			this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
			this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
			this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
			this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
			// 
			// PaginacaoSeparador1ToolItem
			// 
			this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
			this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
			// 
			// PaginacaoPaginaAtualToolTextBox
			// 
			this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
			this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
			this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
			this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
			this.PaginacaoPaginaAtualToolTextBox.Text = "0";
			this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
			// 
			// PaginacaoSeparador2ToolItem
			// 
			this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
			this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
			// 
			// PaginacaoProximaPaginaToolButton
			// 
			this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PaginacaoProximaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
			this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
			this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
			this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
			this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
			// 
			// PaginacaoUltimaPaginaToolButton
			// 
			this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PaginacaoUltimaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
			this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
			this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
			this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
			this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
			// 
			// PaginacaoSeparador3ToolItem
			// 
			this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
			this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
			// 
			// PaginacaoTotalRegistrosToolLabel
			// 
			this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
			this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
			this.PaginacaoTotalRegistrosToolLabel.Text = "0";
			// 
			// PaginacaoTotalRegistrosTextoToolLabel
			// 
			this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
			this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
			this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
			// 
			// AcoesTool
			// 
			this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesDocumentoToolButton,
            this.AcoesRelatoriosToolSplitButton});
			this.AcoesTool.Location = new System.Drawing.Point(911, 0);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new System.Drawing.Size(49, 394);
			this.AcoesTool.TabIndex = 1;
			this.AcoesTool.TabStop = true;
			this.AcoesTool.Text = "toolStrip1";
			// 
			// AcoesAlterarToolButton
			// 
			this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
			this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
			this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesAlterarToolButton.Text = "Alterar";
			this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
			// 
			// AcoesExcluirToolButton
			// 
			this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
			this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesExcluirToolButton.Text = "Excluir";
			this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
			// 
			// AcoesDocumentoToolButton
			// 
			this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
			this.AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
			this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesDocumentoToolButton.Text = "Documento";
			this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButtonClick);
			// 
			// AcoesRelatoriosToolSplitButton
			// 
			this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem,
            this.AcoesRelacaoAgruparMenuItem,
            this.AcoesSeparador1MenuItem,
            this.AcoesEtiqueta2ColunasMenuItem,
            this.AcoesEtiqueta3ColunasMenuItem,
            this.AcoesSeparador2MenuItem,
            this.AcoesEnvelopeDlMenuItem});
			this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
			this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
			this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
			this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonButtonClick);
			// 
			// AcoesRelacaoDetalhadaMenuItem
			// 
			this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
			this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(170, 22);
			this.AcoesRelacaoDetalhadaMenuItem.Text = "&Relação";
			this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
			// 
			// AcoesRelacaoAgruparMenuItem
			// 
			this.AcoesRelacaoAgruparMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoAgruparPorRemetenteMenuItem,
            this.AcoesRelacaoAgruparPorDestinatarioMenuItem});
			this.AcoesRelacaoAgruparMenuItem.Name = "AcoesRelacaoAgruparMenuItem";
			this.AcoesRelacaoAgruparMenuItem.Size = new System.Drawing.Size(170, 22);
			this.AcoesRelacaoAgruparMenuItem.Text = "&Agrupar";
			// 
			// AcoesRelacaoAgruparPorRemetenteMenuItem
			// 
			this.AcoesRelacaoAgruparPorRemetenteMenuItem.Name = "AcoesRelacaoAgruparPorRemetenteMenuItem";
			this.AcoesRelacaoAgruparPorRemetenteMenuItem.Size = new System.Drawing.Size(158, 22);
			this.AcoesRelacaoAgruparPorRemetenteMenuItem.Text = "Por &Remetente";
			this.AcoesRelacaoAgruparPorRemetenteMenuItem.Click += new System.EventHandler(this.AcoesRelacaoAgruparPorRemetenteMenuItem_Click);
			// 
			// AcoesRelacaoAgruparPorDestinatarioMenuItem
			// 
			this.AcoesRelacaoAgruparPorDestinatarioMenuItem.Name = "AcoesRelacaoAgruparPorDestinatarioMenuItem";
			this.AcoesRelacaoAgruparPorDestinatarioMenuItem.Size = new System.Drawing.Size(158, 22);
			this.AcoesRelacaoAgruparPorDestinatarioMenuItem.Text = "Por &Destinatário";
			this.AcoesRelacaoAgruparPorDestinatarioMenuItem.Click += new System.EventHandler(this.AcoesRelacaoAgruparPorDestinatarioMenuItem_Click);
			// 
			// AcoesSeparador1MenuItem
			// 
			this.AcoesSeparador1MenuItem.Name = "AcoesSeparador1MenuItem";
			this.AcoesSeparador1MenuItem.Size = new System.Drawing.Size(167, 6);
			// 
			// AcoesEtiqueta2ColunasMenuItem
			// 
			this.AcoesEtiqueta2ColunasMenuItem.Name = "AcoesEtiqueta2ColunasMenuItem";
			this.AcoesEtiqueta2ColunasMenuItem.Size = new System.Drawing.Size(170, 22);
			this.AcoesEtiqueta2ColunasMenuItem.Text = "Etiqueta &2 colunas";
			this.AcoesEtiqueta2ColunasMenuItem.Click += new System.EventHandler(this.AcoesEtiqueta2ColunasMenuItemClick);
			// 
			// AcoesEtiqueta3ColunasMenuItem
			// 
			this.AcoesEtiqueta3ColunasMenuItem.Name = "AcoesEtiqueta3ColunasMenuItem";
			this.AcoesEtiqueta3ColunasMenuItem.Size = new System.Drawing.Size(170, 22);
			this.AcoesEtiqueta3ColunasMenuItem.Text = "Etiqueta &3 colunas";
			this.AcoesEtiqueta3ColunasMenuItem.Click += new System.EventHandler(this.AcoesEtiqueta3ColunasMenuItemClick);
			// 
			// AcoesSeparador2MenuItem
			// 
			this.AcoesSeparador2MenuItem.Name = "AcoesSeparador2MenuItem";
			this.AcoesSeparador2MenuItem.Size = new System.Drawing.Size(167, 6);
			// 
			// AcoesEnvelopeDlMenuItem
			// 
			this.AcoesEnvelopeDlMenuItem.Name = "AcoesEnvelopeDlMenuItem";
			this.AcoesEnvelopeDlMenuItem.Size = new System.Drawing.Size(170, 22);
			this.AcoesEnvelopeDlMenuItem.Text = "Envelope DL";
			this.AcoesEnvelopeDlMenuItem.Click += new System.EventHandler(this.AcoesEnvelopeDlMenuItemClick);
			// 
			// DocumentoListaSource
			// 
			this.DocumentoListaSource.AllowNew = false;
			this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
			// 
			// AcoesPesquisarContextMenu
			// 
			this.AcoesPesquisarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PesquisarSemRespostaMenuItem,
            this.PesquisarSemPrazoMenuItem,
            this.PesquisarUltimasMenuItem});
			this.AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
			this.AcoesPesquisarContextMenu.Size = new System.Drawing.Size(210, 70);
			// 
			// PesquisarSemRespostaMenuItem
			// 
			this.PesquisarSemRespostaMenuItem.CheckOnClick = true;
			this.PesquisarSemRespostaMenuItem.Name = "PesquisarSemRespostaMenuItem";
			this.PesquisarSemRespostaMenuItem.Size = new System.Drawing.Size(209, 22);
			this.PesquisarSemRespostaMenuItem.Text = "Tramitações sem &resposta";
			// 
			// PesquisarSemPrazoMenuItem
			// 
			this.PesquisarSemPrazoMenuItem.CheckOnClick = true;
			this.PesquisarSemPrazoMenuItem.Name = "PesquisarSemPrazoMenuItem";
			this.PesquisarSemPrazoMenuItem.Size = new System.Drawing.Size(209, 22);
			this.PesquisarSemPrazoMenuItem.Text = "Tramitações sem &prazo";
			// 
			// PesquisarUltimasMenuItem
			// 
			this.PesquisarUltimasMenuItem.CheckOnClick = true;
			this.PesquisarUltimasMenuItem.Name = "PesquisarUltimasMenuItem";
			this.PesquisarUltimasMenuItem.Size = new System.Drawing.Size(209, 22);
			this.PesquisarUltimasMenuItem.Text = "Últimas tramitações";
			// 
			// BotoesPanel
			// 
			this.BotoesPanel.AutoSize = true;
			this.BotoesPanel.Controls.Add(this.PesquisarSplitButton);
			this.BotoesPanel.Controls.Add(this.LimparButton);
			this.BotoesPanel.Location = new System.Drawing.Point(275, 162);
			this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BotoesPanel.Name = "BotoesPanel";
			this.BotoesPanel.Size = new System.Drawing.Size(125, 44);
			this.BotoesPanel.TabIndex = 15;
			// 
			// PesquisarSplitButton
			// 
			this.PesquisarSplitButton.AccessibleDescription = "Pesquisar tramitações";
			this.PesquisarSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			this.PesquisarSplitButton.AutoSize = true;
			this.PesquisarSplitButton.ContextMenuStrip = this.AcoesPesquisarContextMenu;
			this.PesquisarSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
			this.PesquisarSplitButton.Location = new System.Drawing.Point(3, 3);
			this.PesquisarSplitButton.Name = "PesquisarSplitButton";
			this.PesquisarSplitButton.PushButtonWidth = 20;
			this.PesquisarSplitButton.Size = new System.Drawing.Size(60, 38);
			this.PesquisarSplitButton.TabIndex = 0;
			this.ButtonToolTip.SetToolTip(this.PesquisarSplitButton, "Pesquisar");
			this.PesquisarSplitButton.UseVisualStyleBackColor = true;
			this.PesquisarSplitButton.Click += new System.EventHandler(this.PesquisarButtonClick);
			// 
			// LimparButton
			// 
			this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
			this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
			this.LimparButton.Location = new System.Drawing.Point(69, 3);
			this.LimparButton.Name = "LimparButton";
			this.LimparButton.Size = new System.Drawing.Size(53, 38);
			this.LimparButton.TabIndex = 1;
			this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
			this.LimparButton.UseVisualStyleBackColor = true;
			this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
			// 
			// ComplementoRespostaPanel
			// 
			this.ComplementoRespostaPanel.AutoSize = true;
			this.ComplementoRespostaPanel.Controls.Add(this.ComplementoRespostaLabel);
			this.ComplementoRespostaPanel.Controls.Add(this.ComplementoRespostaTextBox);
			this.ComplementoRespostaPanel.Location = new System.Drawing.Point(519, 121);
			this.ComplementoRespostaPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ComplementoRespostaPanel.Name = "ComplementoRespostaPanel";
			this.ComplementoRespostaPanel.Size = new System.Drawing.Size(356, 40);
			this.ComplementoRespostaPanel.TabIndex = 14;
			// 
			// ComplementoRespostaLabel
			// 
			this.ComplementoRespostaLabel.AutoSize = true;
			this.ComplementoRespostaLabel.Location = new System.Drawing.Point(0, 3);
			this.ComplementoRespostaLabel.Name = "ComplementoRespostaLabel";
			this.ComplementoRespostaLabel.Size = new System.Drawing.Size(119, 13);
			this.ComplementoRespostaLabel.TabIndex = 0;
			this.ComplementoRespostaLabel.Text = "Complemento Resposta";
			// 
			// ComplementoRespostaTextBox
			// 
			this.ComplementoRespostaTextBox.BaseText = "";
			this.ComplementoRespostaTextBox.Location = new System.Drawing.Point(3, 17);
			this.ComplementoRespostaTextBox.MaxLength = 2048;
			this.ComplementoRespostaTextBox.Name = "ComplementoRespostaTextBox";
			this.ComplementoRespostaTextBox.Required = false;
			this.ComplementoRespostaTextBox.Size = new System.Drawing.Size(350, 20);
			this.ComplementoRespostaTextBox.TabIndex = 1;
			// 
			// ComplementoPanel
			// 
			this.ComplementoPanel.AutoSize = true;
			this.ComplementoPanel.Controls.Add(this.ComplementoLabel);
			this.ComplementoPanel.Controls.Add(this.ComplementoTextBox);
			this.ComplementoPanel.Location = new System.Drawing.Point(0, 121);
			this.ComplementoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ComplementoPanel.Name = "ComplementoPanel";
			this.ComplementoPanel.Size = new System.Drawing.Size(356, 40);
			this.ComplementoPanel.TabIndex = 12;
			// 
			// ComplementoLabel
			// 
			this.ComplementoLabel.AutoSize = true;
			this.ComplementoLabel.Location = new System.Drawing.Point(0, 3);
			this.ComplementoLabel.Name = "ComplementoLabel";
			this.ComplementoLabel.Size = new System.Drawing.Size(71, 13);
			this.ComplementoLabel.TabIndex = 0;
			this.ComplementoLabel.Text = "Complemento";
			// 
			// ComplementoTextBox
			// 
			this.ComplementoTextBox.BaseText = "";
			this.ComplementoTextBox.Location = new System.Drawing.Point(3, 17);
			this.ComplementoTextBox.MaxLength = 2048;
			this.ComplementoTextBox.Name = "ComplementoTextBox";
			this.ComplementoTextBox.Required = false;
			this.ComplementoTextBox.Size = new System.Drawing.Size(350, 20);
			this.ComplementoTextBox.TabIndex = 1;
			// 
			// RespostaFinalPanel
			// 
			this.RespostaFinalPanel.AutoSize = true;
			this.RespostaFinalPanel.Location = new System.Drawing.Point(132, 41);
			this.RespostaFinalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.RespostaFinalPanel.Name = "RespostaFinalPanel";
			this.RespostaFinalPanel.Size = new System.Drawing.Size(0, 0);
			this.RespostaFinalPanel.TabIndex = 9;
			// 
			// RespostaInicialPanel
			// 
			this.RespostaInicialPanel.AutoSize = true;
			this.RespostaInicialPanel.Controls.Add(this.RespostaFinalTextBox);
			this.RespostaInicialPanel.Controls.Add(this.RespostaInicialTextBox);
			this.RespostaInicialPanel.Controls.Add(this.RespostaInicialLabel);
			this.RespostaInicialPanel.Location = new System.Drawing.Point(0, 41);
			this.RespostaInicialPanel.Margin = new System.Windows.Forms.Padding(0);
			this.RespostaInicialPanel.Name = "RespostaInicialPanel";
			this.RespostaInicialPanel.Size = new System.Drawing.Size(132, 39);
			this.RespostaInicialPanel.TabIndex = 8;
			// 
			// RespostaFinalTextBox
			// 
			this.RespostaFinalTextBox.Location = new System.Drawing.Point(69, 16);
			this.RespostaFinalTextBox.Mask = "99/99/9999";
			this.RespostaFinalTextBox.Name = "RespostaFinalTextBox";
			this.RespostaFinalTextBox.Required = false;
			this.RespostaFinalTextBox.Size = new System.Drawing.Size(60, 20);
			this.RespostaFinalTextBox.TabIndex = 1;
			// 
			// RespostaInicialTextBox
			// 
			this.RespostaInicialTextBox.Location = new System.Drawing.Point(3, 16);
			this.RespostaInicialTextBox.Mask = "99/99/9999";
			this.RespostaInicialTextBox.Name = "RespostaInicialTextBox";
			this.RespostaInicialTextBox.Required = false;
			this.RespostaInicialTextBox.Size = new System.Drawing.Size(60, 20);
			this.RespostaInicialTextBox.TabIndex = 1;
			// 
			// RespostaInicialLabel
			// 
			this.RespostaInicialLabel.AutoSize = true;
			this.RespostaInicialLabel.Location = new System.Drawing.Point(0, 0);
			this.RespostaInicialLabel.Name = "RespostaInicialLabel";
			this.RespostaInicialLabel.Size = new System.Drawing.Size(109, 13);
			this.RespostaInicialLabel.TabIndex = 0;
			this.RespostaInicialLabel.Text = "Resposta Inicial/Final";
			// 
			// PrazoFinalPanel
			// 
			this.PrazoFinalPanel.AutoSize = true;
			this.PrazoFinalPanel.Controls.Add(this.PrazoFinalTextBox);
			this.PrazoFinalPanel.Controls.Add(this.PrazoFinalLabel);
			this.PrazoFinalPanel.Location = new System.Drawing.Point(769, 0);
			this.PrazoFinalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PrazoFinalPanel.Name = "PrazoFinalPanel";
			this.PrazoFinalPanel.Size = new System.Drawing.Size(66, 39);
			this.PrazoFinalPanel.TabIndex = 7;
			// 
			// PrazoFinalTextBox
			// 
			this.PrazoFinalTextBox.Location = new System.Drawing.Point(3, 16);
			this.PrazoFinalTextBox.Mask = "99/99/9999";
			this.PrazoFinalTextBox.Name = "PrazoFinalTextBox";
			this.PrazoFinalTextBox.Required = false;
			this.PrazoFinalTextBox.Size = new System.Drawing.Size(60, 20);
			this.PrazoFinalTextBox.TabIndex = 1;
			// 
			// PrazoFinalLabel
			// 
			this.PrazoFinalLabel.AutoSize = true;
			this.PrazoFinalLabel.Location = new System.Drawing.Point(0, 0);
			this.PrazoFinalLabel.Name = "PrazoFinalLabel";
			this.PrazoFinalLabel.Size = new System.Drawing.Size(59, 13);
			this.PrazoFinalLabel.TabIndex = 0;
			this.PrazoFinalLabel.Text = "Prazo Final";
			// 
			// PrazoInicialPanel
			// 
			this.PrazoInicialPanel.AutoSize = true;
			this.PrazoInicialPanel.Controls.Add(this.PrazoInicialTextBox);
			this.PrazoInicialPanel.Controls.Add(this.PrazoInicialLabel);
			this.PrazoInicialPanel.Location = new System.Drawing.Point(702, 0);
			this.PrazoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PrazoInicialPanel.Name = "PrazoInicialPanel";
			this.PrazoInicialPanel.Size = new System.Drawing.Size(67, 39);
			this.PrazoInicialPanel.TabIndex = 6;
			// 
			// PrazoInicialTextBox
			// 
			this.PrazoInicialTextBox.Location = new System.Drawing.Point(3, 16);
			this.PrazoInicialTextBox.Mask = "99/99/9999";
			this.PrazoInicialTextBox.Name = "PrazoInicialTextBox";
			this.PrazoInicialTextBox.Required = false;
			this.PrazoInicialTextBox.Size = new System.Drawing.Size(60, 20);
			this.PrazoInicialTextBox.TabIndex = 1;
			// 
			// PrazoInicialLabel
			// 
			this.PrazoInicialLabel.AutoSize = true;
			this.PrazoInicialLabel.Location = new System.Drawing.Point(0, 0);
			this.PrazoInicialLabel.Name = "PrazoInicialLabel";
			this.PrazoInicialLabel.Size = new System.Drawing.Size(64, 13);
			this.PrazoInicialLabel.TabIndex = 0;
			this.PrazoInicialLabel.Text = "Prazo Inicial";
			// 
			// EnvioFinalPanel
			// 
			this.EnvioFinalPanel.AutoSize = true;
			this.EnvioFinalPanel.Controls.Add(this.EnvioFinalTextBox);
			this.EnvioFinalPanel.Controls.Add(this.EnvioFinalLabel);
			this.EnvioFinalPanel.Location = new System.Drawing.Point(636, 0);
			this.EnvioFinalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.EnvioFinalPanel.Name = "EnvioFinalPanel";
			this.EnvioFinalPanel.Size = new System.Drawing.Size(66, 39);
			this.EnvioFinalPanel.TabIndex = 5;
			// 
			// EnvioFinalTextBox
			// 
			this.EnvioFinalTextBox.Location = new System.Drawing.Point(3, 16);
			this.EnvioFinalTextBox.Mask = "99/99/9999";
			this.EnvioFinalTextBox.Name = "EnvioFinalTextBox";
			this.EnvioFinalTextBox.Required = false;
			this.EnvioFinalTextBox.Size = new System.Drawing.Size(60, 20);
			this.EnvioFinalTextBox.TabIndex = 1;
			// 
			// EnvioFinalLabel
			// 
			this.EnvioFinalLabel.AutoSize = true;
			this.EnvioFinalLabel.Location = new System.Drawing.Point(0, 0);
			this.EnvioFinalLabel.Name = "EnvioFinalLabel";
			this.EnvioFinalLabel.Size = new System.Drawing.Size(59, 13);
			this.EnvioFinalLabel.TabIndex = 0;
			this.EnvioFinalLabel.Text = "Envio Final";
			// 
			// EnvioInicialPanel
			// 
			this.EnvioInicialPanel.AutoSize = true;
			this.EnvioInicialPanel.Controls.Add(this.EnvioInicialTextBox);
			this.EnvioInicialPanel.Controls.Add(this.EnvioInicialLabel);
			this.EnvioInicialPanel.Location = new System.Drawing.Point(569, 0);
			this.EnvioInicialPanel.Margin = new System.Windows.Forms.Padding(0);
			this.EnvioInicialPanel.Name = "EnvioInicialPanel";
			this.EnvioInicialPanel.Size = new System.Drawing.Size(67, 39);
			this.EnvioInicialPanel.TabIndex = 4;
			// 
			// EnvioInicialTextBox
			// 
			this.EnvioInicialTextBox.Location = new System.Drawing.Point(3, 16);
			this.EnvioInicialTextBox.Mask = "99/99/9999";
			this.EnvioInicialTextBox.Name = "EnvioInicialTextBox";
			this.EnvioInicialTextBox.Required = false;
			this.EnvioInicialTextBox.Size = new System.Drawing.Size(60, 20);
			this.EnvioInicialTextBox.TabIndex = 1;
			// 
			// EnvioInicialLabel
			// 
			this.EnvioInicialLabel.AutoSize = true;
			this.EnvioInicialLabel.Location = new System.Drawing.Point(0, 0);
			this.EnvioInicialLabel.Name = "EnvioInicialLabel";
			this.EnvioInicialLabel.Size = new System.Drawing.Size(64, 13);
			this.EnvioInicialLabel.TabIndex = 0;
			this.EnvioInicialLabel.Text = "Envio Inicial";
			// 
			// SequenciaFinalPanel
			// 
			this.SequenciaFinalPanel.AutoSize = true;
			this.SequenciaFinalPanel.Location = new System.Drawing.Point(569, 0);
			this.SequenciaFinalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenciaFinalPanel.Name = "SequenciaFinalPanel";
			this.SequenciaFinalPanel.Size = new System.Drawing.Size(0, 0);
			this.SequenciaFinalPanel.TabIndex = 3;
			// 
			// SequenciaFinalTextBox
			// 
			this.SequenciaFinalTextBox.BaseText = "";
			this.SequenciaFinalTextBox.Location = new System.Drawing.Point(49, 17);
			this.SequenciaFinalTextBox.Name = "SequenciaFinalTextBox";
			this.SequenciaFinalTextBox.RegexPattern = "^\\d+$";
			this.SequenciaFinalTextBox.Required = false;
			this.SequenciaFinalTextBox.Size = new System.Drawing.Size(40, 20);
			this.SequenciaFinalTextBox.TabIndex = 2;
			// 
			// SequenciaInicialPanel
			// 
			this.SequenciaInicialPanel.AutoSize = true;
			this.SequenciaInicialPanel.Controls.Add(this.SequenciaFinalTextBox);
			this.SequenciaInicialPanel.Controls.Add(this.SequenciaInicialTextBox);
			this.SequenciaInicialPanel.Controls.Add(this.SequenciaInicialLabel);
			this.SequenciaInicialPanel.Location = new System.Drawing.Point(477, 0);
			this.SequenciaInicialPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenciaInicialPanel.Name = "SequenciaInicialPanel";
			this.SequenciaInicialPanel.Size = new System.Drawing.Size(92, 40);
			this.SequenciaInicialPanel.TabIndex = 3;
			// 
			// SequenciaInicialTextBox
			// 
			this.SequenciaInicialTextBox.BaseText = "";
			this.SequenciaInicialTextBox.Location = new System.Drawing.Point(3, 17);
			this.SequenciaInicialTextBox.Name = "SequenciaInicialTextBox";
			this.SequenciaInicialTextBox.RegexPattern = "^\\d+$";
			this.SequenciaInicialTextBox.Required = false;
			this.SequenciaInicialTextBox.Size = new System.Drawing.Size(40, 20);
			this.SequenciaInicialTextBox.TabIndex = 2;
			// 
			// SequenciaInicialLabel
			// 
			this.SequenciaInicialLabel.AutoSize = true;
			this.SequenciaInicialLabel.Location = new System.Drawing.Point(0, 0);
			this.SequenciaInicialLabel.Name = "SequenciaInicialLabel";
			this.SequenciaInicialLabel.Size = new System.Drawing.Size(86, 13);
			this.SequenciaInicialLabel.TabIndex = 0;
			this.SequenciaInicialLabel.Text = "Seq. Inicial/Final";
			// 
			// PublicadoPanel
			// 
			this.PublicadoPanel.AutoSize = true;
			this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
			this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
			this.PublicadoPanel.Location = new System.Drawing.Point(382, 0);
			this.PublicadoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PublicadoPanel.Name = "PublicadoPanel";
			this.PublicadoPanel.Size = new System.Drawing.Size(95, 41);
			this.PublicadoPanel.TabIndex = 2;
			// 
			// PublicadoComboBox
			// 
			this.PublicadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PublicadoComboBox.FormattingEnabled = true;
			this.PublicadoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Publicados",
            "Não publicados"});
			this.PublicadoComboBox.Location = new System.Drawing.Point(3, 17);
			this.PublicadoComboBox.Name = "PublicadoComboBox";
			this.PublicadoComboBox.Size = new System.Drawing.Size(89, 21);
			this.PublicadoComboBox.TabIndex = 1;
			// 
			// PublicadoLabel
			// 
			this.PublicadoLabel.AutoSize = true;
			this.PublicadoLabel.Location = new System.Drawing.Point(0, 0);
			this.PublicadoLabel.Name = "PublicadoLabel";
			this.PublicadoLabel.Size = new System.Drawing.Size(54, 13);
			this.PublicadoLabel.TabIndex = 0;
			this.PublicadoLabel.Text = "Publicado";
			// 
			// DocumentoPanel
			// 
			this.DocumentoPanel.AutoSize = true;
			this.DocumentoPanel.Controls.Add(this.DocumentoCheckBoxComboBox);
			this.DocumentoPanel.Controls.Add(this.DocumentoComboBox);
			this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
			this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
			this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentoPanel.Name = "DocumentoPanel";
			this.DocumentoPanel.Size = new System.Drawing.Size(272, 40);
			this.DocumentoPanel.TabIndex = 0;
			// 
			// DocumentoCheckBoxComboBox
			// 
			this.DocumentoCheckBoxComboBox.AccessibleDescription = "Documento";
			this.DocumentoCheckBoxComboBox.AccessibleName = "Documento";
			checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DocumentoCheckBoxComboBox.CheckBoxProperties = checkBoxProperties1;
			this.DocumentoCheckBoxComboBox.DisplayMemberSingleItem = "";
			this.DocumentoCheckBoxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocumentoCheckBoxComboBox.FormattingEnabled = true;
			this.DocumentoCheckBoxComboBox.Location = new System.Drawing.Point(3, 16);
			this.DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
			this.DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
			this.DocumentoCheckBoxComboBox.Size = new System.Drawing.Size(266, 21);
			this.DocumentoCheckBoxComboBox.TabIndex = 6;
			this.DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += new System.EventHandler(this.DocumentoCheckBoxComboBoxChanged);
			// 
			// DocumentoComboBox
			// 
			this.DocumentoComboBox.DataSource = this.DocumentoListaSource;
			this.DocumentoComboBox.DisplayMember = "Descricao";
			this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocumentoComboBox.FormattingEnabled = true;
			this.DocumentoComboBox.Location = new System.Drawing.Point(3, 16);
			this.DocumentoComboBox.Name = "DocumentoComboBox";
			this.DocumentoComboBox.Size = new System.Drawing.Size(206, 21);
			this.DocumentoComboBox.TabIndex = 2;
			this.DocumentoComboBox.ValueMember = "Id";
			// 
			// DocumentoLabel
			// 
			this.DocumentoLabel.AutoSize = true;
			this.DocumentoLabel.Location = new System.Drawing.Point(0, 0);
			this.DocumentoLabel.Name = "DocumentoLabel";
			this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
			this.DocumentoLabel.TabIndex = 0;
			this.DocumentoLabel.Text = "Documento";
			// 
			// PesquisaFlowPanel
			// 
			this.PesquisaFlowPanel.AutoSize = true;
			this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.Flag1Panel);
			this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.SequenciaInicialPanel);
			this.PesquisaFlowPanel.Controls.Add(this.SequenciaFinalPanel);
			this.PesquisaFlowPanel.Controls.Add(this.EnvioInicialPanel);
			this.PesquisaFlowPanel.Controls.Add(this.EnvioFinalPanel);
			this.PesquisaFlowPanel.Controls.Add(this.PrazoInicialPanel);
			this.PesquisaFlowPanel.Controls.Add(this.PrazoFinalPanel);
			this.PesquisaFlowPanel.Controls.Add(this.RespostaInicialPanel);
			this.PesquisaFlowPanel.Controls.Add(this.RespostaFinalPanel);
			this.PesquisaFlowPanel.Controls.Add(this.RemetenteAutorControl);
			this.PesquisaFlowPanel.Controls.Add(this.DestinatarioAutorControl);
			this.PesquisaFlowPanel.Controls.Add(this.ObjetivoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.ComplementoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.ResultadoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.ComplementoRespostaPanel);
			this.PesquisaFlowPanel.Controls.Add(this.StatusPanel);
			this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
			this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
			this.PesquisaFlowPanel.Size = new System.Drawing.Size(960, 206);
			this.PesquisaFlowPanel.TabIndex = 0;
			// 
			// Flag1Panel
			// 
			this.Flag1Panel.AutoSize = true;
			this.Flag1Panel.Controls.Add(this.Flag1ComboBox);
			this.Flag1Panel.Controls.Add(this.Flag1Label);
			this.Flag1Panel.Location = new System.Drawing.Point(272, 0);
			this.Flag1Panel.Margin = new System.Windows.Forms.Padding(0);
			this.Flag1Panel.Name = "Flag1Panel";
			this.Flag1Panel.Size = new System.Drawing.Size(110, 39);
			this.Flag1Panel.TabIndex = 15;
			this.Flag1Panel.Visible = false;
			// 
			// Flag1ComboBox
			// 
			this.Flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Flag1ComboBox.FormattingEnabled = true;
			this.Flag1ComboBox.Items.AddRange(new object[] {
            "Todos",
            "Sim",
            "Não"});
			this.Flag1ComboBox.Location = new System.Drawing.Point(3, 15);
			this.Flag1ComboBox.Name = "Flag1ComboBox";
			this.Flag1ComboBox.Size = new System.Drawing.Size(104, 21);
			this.Flag1ComboBox.TabIndex = 1;
			// 
			// Flag1Label
			// 
			this.Flag1Label.AutoSize = true;
			this.Flag1Label.Location = new System.Drawing.Point(0, 0);
			this.Flag1Label.Name = "Flag1Label";
			this.Flag1Label.Size = new System.Drawing.Size(33, 13);
			this.Flag1Label.TabIndex = 0;
			this.Flag1Label.Text = "Flag1";
			// 
			// RemetenteAutorControl
			// 
			this.RemetenteAutorControl.AccessibleDescription = "";
			this.RemetenteAutorControl.AccessibleName = "Autor";
			this.RemetenteAutorControl.AutoSize = true;
			this.RemetenteAutorControl.Location = new System.Drawing.Point(132, 41);
			this.RemetenteAutorControl.Margin = new System.Windows.Forms.Padding(0);
			this.RemetenteAutorControl.MinimumSize = new System.Drawing.Size(450, 0);
			this.RemetenteAutorControl.MostrarCadastro = false;
			this.RemetenteAutorControl.MostrarIniciativas = false;
			this.RemetenteAutorControl.MostrarIniciativaTodas = true;
			this.RemetenteAutorControl.MostrarTodos = true;
			this.RemetenteAutorControl.Name = "RemetenteAutorControl";
			this.RemetenteAutorControl.SelecionarAutomaticamentePrimeiro = true;
			this.RemetenteAutorControl.Size = new System.Drawing.Size(450, 38);
			this.RemetenteAutorControl.TabIndex = 9;
			this.RemetenteAutorControl.TextoAutor = "Remetente";
			// 
			// DestinatarioAutorControl
			// 
			this.DestinatarioAutorControl.AccessibleDescription = "";
			this.DestinatarioAutorControl.AccessibleName = "Autor";
			this.DestinatarioAutorControl.AutoSize = true;
			this.DestinatarioAutorControl.Location = new System.Drawing.Point(0, 80);
			this.DestinatarioAutorControl.Margin = new System.Windows.Forms.Padding(0);
			this.DestinatarioAutorControl.MinimumSize = new System.Drawing.Size(450, 0);
			this.DestinatarioAutorControl.MostrarCadastro = false;
			this.DestinatarioAutorControl.MostrarIniciativas = false;
			this.DestinatarioAutorControl.MostrarIniciativaTodas = true;
			this.DestinatarioAutorControl.MostrarTodos = true;
			this.DestinatarioAutorControl.Name = "DestinatarioAutorControl";
			this.DestinatarioAutorControl.SelecionarAutomaticamentePrimeiro = true;
			this.DestinatarioAutorControl.Size = new System.Drawing.Size(450, 38);
			this.DestinatarioAutorControl.TabIndex = 10;
			this.DestinatarioAutorControl.TextoAutor = "Destinatario";
			// 
			// ObjetivoPanel
			// 
			this.ObjetivoPanel.AutoSize = true;
			this.ObjetivoPanel.Controls.Add(this.ObjetivoComboBox);
			this.ObjetivoPanel.Controls.Add(this.ObjetivoLabel);
			this.ObjetivoPanel.Location = new System.Drawing.Point(450, 80);
			this.ObjetivoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ObjetivoPanel.Name = "ObjetivoPanel";
			this.ObjetivoPanel.Size = new System.Drawing.Size(163, 41);
			this.ObjetivoPanel.TabIndex = 11;
			// 
			// ObjetivoComboBox
			// 
			this.ObjetivoComboBox.DataSource = this.ObjetivoListaSource;
			this.ObjetivoComboBox.DisplayMember = "Descricao";
			this.ObjetivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjetivoComboBox.FormattingEnabled = true;
			this.ObjetivoComboBox.Location = new System.Drawing.Point(3, 17);
			this.ObjetivoComboBox.Name = "ObjetivoComboBox";
			this.ObjetivoComboBox.Size = new System.Drawing.Size(157, 21);
			this.ObjetivoComboBox.TabIndex = 1;
			this.ObjetivoComboBox.ValueMember = "Id";
			// 
			// ObjetivoListaSource
			// 
			this.ObjetivoListaSource.AllowNew = false;
			this.ObjetivoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// ObjetivoLabel
			// 
			this.ObjetivoLabel.AutoSize = true;
			this.ObjetivoLabel.Location = new System.Drawing.Point(0, 0);
			this.ObjetivoLabel.Name = "ObjetivoLabel";
			this.ObjetivoLabel.Size = new System.Drawing.Size(46, 13);
			this.ObjetivoLabel.TabIndex = 0;
			this.ObjetivoLabel.Text = "Objetivo";
			// 
			// ResultadoPanel
			// 
			this.ResultadoPanel.AutoSize = true;
			this.ResultadoPanel.Controls.Add(this.ResultadoComboBox);
			this.ResultadoPanel.Controls.Add(this.ResultadoLabel);
			this.ResultadoPanel.Location = new System.Drawing.Point(356, 121);
			this.ResultadoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ResultadoPanel.Name = "ResultadoPanel";
			this.ResultadoPanel.Size = new System.Drawing.Size(163, 41);
			this.ResultadoPanel.TabIndex = 13;
			// 
			// ResultadoComboBox
			// 
			this.ResultadoComboBox.DataSource = this.ResultadoListaSource;
			this.ResultadoComboBox.DisplayMember = "Descricao";
			this.ResultadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ResultadoComboBox.FormattingEnabled = true;
			this.ResultadoComboBox.Location = new System.Drawing.Point(3, 17);
			this.ResultadoComboBox.Name = "ResultadoComboBox";
			this.ResultadoComboBox.Size = new System.Drawing.Size(157, 21);
			this.ResultadoComboBox.TabIndex = 1;
			this.ResultadoComboBox.ValueMember = "Id";
			// 
			// ResultadoListaSource
			// 
			this.ResultadoListaSource.AllowNew = false;
			this.ResultadoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// ResultadoLabel
			// 
			this.ResultadoLabel.AutoSize = true;
			this.ResultadoLabel.Location = new System.Drawing.Point(0, 0);
			this.ResultadoLabel.Name = "ResultadoLabel";
			this.ResultadoLabel.Size = new System.Drawing.Size(55, 13);
			this.ResultadoLabel.TabIndex = 0;
			this.ResultadoLabel.Text = "Resultado";
			// 
			// StatusPanel
			// 
			this.StatusPanel.AutoSize = true;
			this.StatusPanel.Controls.Add(this.StatusComboBox);
			this.StatusPanel.Controls.Add(this.StatusLabel);
			this.StatusPanel.Location = new System.Drawing.Point(0, 162);
			this.StatusPanel.Margin = new System.Windows.Forms.Padding(0);
			this.StatusPanel.Name = "StatusPanel";
			this.StatusPanel.Size = new System.Drawing.Size(275, 41);
			this.StatusPanel.TabIndex = 16;
			// 
			// StatusComboBox
			// 
			this.StatusComboBox.DataSource = this.ObjetivoListaSource;
			this.StatusComboBox.DisplayMember = "Descricao";
			this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusComboBox.FormattingEnabled = true;
			this.StatusComboBox.Location = new System.Drawing.Point(3, 17);
			this.StatusComboBox.Name = "StatusComboBox";
			this.StatusComboBox.Size = new System.Drawing.Size(269, 21);
			this.StatusComboBox.TabIndex = 1;
			this.StatusComboBox.ValueMember = "Id";
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(0, 0);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(37, 13);
			this.StatusLabel.TabIndex = 0;
			this.StatusLabel.Text = "Status";
			// 
			// RelacaoTramitacoesView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ListaPanel);
			this.Controls.Add(this.PesquisaFlowPanel);
			this.MinimumSize = new System.Drawing.Size(960, 600);
			this.Name = "RelacaoTramitacoesView";
			this.Size = new System.Drawing.Size(960, 600);
			this.Load += new System.EventHandler(this.RelacaoTramitacaoViewLoad);
			this.ListaPanel.ResumeLayout(false);
			this.ListaPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TramitacaoViewSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
			this.PaginacaoTool.ResumeLayout(false);
			this.PaginacaoTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
			this.AcoesPesquisarContextMenu.ResumeLayout(false);
			this.BotoesPanel.ResumeLayout(false);
			this.BotoesPanel.PerformLayout();
			this.ComplementoRespostaPanel.ResumeLayout(false);
			this.ComplementoRespostaPanel.PerformLayout();
			this.ComplementoPanel.ResumeLayout(false);
			this.ComplementoPanel.PerformLayout();
			this.RespostaInicialPanel.ResumeLayout(false);
			this.RespostaInicialPanel.PerformLayout();
			this.PrazoFinalPanel.ResumeLayout(false);
			this.PrazoFinalPanel.PerformLayout();
			this.PrazoInicialPanel.ResumeLayout(false);
			this.PrazoInicialPanel.PerformLayout();
			this.EnvioFinalPanel.ResumeLayout(false);
			this.EnvioFinalPanel.PerformLayout();
			this.EnvioInicialPanel.ResumeLayout(false);
			this.EnvioInicialPanel.PerformLayout();
			this.SequenciaInicialPanel.ResumeLayout(false);
			this.SequenciaInicialPanel.PerformLayout();
			this.PublicadoPanel.ResumeLayout(false);
			this.PublicadoPanel.PerformLayout();
			this.DocumentoPanel.ResumeLayout(false);
			this.DocumentoPanel.PerformLayout();
			this.PesquisaFlowPanel.ResumeLayout(false);
			this.PesquisaFlowPanel.PerformLayout();
			this.Flag1Panel.ResumeLayout(false);
			this.Flag1Panel.PerformLayout();
			this.ObjetivoPanel.ResumeLayout(false);
			this.ObjetivoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).EndInit();
			this.ResultadoPanel.ResumeLayout(false);
			this.ResultadoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).EndInit();
			this.StatusPanel.ResumeLayout(false);
			this.StatusPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
