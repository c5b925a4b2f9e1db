/*
 * Prepares a brand-new document record on this form before it is saved. Each Carregar overload
 * handles one case: a session document, a plain document, a protocol's document, a child of one
 * parent, or a batch child of several parents. Each one stores its context in fields, builds a
 * fresh Documento, runs Inicializar, copies the user's publish preference and fills the
 * classification tree when the type allows it. Each overload then attaches exactly one save
 * handler to OkButton, chosen by the overload and by the memoria and finalizar flags. Picking an
 * author adds or revives an authorship and refreshes the list, and CarregarNumeracoes copies
 * stored numbering into the text boxes, skipping unset parts.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using TipoAcao=Cydebex.Siscam.Dados.TipoAcao;
using Autofac;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Relatorios;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        #region Fields

        protected readonly System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<ToolStripMenuItem>> _tiposComposicoes = new System.Collections.Generic.Dictionary<long, System.Collections.Generic.List<ToolStripMenuItem>>();

        protected readonly EntidadeComparer<TipoModel> _comparador = new EntidadeComparer<TipoModel>();

        protected readonly ToolStripMenuItem _acoesIncluirDocumento = new ToolStripMenuItem("Do Documento...");
        protected readonly ToolStripMenuItem _acoesIncluirNovoModelo = new ToolStripMenuItem("Editar...");

        protected readonly ToolStripMenuItem _acoesIncluirNovoModelo2 = new ToolStripMenuItem("Editar...");

        /// <summary>
        /// Entries carry the leading dot and are lower case.
        /// </summary>
        protected readonly System.Collections.Generic.List<string> _modelosPermitidos = new System.Collections.Generic.List<string>
        {
            ".docx", ".doc", ".rtf", ".odt"
        };

        protected string AssuntoDescricao = "Assunto";
        protected string AutoriaDescricao = "Autoria";

        /// <summary>
        /// Every alteration type maps to the same system colour, so all kinds of alteration get an
        /// identical highlight.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<TipoAlteracao, System.Drawing.Color> _coresAlteracoes =
            new System.Collections.Generic.Dictionary<TipoAlteracao, System.Drawing.Color>
            {
                { TipoAlteracao.Inclusao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Citacao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Alteracao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Regulamantacao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Renumera, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Revogacao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Revigoracao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Prorrogacao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Relacao, System.Drawing.SystemColors.GradientActiveCaption },
                { TipoAlteracao.Ratifica, System.Drawing.SystemColors.GradientActiveCaption }
            };

        private readonly System.Windows.Forms.ToolStripMenuItem _operacoesHtmlGerar = new System.Windows.Forms.ToolStripMenuItem("Gerar HTML");
        private readonly System.Windows.Forms.ToolStripMenuItem _operacoesPdfGerar2 = new System.Windows.Forms.ToolStripMenuItem("Gerar PDF");
        private readonly System.Windows.Forms.ToolStripMenuItem _operacoesDocxGerar = new System.Windows.Forms.ToolStripMenuItem("Gerar DOCX");
        private System.Collections.Generic.List<TipoComposicaoSessaoModel> _composicoes = new System.Collections.Generic.List<TipoComposicaoSessaoModel>();
        private readonly BindingList<DocumentoDestinatarioViewModel> _destinatarios = new BindingList<DocumentoDestinatarioViewModel>();
        #endregion

        #region Constructors and Destructors

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // An exception from InitializeComponent whose message contains "redimensionamento" is
            // swallowed so construction continues; any other exception is rethrown unchanged.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                if (!e.Message.Contains("redimensionamento"))
                    throw;
            }

            AssuntoTextBox.Required = true;
            // Drop-downs are widened past their combo boxes by fixed pixel amounts so long entries
            // stay readable. For example, a 200-pixel SituacaoComboBox opens a 350-pixel list.
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;
            TipoComboBox.DropDownWidth = TipoComboBox.Size.Width + 150;
            FuncionarioResponsavelComboBox.DropDownWidth = FuncionarioResponsavelComboBox.Size.Width + 180;

            // Index 0 makes the alteration type start on its first entry instead of having no
            // selection.
            AlteracaoTipoComboBox.SelectedIndex = 0;

            // The toolbars keep the form's font family but take the size from the registry
            // settings.
            MateriasAcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            ArquivosAcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            AcoesArquivosToolSplitButton.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            CancelarButton.Click += CancelarClick;

            _acoesIncluirNovoModelo.Click += ArquivosIncluirNovoModeloMenuItemClick;
            _acoesIncluirNovoModelo2.Click += AcoesIncluirNovoModeloMenuItemClick;

            _alteracoesDocumentoEventHandler = AlteracoesAcoesDocumentoToolButtonClick;

            AutorIniciativaListaSource.DataSource = AutorIniciativaDescricao.Lista;

            // Captures the label's designer colour before anything changes it, keeping it in the
            // field.
            _PlanoClassificacaoForeColor = PlanoClassificacaoValorLabel.ForeColor;


            _operacoesHtmlGerar.Click += OperacoesHtmlGerarClick;
            _operacoesPdfGerar2.Click += OperacoesPdfGerar2Click;
            _operacoesDocxGerar.Click += OperacoesDocxGerarClick;
        }
        #endregion

        /// <summary>
        /// Runs when the author picker raises a selection and turns it into an authorship on
        /// Documento.
        /// </summary>
        private void AutorControl1OnAutorSelecionado(object sender, AutorSelecionadoEventArgs e)
        {
            try
            {
                AutorModel autor = e.Autor;

                // SingleOrDefault throws if two authorships share the author's Id; the catch below
                // routes that to Excecao.
                DocumentoAutorModel autoria = Documento.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);

                // A new author is added marked Incluir. An existing entry, for example one earlier
                // marked for deletion, is reset to Nenhuma so it is kept.
                if (autoria == null)
                {
                    autoria = new DocumentoAutorModel
                    {
                        Documento = Documento,
                        Autor = autor,
                        Acao = TipoAcao.Incluir
                    };

                    Documento.Autores.Add(autoria);
                }
                else
                {
                    autoria.Acao = TipoAcao.Nenhuma;
                }


                autoria.UsarApelido = autor.UsarApelido;
                // The order is the count of rows shown before the refresh below, so the author
                // goes last. With two authors listed, the new one gets Ordem 2.
                autoria.Ordem = AutoriaViewSource.Count;

                // Entries marked Excluir are left out, so a removed author only reappears after
                // being revived above.
                ListarAutorias(Documento.Autores.Where(w => w.Acao != Dados.TipoAcao.Excluir));
                // Removes the author from the picker so it cannot be chosen a second time.
                autorControl1.RemoverAutor(autor, true);
            }
            catch (Exception exception)
            {
                // A validation error is shown through Excecao; any other error goes on to the
                // program's error handler.
                if (!Excecao(exception)) throw;
            }
        }

        #region Public methods

        /// <summary>
        /// Session case: builds a SessaoDocumentoModel bound to the session and wires
        /// IncluirSessaoClick.
        /// </summary>
        public void Carregar(SessaoModel sessao, TipoDocumentoModel tipoDocumento)
        {
            _tipoDocumento = tipoDocumento;
            _sessao = sessao;

            Documento = new SessaoDocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Sessao = _sessao
            };

            Inicializar(false);

            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            AcoesTool.Items.Remove(AcoesSeparador2ToolItem);

            // When session documents carry no numbering of their own, the session's number, year
            // and date are copied to both the model and the fields.
            if (Configuracao2.SessoesDocumentosNaoTemNumero)
            {
                Documento.Numero = _sessao.Numero;
                Documento.Ano = _sessao.Ano;
                Documento.Data = _sessao.Data;

                NumeroTextBox.Text = _sessao.Numero.ToString();
                AnoTextBox.Text = _sessao.Ano.ToString();
                DataTextBox.Date = _sessao.Data;
            }

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                PreencherClassificacoes(_classificacoesLista);
            }

            OkButton.Text = "&Cadastrar";
            // Handlers are added with +=, so calling more than one Carregar on the same form would
            // attach several save handlers to OkButton.
            OkButton.Click += IncluirSessaoClick;
            CancelarButton.Text = "&Fechar";
        }

        /// <summary>
        /// Clears the tree, then adds one top-level node per classification with the model in Tag,
        /// so a chosen node leads back to its TipoModel. A null list throws at the foreach.
        /// </summary>
        private void PreencherClassificacoes(System.Collections.Generic.IEnumerable<TipoModel> classificacoesLista)
        {
            ClassificacaoDropDownSearchBoxEx.Nodes.Clear();
            foreach (var classificacaoModel in classificacoesLista)
            {
                var mainNode = this.ClassificacaoDropDownSearchBoxEx.Nodes.Add(classificacaoModel.Descricao);
                mainNode.Tag = classificacaoModel;
            }

        }

        /// <summary>
        /// Runs the base overload first, then sets the subject on both the model and the text box
        /// so they match.
        /// </summary>
        public virtual void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, string assunto, bool memoria = false)
        {
            Carregar(tipoDocumento, finalizar, memoria);

            Documento.Assunto = AssuntoTextBox.Text = assunto;
        }

        /// <summary>
        /// Same as the subject overload, plus the author is attached through Documento.AddAutor.
        /// </summary>
        public virtual void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, string assunto, AutorModel autor, bool memoria = false)
        {
            Carregar(tipoDocumento, finalizar, memoria);

            Documento.Assunto = AssuntoTextBox.Text = assunto;
            Documento.AddAutor(autor);
        }

        /// <summary>
        /// Central overload that the subject and protocol variants build on. The fields are
        /// assigned before Inicializar runs.
        /// </summary>
        public virtual void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, bool memoria = false)
        {
            _tipoDocumento = tipoDocumento;
            _memoria = memoria;

            if (_memoria)
            {
                // In memory mode the edit-file column is removed from the grid.
                ArquivosListaGridView.Columns.Remove(editarDataGridViewImageColumn);
            }

            _finalizar = finalizar;
            Documento = new DocumentoModel
            {
                TipoDocumento = _tipoDocumento
            };

            Inicializar(false);

            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            var tipo = ObterTipoModuloLista(_tipoDocumento);
            // OK is enabled if the user may include in the protocol module for the type's protocol
            // numbering, or in the module derived from the document type.
            OkButton.Enabled = Permissao.TemPermissaoInclusao(TipoModulo.ProtocolosLista, _tipoDocumento.TipoNumeracaoProtocolo) ||
                               Permissao.TemPermissaoInclusao(tipo, _tipoDocumento);
            
            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                PreencherClassificacoes(_classificacoesLista);
            }

            // Memory mode wires IncluirAlterarMemoriaClick and leaves the button captions alone.
            // Otherwise finalizar shows "Salvar", and the default shows "Cadastrar" and "Fechar".
            if (memoria)
            {
                OkButton.Click += IncluirAlterarMemoriaClick;
            }
            else
            {
                if (finalizar)
                {
                    OkButton.Text = "&Salvar";
                }
                else
                {
                    OkButton.Text = "&Cadastrar";
                    CancelarButton.Text = "&Fechar";
                }

                OkButton.Click += IncluirClick;
            }
        }

        /// <summary>
        /// Protocol case: always finalizing and never memory. The document and protocol are then
        /// linked both ways.
        /// </summary>
        public virtual void Carregar(ProtocoloModel protocolo, TipoDocumentoModel tipoDocumento)
        {
            Carregar(tipoDocumento, true, false);

            Documento.Protocolo = protocolo;

            protocolo.Documento = Documento;
        }

        /// <summary>
        /// Child of one parent. The stored parent is re-read through Session.Get, but the subject
        /// text comes from the argument passed in.
        /// </summary>
        public void Carregar(TipoDocumentoVinculoModel tipoDocumentoVinculo, TipoDocumentoModel tipoDocumento, DocumentoModel documentoPai, bool finalizar, bool memoria = false)
        {

            _finalizar = finalizar;
            _memoria = memoria;
            _tipoDocumentoVinculo = tipoDocumentoVinculo;
            _documentoPai = Session.Get(documentoPai);
            _tipoDocumento = tipoDocumento;

            var assunto = documentoPai.Assunto;
            try
            {
                // Strips the parent type's description from the start of the subject, up to the
                // last hyphen and its spaces. For example, with Pai "Projeto", "Projeto 12 -
                // Dispõe sobre X" becomes "Dispõe sobre X". With no match the text is unchanged,
                // and any exception keeps the original subject.
                assunto = Regex.Replace(documentoPai.Assunto, "^" + Regex.Escape(_tipoDocumentoVinculo.Dados.Pai.Descricao) + ".+-\\s*", string.Empty, RegexOptions.IgnoreCase);
            }
            catch
            {
            }

            // Memory mode keeps the $DOCUMENTO$ and $ASSUNTO$ placeholders. Otherwise they are
            // filled in: Filho "Parecer" with connector "ao" gives "Parecer ao <parent full
            // description> - Dispõe sobre X".
            var assuntoPadrao = memoria ?
                    _tipoDocumentoVinculo.Dados.Filho.Descricao + " " + tipoDocumentoVinculo.Dados.Pai.Conector + " $DOCUMENTO$ - $ASSUNTO$" :
                    _tipoDocumentoVinculo.Dados.Filho.Descricao + " " + tipoDocumentoVinculo.Dados.Pai.Conector + " " + documentoPai.DescricaoCompleta + " - " + assunto;


            Documento = new DocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Assunto = AssuntoTextBox.Text = assuntoPadrao
            };

            Inicializar(false);
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                PreencherClassificacoes(_classificacoesLista);
            }

            if (memoria)
            {
                OkButton.Click += IncluirVinculoMemoriaClick;
            }
            else
            {
                if (finalizar)
                {
                    OkButton.Text = "&Salvar";
                }
                else
                {
                    OkButton.Text = "&Cadastrar";
                    CancelarButton.Text = "&Fechar";
                }

                OkButton.Click += IncluirVinculoClick;
            }
        }

        /// <summary>
        /// Batch child of several parents. The subject always keeps the placeholders, and the whole
        /// collection is stored in _documentosPai.
        /// </summary>
        public void Carregar(TipoDocumentoVinculoModel tipoDocumentoVinculo, TipoDocumentoModel tipoDocumento,
            System.Collections.Generic.IEnumerable<DocumentoModel> documentosPai, bool finalizar)
        {
            _finalizar = finalizar;
            _tipoDocumentoVinculo = tipoDocumentoVinculo;
            _documentosPai = documentosPai;
            _tipoDocumento = tipoDocumento;
            // The number panel is hidden, so no number is typed on this form for the batch.
            NumeroPanel.Visible = false;

            Documento = new DocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Assunto = _tipoDocumentoVinculo.Dados.Filho.Descricao + " " + tipoDocumentoVinculo.Dados.Pai.Conector + " $DOCUMENTO$ - $ASSUNTO$"
            };

            // Removed with no Contains check, unlike the editing overload below.
            ArquivosListaGridView.Columns.Remove(editarDataGridViewImageColumn);

            AssuntoTextBox.Text = Documento.Assunto;

            Inicializar(false);
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                PreencherClassificacoes(_classificacoesLista);
            }

            if (finalizar)
            {
                OkButton.Text = "&Salvar";
            }
            else
            {
                OkButton.Text = "&Cadastrar";
                CancelarButton.Text = "&Fechar";
            }

            OkButton.Click += IncluirVinculoLoteClick;
        }

        /// <summary>
        /// Protocol child of one parent: finalizar is forced true and the parent's subject is
        /// copied verbatim. Unlike the single-parent overload, documentoPai is stored without
        /// Session.Get.
        /// </summary>
        public virtual void Carregar(ProtocoloModel protocolo, TipoDocumentoVinculoModel tipoDocumentoVinculo, TipoDocumentoModel tipoDocumento, DocumentoModel documentoPai)
        {
            _finalizar = true;
            _tipoDocumentoVinculo = tipoDocumentoVinculo;
            _documentoPai = documentoPai;
            _tipoDocumento = tipoDocumento;

            Documento = new DocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Protocolo = protocolo,
                Assunto = AssuntoTextBox.Text = documentoPai.Assunto
            };

            Inicializar(false);
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;
            // Links the protocol back to the new document, as the plain protocol overload does.
            protocolo.Documento = Documento;


            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                PreencherClassificacoes(_classificacoesLista);
            }

            OkButton.Text = "&Salvar";
            OkButton.Click += IncluirVinculoClick;
        }

        /// <summary>
        /// Editing path: the parent is stored before delegating, then the edit column is dropped.
        /// </summary>
        public void Carregar(DocumentoModel documento, DocumentoModel documentoPai, Permissao permissao = null)
        {
            _documentoParente = documentoPai;
            Carregar(documento, permissao);

            // Retira coluna de editar documentos.
            if (ArquivosListaGridView.Columns.Contains(editarDataGridViewImageColumn))
            {
                ArquivosListaGridView.Columns.Remove(editarDataGridViewImageColumn);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the stored numbering into the form, leaving each box untouched when its value is
        /// unset.
        /// </summary>
        private void CarregarNumeracoes()
        {
            // The complement is appended directly: number 15 with complement "A" shows "15A".
            if (Documento.Numero > 0)
            {
                NumeroTextBox.Text = Documento.Numero + Documento.Complemento.ToString();
            }

            // A saved document shows its year even when its number is 0.
            if (Documento.Id > 0 || Documento.Numero > 0)
            {
                AnoTextBox.Text = Documento.Ano.ToString();
            }

            var data = Documento.Data;
            // Only dates later than the smallest SQL Server datetime are shown, so a default
            // DateTime leaves the date box empty.
            if (data > SqlDateTime.MinValue.Value)
            {
                DataTextBox.Date = Documento.Data;
            }

            // Process number and year are nullable and filled independently, so one can be shown
            // without the other.
            if (Documento.TemProcesso)
            {
                if (Documento.Processo.Numero != null)
                {
                    ProcessoNumeroTextBox.Text = Documento.Processo.Numero + Documento.Processo.Complemento.ToString();
                }

                if (Documento.Processo.Ano != null)
                {
                    ProcessoAnoTextBox.Text = Documento.Processo.Ano.ToString();
                }
            }

            // Additional numbering is only shown when the document type defines one, and each
            // nullable part is checked on its own.
            if (_tipoDocumento.TipoNumeracaoAdicional != null)
            {
                if (Documento.NumeroAdicional != null)
                {
                    AdicionalNumeroTextBox.Text = Documento.NumeroAdicional + Documento.ComplementoAdicional.ToString();
                }
                if (Documento.AnoAdicional != null)
                {
                    AdicionalAnoTextBox.Text = Documento.AnoAdicional.Value.ToString();
                }
                if (Documento.DataAdicional != null)
                {
                    AdicionalDataTextBox.Date = Documento.DataAdicional.Value;
                }
            }

        }

        #endregion
    }
}
