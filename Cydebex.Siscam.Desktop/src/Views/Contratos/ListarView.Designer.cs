using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos;

namespace Cydebex.Siscam.Desktop.Views.Contratos
{
    internal class ListarView : Cydebex.Siscam.Desktop.Views.Documentos.ListarView
    {
        protected Panel ValorTotalPanel;
        protected CurrencyTextBox ValorTotalInicialTextBox;
        protected CurrencyTextBox ValorTotalFinalTextBox;
        protected Label ValorTotalLabel;
        protected Panel VigenciaPanel;
        protected DateTextBox VigenciaInicialTextBox;
        protected System.Windows.Forms.Label VigenciaLabel;
        protected DateTextBox VigenciaFinalTextBox;
        protected System.Windows.Forms.DataGridViewTextBoxColumn valorTotalDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn valorTotalDataGridViewTextBoxColumn2;

        private readonly ToolStripMenuItemRadioGroup _pesquisaMenuItemRadioGroup;

        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponents();
            AutoriaDescricao = "Contratado";
            AssuntoDescricao = "Objeto";

            var toolStripMenuItemVigentes = new ToolStripMenuItem("Vigentes")
            {
                Name = "ToolStripMenuItemVigentes"
            };
            AcoesPesquisarContextMenu.Items.Add(toolStripMenuItemVigentes);
            var toolStripMenuItemVencidos = new ToolStripMenuItem("Vencidos")
            {
                Name = "ToolStripMenuItemVencidos"
            };
            AcoesPesquisarContextMenu.Items.Add(toolStripMenuItemVencidos);
            _pesquisaMenuItemRadioGroup = new ToolStripMenuItemRadioGroup(new[]
            {
                toolStripMenuItemVigentes,
                toolStripMenuItemVencidos
            });
        }

