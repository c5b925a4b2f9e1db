/*
 * Base user control for the application's screens: it deletes grid rows, pages queries, keeps one
 * window per module and entity, opens type editors and builds printed reports. Open windows are
 * kept in _forms, keyed by module and then by entity Id, with key 0 for windows not tied to an
 * entity. The FormularioAberto and ObterForm/ObterNovoForm pairs both read that map, and a form's
 * FormClosed handler removes its entry. Reports run on a separate STA thread through GerarThread.
 * GerarRelatorio then applies header formulas, the caller's data, an audit record and page
 * margins, in that order, before showing the preview.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Relatorios.Transfers;
using PageMargins = CrystalDecisions.Shared.PageMargins;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class BaseView : UserControl
    {
        #region Metodos

        /// <summary>
        /// Returns false without touching the database when the user declines the confirmation;
        /// otherwise it returns whatever DoWork reports for the batch.
        /// </summary>
        protected bool ExcluirEntidades<T>(DataGridView dataGridView, Action<T> action) where T : class, IEntidade
        {
            // The count of this list is used both in the confirmation prompt and in the progress
            // text, so both show the same number.
            var entidadesSelecionadas = ObterLinhas<T>(dataGridView, true);
            if (!ConfirmarExclusao(entidadesSelecionadas.Count))
                return false;

            return DoWork(
                string.Format("Excluindo {0} Itens...", entidadesSelecionadas.Count),
                entidadesSelecionadas,
                (entidade, i) =>
                {
                    // Each entity gets its own unit of work, so every deletion is saved on its own
                    // rather than in one shared batch.
                    using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                    {
                        action(entidade);
                        // The callback runs on the grid's instance first. Evicting that instance
                        // makes the following Get load the stored row, not the cached object, so
                        // Excluir receives a session-attached entity.
                        Session.Evict(entidade);
                        var entidadeDb = Session.Get<T>(entidade.Id);
                        Excluir(entidadeDb);
                        unidadeTrabalho.Salvar();
                    }
                });
        }

        protected int Paginacao(ICriteria criterios, BindingSource source)
        {
            // The criteria are cloned before the count projection is set, so the caller's criteria
            // keep their original result shape for the page query that follows.
            var registrosCount =
                ((ICriteria) criterios.Clone())
                    .SetProjection(Projections.CountDistinct("Id"))
                    .UniqueResult<int>();

            // Example: if PaginacaoRegistros is 20 and there are 45 distinct Ids, Ceiling(2.25)
            // gives 3 pages.
            var paginas = (int) Math.Ceiling((double) registrosCount/RegistroConfiguracoes.PaginacaoRegistros);
            // With zero records the division gives 0, so one page is forced and the pager still
            // offers an entry.
            if (paginas <= 0)
            {
                paginas = 1;
            }

            var paginasArray = new int[paginas];
            for (var i = 0; i < paginas; i++)
            {
                // Each item holds the first-row offset of its page. For 3 pages of 20 the items
                // are 0, 20 and 40, ready to be used as a result offset.
                paginasArray[i] = i*RegistroConfiguracoes.PaginacaoRegistros;
            }

            source.DataSource = paginasArray;

            // The total returned is the distinct-Id count, not the number of pages.
            return registrosCount;
        }

        protected void FecharFormulario(TipoModulo modulo, IEntidade entidade)
        {
            // Nothing is closed when the module has never had a window registered.
            if(!_forms.ContainsKey(modulo))
                return;
            if (_forms[modulo].ContainsKey(entidade.Id))
            {
                _forms[modulo][entidade.Id].Close();
            }
        }

        /// <summary>
        /// Checks the entity-less window of a module (key 0). When it is still alive, the window is
        /// restored from minimized and brought to front, and true tells the caller not to open
        /// another.
        /// </summary>
        protected bool FormularioAberto(TipoModulo modulo)
        {
            if (!_forms.ContainsKey(modulo))
            {
                // The per-module map is created on first use, so later lookups on _forms[modulo]
                // cannot throw.
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(0) && !_forms[modulo][0].IsDisposed)
            {
                var form = _forms[modulo][0];
                if (form.WindowState == FormWindowState.Minimized)
                {
                    form.WindowState = FormWindowState.Normal;
                }
                form.Activate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as the overload above, but keyed by entity Id, so each entity can have its own
        /// window per module.
        /// </summary>
        protected bool FormularioAberto(TipoModulo modulo, IEntidade entidade)
        {
            if (!_forms.ContainsKey(modulo))
            {
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(entidade.Id) && !_forms[modulo][entidade.Id].IsDisposed)
            {
                var form = _forms[modulo][entidade.Id];
                if (form.WindowState == FormWindowState.Minimized)
                {
                    form.WindowState = FormWindowState.Normal;
                }
                form.Activate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the registered key-0 window when there is one. Otherwise it builds a new one
        /// that shares this view's ServiceLocator and registers it. The 'as' cast returns null when
        /// a form of a different view type is stored under that key.
        /// </summary>
        protected Formulario<T> ObterForm<T>(TipoModulo modulo, string titulo) where T : BaseView
        {
            if (!_forms.ContainsKey(modulo))
            {
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(0))
            {
                return _forms[modulo][0] as Formulario<T>;
            }

            var frm = new Formulario<T>(ServiceLocator, modulo) {Text = titulo};
            // Removing the entry on close lets the next call create a fresh form instead of
            // returning a closed one.
            frm.FormClosed += (sender, args) => { _forms[modulo].Remove(0); };
            _forms[modulo].Add(0, frm);
            return frm;
        }

        /// <summary>
        /// Per-entity version of ObterForm; the entity's Id is the key, both when registering and
        /// when removing on close.
        /// </summary>
        protected Formulario<T> ObterForm<T>(TipoModulo modulo, string titulo, IEntidade entidade) where T : BaseView
        {
            if (!_forms.ContainsKey(modulo))
            {
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(entidade.Id))
            {
                return _forms[modulo][entidade.Id] as Formulario<T>;
            }

            var frm = new Formulario<T>(ServiceLocator, modulo) { Text = titulo };
            frm.FormClosed += (sender, args) => { _forms[modulo].Remove(entidade.Id); };
            _forms[modulo].Add(entidade.Id, frm);
            return frm;
        }

        /// <summary>
        /// Unlike ObterForm, the new form gets its own service scope, so its session and services
        /// are separate from this view's.
        /// </summary>
        public Formulario<T> ObterNovoForm<T>(TipoModulo modulo, string titulo) where T : BaseView
        {
            if (!_forms.ContainsKey(modulo))
            {
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(0))
            {
                return _forms[modulo][0] as Formulario<T>;
            }

            var ioc = ServiceLocator.CreateScope();
            var frm = new Formulario<T>(ioc, modulo) { Text = titulo };
            frm.FormClosed += (sender, args) => { _forms[modulo].Remove(0); };
            // The scope lives exactly as long as the form and is released when the form is
            // disposed, not when it is closed.
            frm.Disposed +=
                (sender, args) =>
                {
                    if (ioc != null)
                        ioc.Dispose();
                };
            _forms[modulo].Add(0, frm);
            return frm;
        }

        /// <summary>
        /// Per-entity version of ObterNovoForm, with a private scope bound to the form's lifetime.
        /// </summary>
        protected Formulario<T> ObterNovoForm<T>(TipoModulo modulo, string titulo, IEntidade entidade)
            where T : BaseView
        {
            if (!_forms.ContainsKey(modulo))
            {
                _forms.Add(modulo, new Dictionary<long, Form>());
            }

            if (_forms[modulo].ContainsKey(entidade.Id))
            {
                return _forms[modulo][entidade.Id] as Formulario<T>;
            }

            var ioc = ServiceLocator.CreateScope();
            var frm = new Formulario<T>(ioc, modulo){Text = titulo};
            frm.FormClosed += (sender, args) => { _forms[modulo].Remove(entidade.Id); };
            frm.Disposed +=
                (sender, args) =>
                {
                    if (ioc!=null)
                        ioc.Dispose();
                };
            _forms[modulo].Add(entidade.Id, frm);
            return frm;
        }

        /// <summary>
        /// Opens the type editor modally, then reloads the list from this view's Session after the
        /// dialog closes, so edits made in the editor show up in the result. This overload filters
        /// the list by text.
        /// </summary>
        protected IList<TipoModel> ObterTipos(Tipo tipo, string titulo, string texto)
        {
            var frm = ObterForm<TiposView>(TipoModulo.Tipos, titulo);
            frm.Controle.Carregar(tipo);
            frm.ShowDialog(ParentForm);
            // Because FormClosed removes the key-0 entry when the dialog closes, every call to
            // these editor helpers builds a new editor form.
            return TipoModel.Listar(Session, tipo, texto);
        }

        protected IList<TipoModel> ObterTipos(Tipo tipo, string titulo)
        {
            var frm = ObterForm<TiposView>(TipoModulo.Tipos, titulo);
            frm.Controle.Carregar(tipo);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo);
        }

        protected IList<TipoModel> ObterTipos(Tipo tipo, string titulo, bool ativo)
        {
            var frm = ObterForm<TiposView>(TipoModulo.Tipos, titulo);
            frm.Controle.Carregar(tipo);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo, ativo);
        }

        /// <summary>
        /// Same show-then-reload pattern for the sub-types of one document type; the window title
        /// is built from the document type's description.
        /// </summary>
        protected IList<SubTipoDocumentoModel> ObterSubTipos(TipoDocumentoModel tipoDocumento)
        {
            var frm = ObterForm<SubTipoDocumentoView>(TipoModulo.SubTiposDocumento, tipoDocumento.Descricao + " - Tipos");
            frm.Controle.Carregar(tipoDocumento);
            frm.ShowDialog(ParentForm);
            return SubTipoDocumentoModel.Listar(Session, tipoDocumento);
        }

        protected IList<SubTipoDocumentoModel> ObterSubTipos(TipoDocumentoModel tipoDocumento, string texto)
        {
            var frm = ObterForm<SubTipoDocumentoView>(TipoModulo.SubTiposDocumento, tipoDocumento.Descricao + " - Tipos");
            frm.Controle.Carregar(tipoDocumento);
            frm.ShowDialog(ParentForm);
            return SubTipoDocumentoModel.Listar(Session, tipoDocumento, texto);
        }

        /// <summary>
        /// Filters types by document type. The editor is given both the type and the document type,
        /// and the reload uses the same pair.
        /// </summary>
        protected IList<TipoModel> ObterSubTiposPorDocumento(Tipo tipo, TipoDocumentoModel tipoDocumento, string titulo)
        {
            var frm = ObterForm<TipoPorDocumentoView>(TipoModulo.TiposPorDocumento, titulo + " - " + tipoDocumento.Descricao);
            frm.Controle.Carregar(tipo, tipoDocumento);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo, tipoDocumento);
        }

        protected IList<TipoModel> ObterSubTiposPorDocumento(Tipo tipo, TipoDocumentoModel tipoDocumento, string titulo, string texto)
        {
            var frm = ObterForm<TipoPorDocumentoView>(TipoModulo.TiposPorDocumento, titulo + " - " + tipoDocumento.Descricao);
            frm.Controle.Carregar(tipo, tipoDocumento);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo, tipoDocumento, texto);
        }

        /// <summary>
        /// Filters types by author type, using the same modal-then-reload steps.
        /// </summary>
        protected IList<TipoModel> ObterTiposPorAutor(Tipo tipo, TipoAutor tipoAutor, string titulo)
        {
            var frm = ObterForm<TipoPorAutorView>(TipoModulo.TiposPorAutor, titulo);
            frm.Controle.Carregar(tipo, tipoAutor);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo, tipoAutor);
        }

        protected IList<TipoModel> ObterTiposPorAutor(Tipo tipo, TipoAutor tipoAutor, string titulo, string texto)
        {
            var frm = ObterForm<TipoPorAutorView>(TipoModulo.TiposPorAutor, titulo);
            frm.Controle.Carregar(tipo, tipoAutor);
            frm.ShowDialog(ParentForm);
            return TipoModel.Listar(Session, tipo, tipoAutor, texto);
        }

        /// <summary>
        /// Runs the action on a new thread with its own service scope and session. The balloon text
        /// shows first, and any exception is shown in a message box instead of ending the process.
        /// </summary>
        protected void GerarThread(string balao, Action<ISession> action)
        {
            var thread = new Thread(
                p =>
                {
                    try
                    {
                        using (var iocScope = ServiceLocator.CreateScope())
                        {
                            iocScope.Get<NotifyIcon>().ShowBalloonTip(0, string.Empty, balao, ToolTipIcon.None);
                            var session = iocScope.Get<ISession>();
                            // The scope, and so the session, is disposed only after the action
                            // returns. Any modal dialog opened inside the action therefore keeps
                            // it alive.
                            action(session);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Mensagem());
                    }
                });
            // STA is required because the action may open Windows Forms dialogs, which need a
            // single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Chooses the default margins and configured margins by report type name. "Etiqueta" is
        /// checked before "Contagem", so a name containing both uses the label set.
        /// </summary>
        protected PageMargins ObterMargens(Type t)
        {
            int[] padroes;
            int[] atuais;
            if (t.Name.Contains("Etiqueta"))
            {
                padroes = _relatorioMargensEtiquetaPadroes;
                atuais = Configuracao2.RelatoriosMargensEtiquetas.ToArray();
            }
            else if (t.Name.Contains("Contagem"))
            {
                padroes = _relatorioMargensContagensPadroes;
                atuais = Configuracao2.RelatoriosMargensContagens.ToArray();
            }
            else
            {
                padroes = _relatorioMargensPadroes;
                atuais = Configuracao2.RelatoriosMargens.ToArray();
            }

            // Starts from a copy of the defaults so the shared default arrays are never changed.
            // Configured values override a default only when positive. A shorter configured array
            // keeps the remaining defaults, and extra entries are ignored.
            var margensAtuais = (int[]) padroes.Clone();
            for (int i = 0; i < atuais.Length && i < margensAtuais.Length; ++i)
            {
                if (atuais[i] > 0)
                    margensAtuais[i] = atuais[i];
            }
            // PageMargins takes left, top, right and bottom, so the stored order is left [0],
            // right [1], top [2], bottom [3].
            return new PageMargins(Mm2Twip(margensAtuais[0]), Mm2Twip(margensAtuais[2]), Mm2Twip(margensAtuais[1]),Mm2Twip(margensAtuais[3]));
        }

        /// <summary>
        /// Converts millimetres to twips (1440 per inch ÷ 25.4 mm ≈ 56.69). Example: 10 mm gives
        /// 566 after truncation.
        /// </summary>
        private int Mm2Twip(int mm)
        {
            return (int) (mm*56.69291338583);

        }

        protected void DefinirPeriodoRelatorio(ReportClass relatorio, DateTime? dataInicial, DateTime? dataFinal)
        {
            // The date is wrapped in double quotes so the formula sees a string literal. It uses
            // the short date pattern of the current culture, and a null date leaves the formula
            // unchanged.
            if (dataInicial != null)
                relatorio.DataDefinition.FormulaFields["DataInicial"].Text = string.Format("\"{0:d}\"",dataInicial.Value.Date);
            if (dataFinal != null)
                relatorio.DataDefinition.FormulaFields["DataFinal"].Text = string.Format("\"{0:d}\"",dataFinal.Value.Date);
        }

        /// <summary>
        /// Splits the semicolon-separated signatures and shares them between the two signature
        /// subreports. The subreport not in use gets an empty list, so it prints nothing.
        /// </summary>
        protected void ImprimirAssinaturas(ReportClass relatorio, string assinaturas)
        {
            if (string.IsNullOrEmpty(assinaturas))
            {
                ImprimirAssinaturasVazias(relatorio);
                return;
            }

            var list =
                assinaturas.Split(';')
                    .Select(s => new AssinaturasFechamentoTransfer(s))
                    .ToList();
            // A single signature goes only to the centred subreport.
            if (list.Count == 1)
            {
                if (relatorio.Subreports["AssinaturasFechamento"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                }
                if (relatorio.Subreports["AssinaturasFechamentoCentro"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(list);
                }
            }
            else if (list.Count%2 == 0)
            {
                if (relatorio.Subreports["AssinaturasFechamento"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(list);
                }
                if (relatorio.Subreports["AssinaturasFechamentoCentro"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(
                        new List<AssinaturasFechamentoTransfer>());
                }
            }
            else
            {
                // For an odd count above one, for example 3, the item taken by Pop is placed alone
                // in the centred subreport and the rest go to AssinaturasFechamento.
                var item = list.Pop();
                if (relatorio.Subreports["AssinaturasFechamento"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(list);
                }
                if (relatorio.Subreports["AssinaturasFechamentoCentro"] != null)
                {
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(
                        new List<AssinaturasFechamentoTransfer>() {item});
                }
            }

            
        }

        /// <summary>
        /// Empty lists are bound to both subreports, so they render empty and do not go looking for
        /// data.
        /// </summary>
        protected void ImprimirAssinaturasVazias(ReportClass relatorio)
        {
            if (relatorio.Subreports["AssinaturasFechamento"] != null)
            {
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
            }
            if (relatorio.Subreports["AssinaturasFechamentoCentro"] != null)
            {
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(
                    new List<AssinaturasFechamentoTransfer>());
            }
        }

        /// <summary>
        /// Builds a report of type T on a background thread and shows it in a modal preview form.
        /// The report object is disposed in finally even when building fails.
        /// </summary>
        protected void GerarRelatorio<T>(Action<T, ISession> action) where T : ReportClass,new()
        {
            GerarThread("Gerando relatório...",
                            session =>
                            {
                                // A separate scope backs the preview form, so its services are
                                // released once the preview closes and the using block ends.
                                using (var escoponovo = ServiceLocator.CreateScope())
                                {
                                var frm = new Controls.Formulario<RelatorioView>(
                                    escoponovo.Get<IServiceLocator>(),
                                    TipoModulo.Relatorio)
                                {
                                    Text = "Relatório"
                                };
                                var rel = new T();
                                    try
                                    {
                                        AtribuirFormulas(rel, escoponovo);
                                        // The caller fills the report through the preview
                                        // control's session, not through the session GerarThread
                                        // passes in.
                                        action(rel, frm.Controle.Session);
                                        // The audit entry is written after the data is loaded and
                                        // before margins are applied or the preview opens, on the
                                        // UI thread while the view still has its window; a view
                                        // closed meanwhile (the attendance list closes at once)
                                        // has none, and the UI thread no longer uses its session.
                                        if (IsHandleCreated) Invoke(new Action(() => AposMontarRelatorio(rel)));
                                        else AposMontarRelatorio(rel);
                                        // Charts, envelopes and these label types keep the margins
                                        // of their own layouts; all other reports get the
                                        // configured margins.
                                        if (!typeof (T).Name.Contains("Grafico") && !typeof (T).Name.Contains("Envelope") &&
                                            !typeof (T).Name.Contains("EtiquetaProcesso") &&
                                            !typeof (T).Name.Contains("EtiquetaProtocolo") &&
                                            !typeof (T).Name.Contains("EtiquetaDocumento"))
                                        {
                                            rel.PrintOptions.ApplyPageMargins(ObterMargens(typeof (T)));
                                        }
                                        frm.Controle.Carregar(rel);
                                        frm.ShowDialog();
                                    }
                                    finally
                                    {
                                        frm.Dispose();
                                        if (rel != null)
                                        {
                                            rel.Dispose();
                                        }
                                    }
                                }
                            });
        }

        /// <summary>
        /// Writes a print audit entry inside its own transaction on this view's Session, using the
        /// report title and the parent form's caption.
        /// </summary>
        private void AposMontarRelatorio<T>(T relatorio) where T : ReportClass,new()
        {
            using (var transaction = Session.BeginTransaction())
            {
                AuditoriaService.Auditar(TipoAcao.Relatorio, relatorio.SummaryInfo.ReportTitle, "Relatórios - " + ParentForm.Text);
                transaction.Commit();
            }
        }

        #region Porta da Frente
        /// <summary>
        /// Fills header and configuration formula fields, but only those the report defines, so any
        /// report layout can use it. Text values are wrapped in double quotes, while flags are
        /// written as bare boolean text.
        /// </summary>
        protected void AtribuirFormulas<T>(T relatorio, IServiceLocator serviceLocator) where T : ReportClass,new()
        {
            // The client name is filled only when the user chose to show report headers.
            if (relatorio.DataDefinition.FormulaFields.Contains("Cliente") && UsuarioConfiguracao.ExibirCabecalhoRelatorios)
                relatorio.DataDefinition.FormulaFields["Cliente"].Text = "\"" + Configuracao2.ClienteNome + "\"";
            if (relatorio.DataDefinition.FormulaFields.Contains("Flag1Descricao"))
                relatorio.DataDefinition.FormulaFields["Flag1Descricao"].Text = "\"" + Configuracao2.DiversosDocumentoFlag1Descricao + "\"";

            if (relatorio.DataDefinition.FormulaFields.Contains("ExibirAdicionais1"))
                relatorio.DataDefinition.FormulaFields["ExibirAdicionais1"].Text = Configuracao2.CorrespondentesAdicionais1ExibirRelatorios.ToString();
            if (relatorio.DataDefinition.FormulaFields.Contains("ExibirAdicionais2"))
                relatorio.DataDefinition.FormulaFields["ExibirAdicionais2"].Text = Configuracao2.CorrespondentesAdicionais2ExibirRelatorios.ToString();
            if (relatorio.DataDefinition.FormulaFields.Contains("Adicional1Descricao"))
                relatorio.DataDefinition.FormulaFields["Adicional1Descricao"].Text = "\"" + Configuracao2.CorrespondentesCampoAdicionais1Descricao + "\"";
            if (relatorio.DataDefinition.FormulaFields.Contains("Adicional2Descricao"))
                relatorio.DataDefinition.FormulaFields["Adicional2Descricao"].Text = "\"" + Configuracao2.CorrespondentesCampoAdicionais2Descricao + "\"";

            if (relatorio.DataDefinition.FormulaFields.Contains("Brasao"))
            {
                var formula = relatorio.DataDefinition.FormulaFields["Brasao"];
                if (UsuarioConfiguracao.ExibirCabecalhoRelatorios)
                { 
                    var brasao = serviceLocator.Get<Brasao>();
                    formula.Text = "\"" + brasao.Caminho + "\"";
                }
                else
                {
                    // With headers hidden, the section that holds the Cliente1 object is
                    // suppressed, which hides the header area instead of leaving the emblem path
                    // blank.
                    var section = relatorio.ReportDefinition.FindSectionByObject("Cliente1");
                    if (section != null)
                    {
                        section.SectionFormat.EnableSuppress = true;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
