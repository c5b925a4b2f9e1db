/*
 * Lists document packages fetched from a remote service and turns a chosen package into local
 * document records. Listar fills the upper grid; moving to a package loads its documents once and
 * shows each followed by its linked documents in the lower grid, and moving to a document rebuilds
 * a toolbar with one button per file, which downloads and opens it. Receiving works on the
 * package's Documentos list, which is filled only when that package became current. Receber saves
 * each document with its authors, downloaded files, protocol and links, then posts the new
 * protocol numbers back to the service.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Cydebex.Siscam.Dados.Transfers;
using NHibernate;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views.Pacotes
{
    public class ListarView : BaseView
    {
        /// <summary>
        /// HTTP client from the service locator used for every package endpoint; file downloads in
        /// BaixarArquivo use a separate HttpClient instead.
        /// </summary>
        private readonly ServicosHttpClient _cliente;

        private IContainer components;
        private FonteDados PacotesViewSource;
        private Panel panel1;
        private DataGridView ListaGridView;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataPacoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDocumentosDataGridViewTextBoxColumn;
        private ToolStrip AcoesTool;
        private ToolStripButton ReceberToolStripButton;
        private TabControl tabControl1;
        private TabPage DocumentosTabPage;
        private ToolStrip AcoesDocumentosToolStrip;
        private DataGridView DocumentosDataGridView;
        private FonteDados PacoteDocumentosViewSource;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ementaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private ToolStripButton AcoesToolPesquisarButton;
        private ToolStripSeparator toolStripSeparator1;

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            // The action toolbar font follows the size saved in RegistroConfiguracoes, keeping the
            // current family.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            _cliente = serviceLocator.Get<ServicosHttpClient>();
        }

        public override void Carregar()
        {
            base.Carregar();
            Listar();
        }

        /// <summary>
        /// The document source is cleared before the packages are rebound, so the lower grid never
        /// shows documents of a package that is no longer listed.
        /// </summary>
        protected virtual void Listar()
        {
            PacoteDocumentosViewSource.DataSource = null;
            PacotesViewSource.DataSource = null;
            PacotesViewSource.DataSource = _cliente.Get<List<PacoteTransfer>>("Pacotes/ObterPacotes");
        }

        /// <summary>
        /// Runs on every position change of the package source, including when it is emptied by
        /// Listar.
        /// </summary>
        private void PacotesViewSourceChanged(object sender, EventArgs e)
        {
            var pacoteCorrente = PacotesViewSource.Current as PacoteTransfer;
            if (pacoteCorrente==null)
            {
                PacoteDocumentosViewSource.DataSource = null;
                return;
            }

            // Documents are loaded only the first time a package becomes current and are then kept
            // on the PacoteTransfer itself, so later visits and Receber reuse the same objects.
            if (pacoteCorrente.Documentos == null)
                pacoteCorrente.Documentos = _cliente.Get<PacoteTransfer>("Pacotes/ObterPacote?id=" + pacoteCorrente.Id).Documentos;

            PacoteDocumentosViewSource.DataSource = null;
            // Flattens the tree into one list: documents A (links A1, A2) and B (no links) become
            // A, A1, A2, B. A null Vinculos on a top-level document is replaced by an empty list
            // here, so Receber can iterate it safely.
            PacoteDocumentosViewSource.DataSource = pacoteCorrente.Documentos
                .SelectMany(sm=>
                    {
                        if (sm.Vinculos==null) sm.Vinculos = new List<PacoteDocumentoTransfer>();

                        return new [] {sm}.Concat(sm.Vinculos);
                    }).ToList();
        }

        private void PacoteDocumentosViewSourceChanged(object sender, EventArgs e)
        {
            // Buttons from the previous document are removed first; a document with null Arquivos,
            // or no current row, leaves the toolbar empty.
            AcoesDocumentosToolStrip.Items.Clear();

            var documento = PacoteDocumentosViewSource.Current as PacoteDocumentoTransfer;
            if (documento?.Arquivos!=null)
            {
                var posicao = 0;
                foreach (var arquivo in documento.Arquivos)
                {
                    // Each button carries its file in Tag for the click handler and gets a name
                    // indexed by position, such as Arquivo0 and Arquivo1.
                    var item = new ToolStripButtonEx(Servicos.ArquivoService.ObterIcone(arquivo.Extensao, 32))
                    {
                        ToolTipText = arquivo.Descricao,
                        Name = "Arquivo" + posicao++,
                        Tag = arquivo
                    };
                    item.Click += AcoesAbrirArquivoToolButtonClick;

                    AcoesDocumentosToolStrip.Items.Add(item);
                }
            }
        }

        private void AcoesAbrirArquivoToolButtonClick(object sender, EventArgs e)
        {
            var arquivo = (PacoteArquivoTransfer) ((ToolStripButtonEx)sender).Tag;
            // The downloaded temporary file is handed to the shell, which opens it with the
            // program associated with its extension.
            Process.Start(BaixarArquivo(arquivo));
        }

        /// <summary>
        /// Downloads synchronously by blocking on the async calls, throws HttpRequestException on a
        /// non-success status, and returns the path of a new temporary file with the file's
        /// extension.
        /// </summary>
        private static string BaixarArquivo(PacoteArquivoTransfer arquivo)
        {
            var cliente = new HttpClient();
            var resultado =  cliente.GetAsync(arquivo.Endereco).Result;
            resultado.EnsureSuccessStatusCode();

            using (var stream = resultado.Content.ReadAsStreamAsync().Result)
            {
                var arquivoTemporario = ArquivoService.CriarArquivoTemporario(arquivo.Extensao);

                // FileMode.Create overwrites the temporary file if it already exists.
                using (var arquivoFisico = File.Open(arquivoTemporario, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    stream.CopyTo(arquivoFisico);
                    arquivoFisico.Close();
                }

                return arquivoTemporario;
            }
        }

        private void ReceberToolStripButtonClick(object sender, EventArgs e)
        {
            var pacoteCorrente = PacotesViewSource.Current as PacoteTransfer;
            if (pacoteCorrente == null)
                return;

            // This is the flattened list built in PacotesViewSourceChanged, so the checks below
            // also cover linked documents.
            var documentos = PacoteDocumentosViewSource.DataSource as List<PacoteDocumentoTransfer>;

            if (documentos == null)
                throw new Exception("Não é possível receber um pacote sem documentos!");

            // Any document or linked document without files blocks receiving before the user is
            // asked to confirm.
            if (documentos.Any(d => d.Arquivos.None())) 
                throw new Exception("Não é possível receber um pacote pois há documentos sem arquivos!");

            if (MessageBox.Show(ParentForm, "Tem certeza que deseja receber este pacote?", @"Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (Receber(pacoteCorrente))
            {
                ServiceLocator.Get<NotifyIcon>().ShowBalloonTip(0, string.Empty, "Pacote \"" + pacoteCorrente.Nome + "\" recebido com êxito.", ToolTipIcon.Info);
                Listar();
            }
        }
        
        /// <summary>
        /// Every document, author, subtype and link saved below is written through the repositories
        /// inside this one call.
        /// </summary>
        [TransacaoAspect]
        private bool Receber(PacoteTransfer pacote)
        {
            var documentoService = ServiceLocator.Get<DocumentoService>();

            var documentosCriados = new List<Tuple<PacoteDocumentoTransfer, DocumentoModel>>();

            foreach (var pacoteDocumento in pacote.Documentos)
            {
                // Top-level documents always get a protocol, because their protocol numbers are
                // reported back to the service below; linked documents get one only when their
                // type asks for automatic protocol.
                var documento = CriarDocumento(pacoteDocumento, true);
                
                documentoService.Salvar(documento);

                //Vinculos

                foreach (var pacoteDocumentoVinculo in pacoteDocumento.Vinculos)
                {
                    var documentoVinculo = CriarDocumento(pacoteDocumentoVinculo);
                    
                    documentoService.Salvar(documentoVinculo);

                    // Each linked document is saved as the child of the top-level document it came
                    // with.
                    var vinculo = new DocumentoVinculoModel
                    {
                        Filho = documentoVinculo,
                        Pai = documento,
                        Tipo = 1,
                        TipoDocumentoVinculo = Configuracao2.TipoDocumentoVinculoNormal
                    };

                    Repositorio<DocumentoVinculoModel>().Salvar(vinculo);             
                }
                
                documentosCriados.Add(new Tuple<PacoteDocumentoTransfer,DocumentoModel>(pacoteDocumento, documento));
            }

            // Builds form fields for the service: Id, then five fields per top-level document
            // indexed from zero. Two documents give Id plus Protocolos[0].Documento through
            // Protocolos[1].Data, eleven fields in all. Documento carries the package document Id,
            // not the local one.
            var parametros = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Id", pacote.Id.ToString())
            };

            var posicao = 0;
            foreach (var d in documentosCriados)
            {
                parametros.Add(new KeyValuePair<string, string>(string.Format("Protocolos[{0}].Documento", posicao), d.Item1.Id.ToString()));
                parametros.Add(new KeyValuePair<string, string>(string.Format("Protocolos[{0}].Numero", posicao), d.Item2.Protocolo.Numero.ToString()));
                parametros.Add(new KeyValuePair<string, string>(string.Format("Protocolos[{0}].Ano", posicao), d.Item2.Protocolo.Ano.ToString()));
                // Hora holds only the time of day on a fixed date, so it is sent with the same
                // full date-time format as Data.
                parametros.Add(new KeyValuePair<string, string>(string.Format("Protocolos[{0}].Hora", posicao), d.Item2.Protocolo.Hora.ToString("yyyy-MM-dd HH:mm:ss")));
                parametros.Add(new KeyValuePair<string, string>(string.Format("Protocolos[{0}].Data", posicao), d.Item2.Protocolo.Data.ToString("yyyy-MM-dd HH:mm:ss")));
                posicao++;
            }

            // A reply whose StatusOk is false becomes an exception carrying the service message.
            var resultado = _cliente.Post<ResultTransfer>("Pacotes/PacoteRecebido", new FormUrlEncodedContent(parametros));
            if (!resultado.StatusOk)
                throw new Exception(resultado.Mensagem);

            return false;
        }

        /// <summary>
        /// Builds an unsaved DocumentoModel from a package document; the caller saves it, which
        /// triggers the before-save events registered here. Each file is downloaded again into a
        /// temporary path that becomes the stored Caminho.
        /// </summary>
        private DocumentoModel CriarDocumento(PacoteDocumentoTransfer pacoteDocumento, bool forcarProtocolo = false)
        {
            //Obter tipo do documento
            var tipoDocumento = Repositorio<TipoDocumentoModel>().Carregar(Configuracao2.ServicosConfiguracao.GetTipoDocumentoDestinoOuPadrao(pacoteDocumento.IdTipoDocumento));

            var documento = new DocumentoModel(tipoDocumento, DateTime.Now)
            {
                Assunto = pacoteDocumento.Ementa
            };

            //Adicionar Autores
            foreach (var a in pacoteDocumento.Autores)
                documento.AddAutor(GetAutor(a));

            //Adicionar Arquivos
            foreach (var a in pacoteDocumento.Arquivos)
                documento.Arquivos.Add(new ArquivoDocumentoModel
                {
                    Documento = documento,
                    Caminho = BaixarArquivo(a),
                    Data = a.Data,
                    Descricao = a.Descricao,
                    Extensao = a.Extensao,
                    Tamanho = a.Tamanho
                });

            // When the configuration asks for it, a reception reference keeps the package document
            // Id and description.
            if (Configuracao2.ServicosConfiguracao.DeveReferenciar(documento))
            {
                documento.Referencias.Add(new DocumentoReferenciaModel(DocumentoReferenciaTipo.Recebimento, DocumentoReferenciaTipoReferencia.Documento) { Referencia = pacoteDocumento.Id, Descricao = pacoteDocumento.Descricao, Documento = documento });
            }

            if (forcarProtocolo || documento.TipoDocumento.Flags.ProtocoloAutomatico)
            {
                var agora = DateTime.Now;
                // Hora adds the current time of day to the earliest SQL Server datetime, so only
                // the time part is meaningful while staying inside that type's range.
                documento.Protocolo = new ProtocoloModel {
                    Ano = agora.Year,
                    Data = agora.Date,
                    Hora = SqlDateTime.MinValue.Value + agora.TimeOfDay,
                    Documento = documento
                };

                // The protocol numbering lock event is added before the automatic protocol
                // numbering event.
                documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());
            }

            //Se o tipo de documento for o padrão, forçar numeração automática e definir subtipo, número, data e ano
            if (tipoDocumento.Id == Configuracao2.ServicosConfiguracao.TipoDocumentoPadrao)
            {
                // For the default type the package's type description becomes the subtype, and its
                // number, year and date go to the additional fields while automatic numbering
                // assigns the main number.
                documento.SubTipo = GetSubTipoDocumento(tipoDocumento, pacoteDocumento.TipoDocumentoDescricao);
                documento.NumeroAdicional = pacoteDocumento.Numero;
                documento.AnoAdicional = pacoteDocumento.Ano;
                documento.DataAdicional = pacoteDocumento.DataDocumento.Date;
                documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoLockServiceEvento>());
                documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoAutomaticaServiceEvento>());
            }
            else
            {
                // For any other type the package's number, year and date are kept as the
                // document's own.
                documento.Numero = pacoteDocumento.Numero;
                documento.Ano = pacoteDocumento.Ano;
                documento.Data = pacoteDocumento.DataDocumento;

                // A subtype is created or reused only when the package document has one.
                if (pacoteDocumento.IdSubTipo>0)
                    documento.SubTipo = GetSubTipoDocumento(tipoDocumento, pacoteDocumento.SubTipoDescricao);
            }

            // Added last, after any protocol and numbering events.
            documento.AdicionarAntesSalvarEvento(new RenomearDocumentoServiceEvento(Configuracao2));

            return documento;
        }

        private AutorModel GetAutor(AutorTransfer autor)
        {
            //Obter autor (verificar se já existe)
            var autorRepositorio = Repositorio<AutorModel>();
            // An existing author matches on the same TipoAutor and on either the same name or the
            // same nickname; the first match is reused.
            var autorModelo = autorRepositorio.Consultar().Where(w => w.TipoAutor == autor.TipoAutor)
                .FirstOrDefault(f => f.Nome == autor.Nome || f.Apelido == autor.Apelido);
            if (autorModelo != null) 
                return autorModelo;


            //Criar autor
            switch (autor.TipoAutor)
            {
                case TipoAutor.Funcionario:
                    var f = new FuncionarioModel { TipoAutor = autor.TipoAutor, Nome = autor.Nome, Apelido = autor.Apelido, UsarApelido = autor.UsarApelido};
                    Repositorio<FuncionarioModel>().Salvar(f);
                    autorModelo = f;
                    break;
                case TipoAutor.Correspondente:
                    var c = new CorrespondenteModel { TipoAutor = autor.TipoAutor, Nome = autor.Nome, Apelido = autor.Apelido, UsarApelido = autor.UsarApelido};
                    Repositorio<CorrespondenteModel>().Salvar(c);
                    autorModelo = c;
                    break;
                case TipoAutor.Prefeito:
                case TipoAutor.Vereador:
                case TipoAutor.Vereador3I:
                    // New politicians are saved with the party whose Sigla is S/P; Single throws
                    // unless exactly one such party exists.
                    var p = new PoliticoModel(autor.TipoAutor, autor.Nome) { Apelido = autor.Apelido, UsarApelido = autor.UsarApelido, Partido = Repositorio<PartidoModel>().Consultar().Single(d => d.Sigla == "S/P") };
                    Repositorio<PoliticoModel>().Salvar(p);
                    autorModelo = p;
                    break;
                default:
                    // Any other author kind is saved as a plain AutorModel.
                    autorModelo = new AutorModel(autor.TipoAutor, autor.Nome) { Apelido = autor.Apelido, UsarApelido = autor.UsarApelido };
                    autorRepositorio.Salvar(autorModelo);
                    break;
            }

            return autorModelo;
        }

        private SubTipoDocumentoModel GetSubTipoDocumento(TipoDocumentoModel tipoDocumento, string descricao)
        {
            // Takes an upgrade lock on the document type row before the lookup, so two receivers
            // cannot both miss the subtype and insert it twice.
            Session.Lock(tipoDocumento, LockMode.Upgrade);

            var subTipoDocumentoService = Repositorio<SubTipoDocumentoModel>();

            // SingleOrDefault throws if more than one subtype of this type already has the same
            // description.
            var subTipoDocumento = subTipoDocumentoService.Consultar().SingleOrDefault(f => f.TipoDocumento == tipoDocumento && f.Descricao == descricao);
            if (subTipoDocumento != null)
                return subTipoDocumento;

            subTipoDocumento = new SubTipoDocumentoModel(tipoDocumento, descricao);
            subTipoDocumentoService.Salvar(subTipoDocumento);

            return subTipoDocumento;
        }

        private void DocumentosDataGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1 and are not styled.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            if (PacoteDocumentosViewSource.DataSource == null)
                return;

            var vinculo = DocumentosDataGridView.Rows[e.RowIndex].DataBoundItem as PacoteDocumentoTransfer;
            if (vinculo == null)
                return;

            // Only linked documents can still have a null Vinculos here, since every top-level one
            // got an empty list in PacotesViewSourceChanged, so linked rows are painted light
            // blue.
            if (vinculo.Vinculos == null)
                DocumentosDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.LightSkyBlue;
        }

        private void AcoesToolPesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The two FonteDados sources drive the master and detail grids; their PositionChanged
        /// events are wired to the handlers above, and both grids are read-only with fixed columns.
        /// </summary>
        private void InitializeComponent()
        {
            var ementaCellStyle = new DataGridViewCellStyle();
            var autoriaCellStyle = new DataGridViewCellStyle();
            this.PacotesViewSource = new FonteDados();
            this.panel1 = new Panel();
            this.ListaGridView = new DataGridView();
            this.nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataPacoteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.totalDocumentosDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.AcoesTool = new ToolStrip();
            this.AcoesToolPesquisarButton = new ToolStripButton();
            this.ReceberToolStripButton = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.DocumentosTabPage = new TabPage();
            this.DocumentosDataGridView = new DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataDocumentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.ementaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.autoriaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.PacoteDocumentosViewSource = new FonteDados();
            this.AcoesDocumentosToolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            ((ISupportInitialize)this.PacotesViewSource).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.ListaGridView).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.DocumentosTabPage.SuspendLayout();
            ((ISupportInitialize)this.DocumentosDataGridView).BeginInit();
            ((ISupportInitialize)this.PacoteDocumentosViewSource).BeginInit();
            this.SuspendLayout();
            // 
            // PacotesViewSource
            // 
            this.PacotesViewSource.AllowNew = false;
            this.PacotesViewSource.DataSource = typeof(PacoteTransfer);
            this.PacotesViewSource.PositionChanged += this.PacotesViewSourceChanged;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ListaGridView);
            this.panel1.Controls.Add(this.AcoesTool);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(950, 220);
            this.panel1.TabIndex = 8;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.nomeDataGridViewTextBoxColumn,
                this.dataPacoteDataGridViewTextBoxColumn,
                this.totalDocumentosDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.PacotesViewSource;
            this.ListaGridView.Dock = DockStyle.Fill;
            this.ListaGridView.Location = new Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.ReadOnly = true;
            this.ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            this.ListaGridView.Size = new Size(913, 220);
            this.ListaGridView.TabIndex = 7;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataPacoteDataGridViewTextBoxColumn
            // 
            this.dataPacoteDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataPacoteDataGridViewTextBoxColumn.DataPropertyName = "DataPacote";
            this.dataPacoteDataGridViewTextBoxColumn.HeaderText = "Data de Envio";
            this.dataPacoteDataGridViewTextBoxColumn.Name = "dataPacoteDataGridViewTextBoxColumn";
            this.dataPacoteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDocumentosDataGridViewTextBoxColumn
            // 
            this.totalDocumentosDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.totalDocumentosDataGridViewTextBoxColumn.DataPropertyName = "TotalDocumentos";
            this.totalDocumentosDataGridViewTextBoxColumn.HeaderText = "Documentos";
            this.totalDocumentosDataGridViewTextBoxColumn.Name = "totalDocumentosDataGridViewTextBoxColumn";
            this.totalDocumentosDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalDocumentosDataGridViewTextBoxColumn.Width = 92;
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = DockStyle.Right;
            this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[] {
                this.AcoesToolPesquisarButton,
                this.toolStripSeparator1,
                this.ReceberToolStripButton});
            this.AcoesTool.Location = new Point(913, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new Size(37, 220);
            this.AcoesTool.TabIndex = 8;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesToolPesquisarButton
            // 
            this.AcoesToolPesquisarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesToolPesquisarButton.Image = Resources.IconePesquisa;
            this.AcoesToolPesquisarButton.ImageTransparentColor = Color.Magenta;
            this.AcoesToolPesquisarButton.Name = "AcoesToolPesquisarButton";
            this.AcoesToolPesquisarButton.Size = new Size(34, 36);
            this.AcoesToolPesquisarButton.Text = "Pesquisar";
            this.AcoesToolPesquisarButton.Click += this.AcoesToolPesquisarButtonClick;
            // 
            // ReceberToolStripButton
            // 
            this.ReceberToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReceberToolStripButton.Image = Resources.IconeSetaBaixo;
            this.ReceberToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReceberToolStripButton.Name = "ReceberToolStripButton";
            this.ReceberToolStripButton.Size = new Size(34, 36);
            this.ReceberToolStripButton.Text = "Receber";
            this.ReceberToolStripButton.Click += this.ReceberToolStripButtonClick;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.DocumentosTabPage);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 220);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(950, 330);
            this.tabControl1.TabIndex = 9;
            // 
            // DocumentosTabPage
            // 
            this.DocumentosTabPage.Controls.Add(this.DocumentosDataGridView);
            this.DocumentosTabPage.Controls.Add(this.AcoesDocumentosToolStrip);
            this.DocumentosTabPage.Location = new Point(4, 22);
            this.DocumentosTabPage.Name = "DocumentosTabPage";
            this.DocumentosTabPage.Padding = new Padding(3);
            this.DocumentosTabPage.Size = new Size(942, 304);
            this.DocumentosTabPage.TabIndex = 0;
            this.DocumentosTabPage.Text = "Documentos";
            this.DocumentosTabPage.UseVisualStyleBackColor = true;
            // 
            // DocumentosDataGridView
            // 
            this.DocumentosDataGridView.AllowUserToAddRows = false;
            this.DocumentosDataGridView.AllowUserToDeleteRows = false;
            this.DocumentosDataGridView.AutoGenerateColumns = false;
            this.DocumentosDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.DocumentosDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DocumentosDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.descricaoDataGridViewTextBoxColumn,
                this.dataDocumentoDataGridViewTextBoxColumn,
                this.ementaDataGridViewTextBoxColumn,
                this.autoriaDataGridViewTextBoxColumn});
            this.DocumentosDataGridView.DataSource = this.PacoteDocumentosViewSource;
            this.DocumentosDataGridView.Dock = DockStyle.Fill;
            this.DocumentosDataGridView.Location = new Point(3, 3);
            this.DocumentosDataGridView.Name = "DocumentosDataGridView";
            this.DocumentosDataGridView.ReadOnly = true;
            this.DocumentosDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DocumentosDataGridView.Size = new Size(910, 298);
            this.DocumentosDataGridView.TabIndex = 10;
            this.DocumentosDataGridView.CellFormatting += this.DocumentosDataGridViewCellFormatting;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 87;
            // 
            // dataDocumentoDataGridViewTextBoxColumn
            // 
            this.dataDocumentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDocumentoDataGridViewTextBoxColumn.DataPropertyName = "DataDocumento";
            this.dataDocumentoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDocumentoDataGridViewTextBoxColumn.Name = "dataDocumentoDataGridViewTextBoxColumn";
            this.dataDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDocumentoDataGridViewTextBoxColumn.Width = 55;
            // 
            // ementaDataGridViewTextBoxColumn
            // 
            this.ementaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ementaDataGridViewTextBoxColumn.DataPropertyName = "Ementa";
            ementaCellStyle.WrapMode = DataGridViewTriState.True;
            this.ementaDataGridViewTextBoxColumn.DefaultCellStyle = ementaCellStyle;
            this.ementaDataGridViewTextBoxColumn.HeaderText = "Assunto";
            this.ementaDataGridViewTextBoxColumn.Name = "ementaDataGridViewTextBoxColumn";
            this.ementaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autoriaDataGridViewTextBoxColumn
            // 
            this.autoriaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            autoriaCellStyle.WrapMode = DataGridViewTriState.True;
            this.autoriaDataGridViewTextBoxColumn.DefaultCellStyle = autoriaCellStyle;
            this.autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            this.autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            this.autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoriaDataGridViewTextBoxColumn.Width = 65;
            // 
            // PacoteDocumentosViewSource
            // 
            this.PacoteDocumentosViewSource.AllowNew = false;
            this.PacoteDocumentosViewSource.DataSource = typeof(PacoteDocumentoTransfer);
            this.PacoteDocumentosViewSource.PositionChanged += this.PacoteDocumentosViewSourceChanged;
            // 
            // AcoesDocumentosToolStrip
            // 
            this.AcoesDocumentosToolStrip.Dock = DockStyle.Right;
            this.AcoesDocumentosToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesDocumentosToolStrip.ImageScalingSize = new Size(32, 32);
            this.AcoesDocumentosToolStrip.Location = new Point(913, 3);
            this.AcoesDocumentosToolStrip.Name = "AcoesDocumentosToolStrip";
            this.AcoesDocumentosToolStrip.Size = new Size(26, 298);
            this.AcoesDocumentosToolStrip.TabIndex = 9;
            this.AcoesDocumentosToolStrip.TabStop = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(34, 6);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new Size(950, 550);
            this.Name = "ListarView";
            this.Size = new Size(950, 550);
            ((ISupportInitialize)this.PacotesViewSource).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.ListaGridView).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.DocumentosTabPage.ResumeLayout(false);
            this.DocumentosTabPage.PerformLayout();
            ((ISupportInitialize)this.DocumentosDataGridView).EndInit();
            ((ISupportInitialize)this.PacoteDocumentosViewSource).EndInit();
            this.ResumeLayout(false);
        }
    }
}