        private void InitializeComponents()
        {
            this.SuspendLayout();
            PesquisaFlowPanel.SuspendLayout();
            this.valorTotalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorTotalDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // valorTotalDataGridViewTextBoxColumn1
            // 
            this.valorTotalDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorTotalDataGridViewTextBoxColumn1.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn1.HeaderText = "Valor Total";
            this.valorTotalDataGridViewTextBoxColumn1.Name = "valorTotalDataGridViewTextBoxColumn1";
            this.valorTotalDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn1.Width = 53;
            // 
            // valorTotalDataGridViewTextBoxColumn2
            // 
            this.valorTotalDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorTotalDataGridViewTextBoxColumn2.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn2.HeaderText = "Valor Total";
            this.valorTotalDataGridViewTextBoxColumn2.Name = "valorTotalDataGridViewTextBoxColumn2";
            this.valorTotalDataGridViewTextBoxColumn2.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn2.Width = 53;
            // 
            // ValorTotalPanel
            // 
            ValorTotalPanel = new System.Windows.Forms.Panel();
            ValorTotalInicialTextBox = new CurrencyTextBox();
            ValorTotalFinalTextBox = new CurrencyTextBox();
            ValorTotalLabel = new System.Windows.Forms.Label();
            VigenciaPanel = new Panel();
            VigenciaLabel = new System.Windows.Forms.Label();
            VigenciaInicialTextBox = new DateTextBox();
            VigenciaFinalTextBox = new DateTextBox();
            this.PesquisaFlowPanel.Controls.Add(ValorTotalPanel);
            this.PesquisaFlowPanel.Controls.Add(VigenciaPanel);
            this.PesquisaFlowPanel.Controls.SetChildIndex(ValorTotalPanel, PesquisaFlowPanel.Controls.IndexOf(AssuntoPanel));
            this.PesquisaFlowPanel.Controls.SetChildIndex(VigenciaPanel, PesquisaFlowPanel.Controls.IndexOf(AssuntoPanel));
            //
            // ValorTotalPanel
            //
            ValorTotalPanel.AutoSize = true;
            ValorTotalPanel.Controls.Add(ValorTotalFinalTextBox);
            ValorTotalPanel.Controls.Add(ValorTotalInicialTextBox);
            ValorTotalPanel.Controls.Add(ValorTotalLabel);
            ValorTotalPanel.Location = new System.Drawing.Point(266, 0);
            ValorTotalPanel.Margin = new System.Windows.Forms.Padding(0);
            ValorTotalPanel.Name = "ValorTotalPanel";
            ValorTotalPanel.Size = new System.Drawing.Size(137, 41);
            ValorTotalPanel.TabIndex = 11;
            // 
            // ValorTotalInicialTextBox
            // 
            ValorTotalInicialTextBox.AccessibleName = "Total de despesas inicial";
            ValorTotalInicialTextBox.BaseText = "";
            ValorTotalInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ValorTotalInicialTextBox.Location = new System.Drawing.Point(3, 18);
            ValorTotalInicialTextBox.MaxLength = 35;
            ValorTotalInicialTextBox.Name = "ValorTotalInicialTextBox";
            ValorTotalInicialTextBox.Required = false;
            ValorTotalInicialTextBox.Size = new System.Drawing.Size(96, 20);
            ValorTotalInicialTextBox.TabIndex = 1;
            // 
            // ValorTotalFinalTextBox
            // 
            ValorTotalFinalTextBox.AccessibleName = "Total de despesas final";
            ValorTotalFinalTextBox.BaseText = "";
            ValorTotalFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ValorTotalFinalTextBox.Location = new System.Drawing.Point(103, 18);
            ValorTotalFinalTextBox.MaxLength = 35;
            ValorTotalFinalTextBox.Name = "ValorTotalFinalTextBox";
            ValorTotalFinalTextBox.Required = false;
            ValorTotalFinalTextBox.Size = new System.Drawing.Size(96, 20);
            ValorTotalFinalTextBox.TabIndex = 2;
            // 
            // ValorTotalLabel
            //
            ValorTotalLabel.AutoSize = true;
            ValorTotalLabel.Location = new System.Drawing.Point(3, 2);
            ValorTotalLabel.Name = "ValorTotalLabel";
            ValorTotalLabel.Size = new System.Drawing.Size(77, 13);
            ValorTotalLabel.TabIndex = 0;
            ValorTotalLabel.Text = "Valor total inicial/final";
            //
            // VigenciaPanel
            //
            VigenciaPanel.AutoSize = true;
            VigenciaPanel.Controls.Add(VigenciaInicialTextBox);
            VigenciaPanel.Controls.Add(VigenciaFinalTextBox);
            VigenciaPanel.Controls.Add(VigenciaLabel);
            VigenciaPanel.Location = new System.Drawing.Point(0, 0);
            VigenciaPanel.Margin = new System.Windows.Forms.Padding(0);
            VigenciaPanel.Name = "VigenciaPanel";
            VigenciaPanel.Size = new System.Drawing.Size(138, 41);
            VigenciaPanel.TabIndex = 12;
            //
            // VigenciaLabel
            //
            VigenciaLabel.AutoSize = true;
            VigenciaLabel.Location = new System.Drawing.Point(3, 2);
            VigenciaLabel.Name = "VigenciaLabel";
            VigenciaLabel.Size = new System.Drawing.Size(101, 13);
            VigenciaLabel.TabIndex = 0;
            VigenciaLabel.Text = "Vigência inicial/final";
            //
            // VigenciaInicialTextBox
            //
            VigenciaInicialTextBox.AccessibleName = "Vigência Inicial";
            VigenciaInicialTextBox.Location = new System.Drawing.Point(6, 18);
            VigenciaInicialTextBox.Mask = "99/99/9999";
            VigenciaInicialTextBox.Name = "VigenciaInicialTextBox";
            VigenciaInicialTextBox.Required = true;
            VigenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
            VigenciaInicialTextBox.TabIndex = 1;
            //
            // VigenciaFinalTextBox
            //
            VigenciaFinalTextBox.AccessibleName = "Vigência Final";
            VigenciaFinalTextBox.Location = new System.Drawing.Point(92, 18);
            VigenciaFinalTextBox.Mask = "99/99/9999";
            VigenciaFinalTextBox.Name = "VigenciaFinalTextBox";
            VigenciaFinalTextBox.Required = true;
            VigenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
            VigenciaFinalTextBox.TabIndex = 2;
            //
            // ListarView
            // 
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void Carregar(TipoDocumentoModel tipoDocumento)
        {
            base.Carregar(tipoDocumento);

            ParentForm.AcceptButton = PesquisarSplitButton;

            AssuntoLabel.Text = "Objeto";

            assuntoDataGridViewTextBoxColumn.HeaderText = "Objeto";
            assuntoDataGridViewTextBoxColumn1.HeaderText = "Objeto";
            autorDataGridViewTextBoxColumn.HeaderText = "Contratado";
            autorDataGridViewTextBoxColumn1.HeaderText = "Contratado";
            autorControl1.TextoAutor = "Contratado";
            autorControl1.MostrarListarTodos = true;
            autorControl1.MostrarTipos = false;
            autorControl1.TiposAutor = new System.Collections.Generic.List<TipoAutor> { TipoAutor.Fornecedor };
            DocumentoGridView.Columns.Insert(assuntoDataGridViewTextBoxColumn.Index - 1, valorTotalDataGridViewTextBoxColumn1);
            DocumentoFavoritoListaGridView.Columns.Insert(assuntoDataGridViewTextBoxColumn1.Index - 1, valorTotalDataGridViewTextBoxColumn2);
            PesquisarSplitButton.Visible = true;
            PesquisarButton.Visible = false;
        }

        protected override void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (FormularioAberto(TipoModulo.ContratosCadastro))
                return;

            var form = ObterNovoForm<CadastrarView>(TipoModulo.ContratosCadastro, ParentForm.Text + " - Cadastro");
            var session = form.Controle.Session;
            form.Controle.Carregar(Extensions.Get<TipoDocumentoModel>(session, TipoDocumento), false, false);
            form.FormClosed += (o, args) => { _listar(); };
            form.Show(ParentForm);
        }

        protected override void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var contratos = ObterLinhas<ContratoModel>(DocumentoFavoritoListaGridView);
            if (contratos.Count() > 1 && Permissao.ObterPermissao(TipoModulo.ContratosLista, TipoDocumento).Alterar)
            {
                var loteView = ObterForm<LoteView>(TipoModulo.DocumentosLote, "Alterações em Lote");
                loteView.Controle.Carregar(TipoDocumento, contratos);
                if (loteView.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    _listar();
                    DocumentoFavoritoListaGridView.Refresh();
                }
            }
            else if (contratos.Any())
            {
                var documento = contratos.First();
                if (FormularioAberto(TipoModulo.ContratosCadastro, documento))
                    return;

                var form = ObterForm<CadastrarView>(TipoModulo.ContratosCadastro, documento.DescricaoCompleta, documento);
                form.Controle.Carregar(documento);
                form.FormClosed += (o, args) =>
                {
                    if (form.DialogResult == DialogResult.Retry)
                        _listar();
                    else
                    {
                        Session.Refresh(documento);
                        DocumentoFavoritoListaGridView.Refresh();
                    }

                    AcoesToolIconesChange();
                };
                form.Show(ParentForm);
            }
        }

        protected override void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<ContratoModel>(DocumentoFavoritoListaGridView);
            if (!ConfirmarExclusao(documentos.Count()))
                return;
            if (!Excluir(documentos))
                return;
            ExcluirLinhasFavorito(documentos);
            _listar();
        }

        protected override void Listar()
        {
            Criterios = this.Preencher<ContratoModel>(Session);

            // CRITÉRIOS ESPECÍFICOS DE CONTRATO
            var toolMenuItem = _pesquisaMenuItemRadioGroup.Checked;
            switch (toolMenuItem?.Name)
            {
                case "ToolStripMenuItemVigentes":
                    Criterios.Add(Restrictions.Le("DataVigenciaInicial", DateTime.Now.Date));
                    Criterios.Add(Restrictions.Ge("DataVigenciaFinal", DateTime.Now.Date));
                    break;
                case "ToolStripMenuItemVencidos":
                    Criterios.Add(Restrictions.Lt("DataVigenciaFinal", DateTime.Now.Date));
                    break;
                default:
                    {
                        var existeVigenciaInicial = !VigenciaInicialTextBox.IsNullOrEmpty();
                        var existeVigenciaFinal = !VigenciaFinalTextBox.IsNullOrEmpty();
                        if (existeVigenciaInicial && existeVigenciaFinal)
                        {
                            var vigenciaInicial = VigenciaInicialTextBox.Date;
                            var vigenciaFinal = VigenciaFinalTextBox.Date;
                            if (vigenciaInicial > vigenciaFinal)
                            {
                                var vigenciaTemp = vigenciaInicial;
                                vigenciaInicial = vigenciaFinal;
                                vigenciaFinal = vigenciaTemp;
                            }
                            Criterios.Add(Restrictions.Le("DataVigenciaInicial", vigenciaInicial));
                            Criterios.Add(Restrictions.Ge("DataVigenciaFinal", vigenciaFinal));
                        }
                        else if (existeVigenciaInicial)
                        {
                            Criterios.Add(Restrictions.Le("DataVigenciaInicial", VigenciaInicialTextBox.Date));
                            Criterios.Add(Restrictions.Ge("DataVigenciaFinal", VigenciaInicialTextBox.Date));
                        }
                        else if (existeVigenciaFinal)
                        {
                            Criterios.Add(Restrictions.Le("DataVigenciaInicial", VigenciaFinalTextBox.Date));
                            Criterios.Add(Restrictions.Ge("DataVigenciaFinal", VigenciaFinalTextBox.Date));
                        }
                    }
                    break;
            }

            var existeValorTotalInicial = ValorTotalInicialTextBox.Decimal > 0;
            var existeValorTotalFinal = ValorTotalFinalTextBox.Decimal > 0;
            if (existeValorTotalInicial && existeValorTotalFinal)
                Criterios.Add(Restrictions.Between("ValorTotal", ValorTotalInicialTextBox.Decimal, ValorTotalFinalTextBox.Decimal));
            else if (existeValorTotalInicial)
                Criterios.Add(Restrictions.Eq("ValorTotal", ValorTotalInicialTextBox.Decimal));
            else if (existeValorTotalFinal)
                Criterios.Add(Restrictions.Eq("ValorTotal", ValorTotalFinalTextBox.Decimal));


            var criteriosBuscarQuantidade = Criterios.Clone() as ICriteria;

            Ordenar(Criterios);
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosBuscarQuantidade, PaginacaoSource).ToString();

            ExibirOrdenadores();
        }

        protected override void PreencherProjecoesAdicionais(NHibernate.ICriteria criterios, ProjectionList proj)
        {
            base.PreencherProjecoesAdicionais(criterios, proj);

            proj.Add(Projections.Property(nameof(ContratoModel.DataVigenciaInicial)), nameof(ContratoModel.DataVigenciaInicial));
            proj.Add(Projections.Property(nameof(ContratoModel.DataVigenciaFinal)), nameof(ContratoModel.DataVigenciaFinal));
            proj.Add(Projections.Property(nameof(ContratoModel.ValorTotal)), nameof(ContratoModel.ValorTotal));
        }

        protected override void Paginar<T>()
        {
            var firstResult = (int)PaginacaoSource.Current;

            var resultados = Criterios
                .SetFirstResult(firstResult)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros)
                .List<ContratoModel>();

            DocumentosViewSource.DataSource = resultados.Select(s => new ContratoViewModel(DocumentoConfiguracao, s, Situacoes, TipoDocumentoVinculoUmParaUm)).ToList();

            ExibirOrdenadores();
            AcoesToolIconesChange();
        }

        public override void Alterar(DocumentoModel documento)
        {
            var contrato = documento as ContratoModel;
            if (contrato == null)
                return;

            if (FormularioAberto(TipoModulo.ContratosCadastro, contrato))
                return;

            var form = ObterForm<CadastrarView>(TipoModulo.ContratosCadastro, contrato.DescricaoCompleta, contrato);
            form.Controle.Carregar(contrato);
            form.FormClosed += (o, args) => {
                if (form.DialogResult == DialogResult.Retry)
                    _listar();
                else
                {
                    Session.Refresh(contrato);
                    DocumentoFavoritoListaGridView.Refresh();
                }

                AcoesToolIconesChange();
            };
            form.Show(ParentForm);
        }
    }
}
