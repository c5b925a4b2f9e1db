/*
 * Starts the desktop program on the UI thread. It prepares Windows Forms, loads local and registry
 * settings, and lets the user pick a database when several are configured. It then connects to the
 * database and migrates it, retrying through a settings dialog, and fills an Autofac container
 * with sessions, views keyed by TipoModulo, repositories, services and listeners. From the built
 * container it loads the shared settings into the static Configuracoes, checks the version and
 * licence, starts a sync and runs the main form. The static _splashForm, Configuracoes and
 * _licencaOffline carry state between these steps, and the registry settings are saved on every
 * exit path.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Autofac.Builder;
using HtmlAgilityPack;
using NHibernate;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Linq;
using Cydebex.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Migration;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Listeners;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.SincronizadorService;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Eventos;
using Cydebex.Siscam.Texto.Listeners;
using Cydebex.Siscam.Texto.Services;
using Caixas = Cydebex.Siscam.Desktop.Views.Caixas;
using Destaques = Cydebex.Siscam.Desktop.Views.Destaques;
using Documentos = Cydebex.Siscam.Desktop.Views.Documentos;
using Autores = Cydebex.Siscam.Desktop.Views.Autores;
using Legislaturas = Cydebex.Siscam.Desktop.Views.Legislaturas;
using Usuarios = Cydebex.Siscam.Desktop.Views.Usuarios;
using TiposDocumentos = Cydebex.Siscam.Desktop.Views.TiposDocumentos;
using Protocolos = Cydebex.Siscam.Desktop.Views.Protocolos;
using ProtocoloInterno = Cydebex.Siscam.Desktop.Views.ProtocoloInterno;
using Sessoes = Cydebex.Siscam.Desktop.Views.Sessoes;
using TiposComposicoes = Cydebex.Siscam.Desktop.Views.TiposComposicoes;
using Contratos = Cydebex.Siscam.Desktop.Views.Contratos;
using Licitacoes = Cydebex.Siscam.Desktop.Views.Licitacoes;
using SolicitacoesViagem = Cydebex.Siscam.Desktop.Views.SolicitacoesViagem;
using ProtocoloPreliminar = Cydebex.Siscam.Desktop.Views.ProtocoloPreliminar;
using Eleicoes = Cydebex.Siscam.Desktop.Views.Eleicoes;
using AssinaturaDigital = Cydebex.Siscam.Desktop.Views.AssinaturaDigital;
using Pacotes = Cydebex.Siscam.Desktop.Views.Pacotes;
using ProtocoloExterno = Cydebex.Siscam.Desktop.Views.ProtocoloExterno;

namespace Cydebex.Siscam.Desktop
{
    static class Program
    {
        /// <summary>
        /// Splash window shown during start-up. TentarConexao, VerificarVersao, ChecarLicenca and
        /// VerificarLicenca log to it, hide it or close it, so Main must create it before any of
        /// them runs.
        /// </summary>
        private static SplashScreen _splashForm;

        /// <summary>
        /// Set by ChecarLicenca when the licence server answers with a non-success status.
        /// VerificarLicenca then accepts the stored DataLicenca as long as it is still in the
        /// future.
        /// </summary>
        private static bool _licencaOffline;

        /// <summary>
        /// Marks the process as DPI-aware so Windows does not bitmap-scale its forms on high-DPI
        /// screens. Main calls it only on Windows NT major version 6 or later, where the function
        /// exists.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// Shared settings that Main assigns from the container. VerificarVersao, VerificarLicenca,
        /// ChecarLicenca and the sync client factory all read this static and depend on Main having
        /// set it first.
        /// </summary>
        private static Configuracao2 Configuracoes { get; set; }

        /// <summary>
        /// Builds a new NHibernate configuration on each call. The app config is used only when it
        /// has both the Conexao connection string and the BancoDados setting; otherwise host,
        /// database, user, password and extra parameters come from the registry.
        /// </summary>
        public static Configuracao ObterConfiguracao(HbmMapping mapping)
        {
            Configuracao configuracao;
            if (ConfigurationManager.ConnectionStrings["Conexao"] != null && ConfigurationManager.AppSettings["BancoDados"] != null)
            {
                // Enum.Parse matches BancoDados against the TipoBancoDados member names
                // case-sensitively and throws ArgumentException for any other text.
                configuracao = new Configuracao((TipoBancoDados)Enum.Parse(typeof(TipoBancoDados), ConfigurationManager.AppSettings["BancoDados"]))
                {
                    NomeConexao = "Conexao",
                };
            }
            else
            {
                // This registry fallback is used whenever either app config entry is missing, even
                // if the other one is present.
                configuracao = new Configuracao(RegistroConfiguracoes.BancoDadosTipo)
                {
                    Server = RegistroConfiguracoes.BancoDadosHost,
                    DataBase = RegistroConfiguracoes.BancoDadosDB,
                    User = RegistroConfiguracoes.BancoDadosUsuario,
                    Password = RegistroConfiguracoes.BancoDadosSenha,
                    Parameters = RegistroConfiguracoes.BancoDadosParametrosAdicionais,
                };
            }
            // A fresh configuration per call means a retry in TentarConexao picks up whatever the
            // reconfigure dialog just wrote to the registry.
            configuracao.AddMapping(mapping);

            configuracao.AddNHibernateListener();
            return configuracao;
        }

        /// <summary>
        /// Connects to the database and registers the sessions in the builder, looping until that
        /// works. It returns false only when the user declines to reconfigure after a failure, and
        /// Main then exits without building the container.
        /// </summary>
        public static bool TentarConexao(ContainerBuilder builder, SplashScreen splashForm)
        {
            splashForm.Log("Validando estrutura de banco de dados...");

            bool success = false;
            // Uses the same rule as ObterConfiguracao: the app config counts only when both
            // entries exist. This parse runs outside the try below, so a bad BancoDados value
            // reaches Main's catch and not the reconfigure prompt.
            var tipoBancoDados1 = ConfigurationManager.ConnectionStrings["Conexao"] != null &&
                                 ConfigurationManager.AppSettings["BancoDados"] != null
                ? (TipoBancoDados)Enum.Parse(typeof(TipoBancoDados), ConfigurationManager.AppSettings["BancoDados"])
                : RegistroConfiguracoes.BancoDadosTipo;

            // The mapping is built once, for the database type chosen above, and every attempt in
            // the loop reuses it.
            HbmMapping mapping1 = Mapeamento.Construir(tipoBancoDados1, false, true);
            do
            {
                try
                {
                    var configuracao = ObterConfiguracao(mapping1);
                    // The session factory is built and the database migrated before anything is
                    // registered. A failure in either step leaves the builder untouched, and only
                    // the catch runs.
                    var sessionFactory = configuracao.BuildSessionFactory();
                    splashForm.Log("Atualizando estrutura de banco de dados...");
                    // Applies the migrations found in the assembly that holds Migration, so the
                    // schema matches the mapped model before any session is opened.
                    configuracao.Migrate(typeof(Migration).Assembly);

                    // Each Autofac lifetime scope gets one session, opened with a
                    // ServiceLocatorInterceptor resolved from that scope. The lambda captures the
                    // session factory from this successful attempt.
                    builder.Register(ctx =>
                    {
                        var session = sessionFactory.OpenSession(ctx.Resolve<ServiceLocatorInterceptor>());
                        // With FlushMode.Commit, NHibernate writes pending changes only when a
                        // transaction commits, not before each query.
                        session.FlushMode = FlushMode.Commit;
                        return session;
                    }).InstancePerLifetimeScope();

                    // The stateless session is also one per lifetime scope. Main uses it to read
                    // the legislatures without a first-level cache.
                    builder.Register(ctx => sessionFactory.OpenStatelessSession()).InstancePerLifetimeScope();
                    // Registrations happen only on the attempt that succeeds, so retries never
                    // register the sessions twice.
                    success = true;
                }
                catch (Exception ex)
                {
                    // The splash is hidden so it does not cover the error box or the settings
                    // dialog. It is shown again after the dialog, before the next attempt.
                    splashForm.Ocultar();
                    // Yes opens the database settings and then retries. No makes the method return
                    // false.
                    var dialogResult = MessageBox.Show(ex.Message + Environment.NewLine + "Há algum problema de conexão com o banco de dados! Deseja reconfigurar a conexão?", "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The settings view gets null for its service locator because no container
                        // has been built yet at this point.
                        var formulario = new Formulario<ConfiguracoesView>(new ConfiguracoesView
                            (
                            null
                            )
                        {
                            Text = "Configurações"
                        });
                        // Opens the settings view on its database section.
                        formulario.Controle.Carregar(ConfiguracoesView.ConfiguracaoInicial.BancoDados);

                        formulario.FormClosing += (sender, args) =>
                        {
                            // Closing is cancelled unless DialogResult is OK, so the dialog closes
                            // only when the user confirms the settings.
                            args.Cancel = ((Form)sender).DialogResult != DialogResult.OK;
                        };

                        formulario.ShowDialog();
                        // The splash comes back so the next attempt can log its progress on it.
                        splashForm.Mostrar();
                    }
                    else
                    {
                        // Returns without registering any session, and Main returns before
                        // building the container.
                        return false;
                    }
                }
            } while (!success);
            return true;
        }

        /// <summary>
        /// Maps each TipoModulo key to the view type that InicializarControles registers under it.
        /// Several keys share a view type: sessions, meetings and public hearings use the same
        /// Sessoes views, and the same ArquivosView serves both vereadores and funcionarios. Each
        /// key is still registered on its own. A duplicate key makes the collection initializer
        /// throw when the class is first used. Keys whose views need properties set at creation,
        /// such as the author lists, are registered by hand in InicializarControles and are not in
        /// this table.
        /// </summary>
        private static readonly Dictionary<TipoModulo, Type> Modulos = new Dictionary<TipoModulo, Type>
        {
            {TipoModulo.Configuracoes, typeof (ConfiguracoesView)},
            {TipoModulo.UsuarioConfiguracoes, typeof (UsuarioConfiguracoesView)},
            {TipoModulo.Principal, typeof (PrincipalView)},
            {TipoModulo.PesquisaDocumentos, typeof (PesquisaDocumentosView)},
            {TipoModulo.Login, typeof (LoginView)},
            {TipoModulo.CaixasLista, typeof (Caixas.ListarView)},
            {TipoModulo.CaixasCadastro, typeof (Caixas.CadastrarView)},
            {TipoModulo.CaixasDocumento, typeof (Caixas.DocumentosView)},
            {TipoModulo.CaixasArquivos, typeof(Caixas.ArquivosView) },
            {TipoModulo.CaixasVinculo, typeof(VinculoDocumentoCaixaView) },
            {TipoModulo.DestaquesLista, typeof(Destaques.ListarView) },
            {TipoModulo.DestaquesCadastro, typeof(Destaques.CadastrarView) },
            {TipoModulo.DocumentosArquivos, typeof(Documentos.ArquivosView) },
            {TipoModulo.DocumentosCadastro, typeof(Documentos.CadastrarView) },
            {TipoModulo.DocumentosLista, typeof(Documentos.ListarView) },
            {TipoModulo.DocumentosLote, typeof(Documentos.LoteView) },
            {TipoModulo.MateriasLote, typeof(Documentos.LoteMateriaView) },
            {TipoModulo.DocumentosTramitacoesCadastro, typeof(Documentos.Tramitacao.CadastrarView) },
            {TipoModulo.DocumentosTramitacoesLista, typeof(Documentos.Tramitacao.ListarView) },
            {TipoModulo.DocumentosCaixas, typeof(Documentos.CaixasView) },
            {TipoModulo.Materias, typeof(Documentos.MateriasView) },
            {TipoModulo.DocumentosVinculos, typeof(Documentos.VinculosView) },
            {TipoModulo.DocumentoVinculoUmParaUm, typeof(VinculoUmParaUmView) },
            {TipoModulo.Modelos, typeof(ModelosView) },
            {TipoModulo.Tipos, typeof(TiposView) },
            {TipoModulo.TiposNumeracoes, typeof(TiposNumeracoesView) },
            {TipoModulo.TiposPorAutor, typeof(TipoPorAutorView) },
            {TipoModulo.ResultadoTramitacao, typeof(ResultadoTramitacaoView) },
            {TipoModulo.Recessos, typeof(RecessoView) },
            {TipoModulo.Feriados, typeof(FeriadosView) },
            {TipoModulo.Partidos, typeof(PartidosView) },
            {TipoModulo.PoliticoFoto, typeof(Autores.Politicos.FotoView) },
            {TipoModulo.PoliticoAssinatura, typeof(Autores.Politicos.FotoView) },
            {TipoModulo.FuncionariosLista, typeof(Autores.Funcionarios.ListarView) },
            {TipoModulo.FuncionariosCadastro, typeof(Autores.Funcionarios.CadastrarView) },
            {TipoModulo.FuncionarioAssinatura, typeof(Autores.Politicos.FotoView) },
            {TipoModulo.BancadasLista, typeof(Autores.Bancadas.ListarView) },
            {TipoModulo.BancadasCadastro, typeof(Autores.Bancadas.CadastrarView) },
            {TipoModulo.MesasLista, typeof(Autores.Mesas.ListarView) },
            {TipoModulo.MesasCadastro, typeof(Autores.Mesas.CadastrarView) },
            {TipoModulo.ComissoesPermanentesLista, typeof(Autores.Comissoes.ListarView) },
            {TipoModulo.ComissoesPermanentesCadastro, typeof(Autores.Comissoes.CadastrarView) },
            {TipoModulo.ComissoesTemporariasLista, typeof(Autores.ComissoesTemporarias.ListarView) },
            {TipoModulo.ComissoesTemporariasCadastro, typeof(Autores.ComissoesTemporarias.CadastrarView) },
            {TipoModulo.OrgaosInternos, typeof(OrgaosInternosView) },
            {TipoModulo.LegislaturasLista, typeof(Legislaturas.ListarView) },
            {TipoModulo.LegislaturasCadastro, typeof(Legislaturas.CadastrarView) },
            {TipoModulo.TiposPorDocumento, typeof(TipoPorDocumentoView) },
            { TipoModulo.RegraSituacaoVotacao, typeof(RegraResultadoVotacaoView)},
            {TipoModulo.Grupos, typeof(GruposView) },
            {TipoModulo.Permissoes, typeof(PermissoesView) },
            {TipoModulo.Atribuicoes, typeof(AtribuicoesView)},
            {TipoModulo.UsuariosAtribuicao, typeof(AtribuicoesView)},
            {TipoModulo.GruposAtribuicao, typeof(AtribuicoesView)},
            {TipoModulo.UsuariosLista, typeof(Usuarios.ListarView) },
            {TipoModulo.UsuariosCadastro, typeof(Usuarios.CadastrarView) },
            {TipoModulo.TiposDocumentosLista, typeof(TiposDocumentos.ListarView) },
            {TipoModulo.TiposDocumentosCadastro, typeof(TiposDocumentos.CadastrarView) },
            {TipoModulo.SubTiposDocumento, typeof(SubTipoDocumentoView) },
            { TipoModulo.Auditorias, typeof(AuditoriaView)},
            {TipoModulo.ProtocolosCadastro, typeof(Protocolos.CadastrarView) },
            {TipoModulo.ProtocolosLista, typeof(Protocolos.ListarView) },
            {TipoModulo.ProtocoloInterno, typeof(ProtocoloInterno.ListarView) },
            {TipoModulo.ProtocoloInternoCadastro, typeof(ProtocoloInterno.CadastrarView) },
            {TipoModulo.ProtocoloInternoVincular, typeof(ProtocoloInterno.VincularView) },
            {TipoModulo.SessoesCadastro, typeof(Sessoes.CadastrarView) },
            {TipoModulo.SessoesLista, typeof(Sessoes.ListarView) },
            {TipoModulo.SessoesFrequenciaLista, typeof(Sessoes.Frequencia.ListarView) },
            {TipoModulo.SessoesFrequenciaCadastro, typeof(Sessoes.Frequencia.CadastrarView) },
            {TipoModulo.SessoesVotacoesLista, typeof(Sessoes.Votacoes.ListarView) },
            {TipoModulo.SessoesVotacoesCadastro, typeof(Sessoes.Votacoes.CadastrarView) },
            {TipoModulo.SessoesTribunaLivre, typeof(Sessoes.TribunaLivreView) },
            {TipoModulo.ReunioesCadastro, typeof(Sessoes.CadastrarView) },
            {TipoModulo.ReunioesLista, typeof(Sessoes.ListarView) },
            {TipoModulo.ReunioesFrequenciaLista, typeof(Sessoes.Frequencia.ListarView) },
            {TipoModulo.ReunioesFrequenciaCadastro, typeof(Sessoes.Frequencia.CadastrarView) },
            {TipoModulo.ReunioesVotacoesLista, typeof(Sessoes.Votacoes.ListarView) },
            {TipoModulo.ReunioesVotacoesCadastro, typeof(Sessoes.Votacoes.CadastrarView) },
            {TipoModulo.ReunioesTribunaLivre, typeof(Sessoes.TribunaLivreView) },
            {TipoModulo.AudienciasPublicasCadastro, typeof(Sessoes.CadastrarView) },
            {TipoModulo.AudienciasPublicasLista, typeof(Sessoes.ListarView) },
            {TipoModulo.AudienciasPublicasFrequenciaLista, typeof(Sessoes.Frequencia.ListarView) },
            {TipoModulo.AudienciasPublicasFrequenciaCadastro, typeof(Sessoes.Frequencia.CadastrarView) },
            {TipoModulo.AudienciasPublicasVotacoesLista, typeof(Sessoes.Votacoes.ListarView) },
            {TipoModulo.AudienciasPublicasVotacoesCadastro, typeof(Sessoes.Votacoes.CadastrarView) },
            {TipoModulo.AudienciasPublicasTribunaLivre, typeof(Sessoes.TribunaLivreView) },
            {TipoModulo.RelacaoProcessos, typeof(RelacaoProcessosView) },
            {TipoModulo.RelacaoDocumentos, typeof(RelacaoDocumentosView) },
            {TipoModulo.Relatorio, typeof(RelatorioView) },
            {TipoModulo.Licenca, typeof(LicencaView) },
            {TipoModulo.CalcularPrazos, typeof(CalcularPrazosView) },
            {TipoModulo.TiposComposicoesListar, typeof(TiposComposicoes.ListarView) },
            {TipoModulo.TiposComposicoesCadastrar, typeof(TiposComposicoes.CadastrarView) },
            {TipoModulo.SessoesListaPresenca, typeof(Sessoes.ListaPresencaView) },
            {TipoModulo.ArquivoOperacoes, typeof(Documentos.ArquivoOperacoesView) },
            {TipoModulo.ProtocoloInternoCancelar, typeof(ProtocoloInterno.CancelarView) },
            {TipoModulo.EtiquetasTermicas, typeof(Protocolos.EtiquetasView) },
            {TipoModulo.DocumentosArquivosImportar, typeof(Documentos.ArquivosImportarView) },
            {TipoModulo.DocumentosArquivosAnexar, typeof(Documentos.ArquivosImportarView) },
            {TipoModulo.VariaveisLista, typeof(VariaveisView) },
            {TipoModulo.ProtocoloInternoArquivos, typeof(ProtocoloInterno.ArquivosView) },
            {TipoModulo.ControlePrazos, typeof(ControlePrazosView) },
            {TipoModulo.TiposDocumentosVinculos, typeof(TiposDocumentos.VinculosView) },
            {TipoModulo.RelacaoTramitacoes, typeof(RelacaoTramitacoesView) },
            {TipoModulo.SessoesLote, typeof(Sessoes.LoteView) },
            {TipoModulo.AutoresLote, typeof(Autores.LoteView) },
            {TipoModulo.PesquisaAutores, typeof(PesquisaAutoresView) },
            {TipoModulo.ProtocolosLote, typeof(Protocolos.LoteView) },
            {TipoModulo.CorrigirAutores, typeof(Autores.CorrigirView) },
            {TipoModulo.SessoesMoverDocumento, typeof(Sessoes.MoverDocumentoView) },
            {TipoModulo.ContratosLista, typeof(Contratos.ListarView) },
            {TipoModulo.ContratosCadastro, typeof(Contratos.CadastrarView) },
            {TipoModulo.ContratosAlteracoes, typeof(Contratos.AlteracaoView) },
            {TipoModulo.LicitacoesLista, typeof(Licitacoes.ListarView) },
            {TipoModulo.LicitacoesCadastro, typeof(Licitacoes.CadastrarView) },
            {TipoModulo.LicitacoesParticipantes, typeof(Licitacoes.ParticipanteView) },
            {TipoModulo.SolicitacoesViagemLista, typeof (SolicitacoesViagem.ListarView)},
            {TipoModulo.SolicitacoesViagemCadastro, typeof (SolicitacoesViagem.CadastrarView)},
            {TipoModulo.ProtocoloPreliminar, typeof (ProtocoloPreliminar.ListarView)},
            {TipoModulo.ProtocoloPreliminarIndeferir, typeof (ProtocoloPreliminar.IndeferirView)},
            {TipoModulo.Novidades, typeof (NovidadesView)},
            {TipoModulo.DocumentosLoteEnvio, typeof (Documentos.LoteEnvioView)},
            {TipoModulo.DocumentosAutoresLista, typeof (Autores.Documentos.ListarView)},
            {TipoModulo.DocumentosAutoresCadastro, typeof (Autores.Documentos.CadastrarView)},
            { TipoModulo.EleicoesLista, typeof(Eleicoes.ListarView)},
            { TipoModulo.EleicoesCadastro, typeof(Eleicoes.CadastrarView)},
            {TipoModulo.DocumentosEnvioCadastro, typeof (Protocolos.CadastrarEnviarView)},
            {TipoModulo.PlanoClassificacao, typeof (Documentos.PlanoClassificacaoView)},
            {TipoModulo.TramitacaoRegra, typeof (TramitacaoRegraView)},
            { TipoModulo.ArquivosVersoes, typeof(Documentos.ArquivosVersoesView)},
            {TipoModulo.MensagemAviso, typeof (MensagemAvisoView)},
            {TipoModulo.Email, typeof (EmailView)},
            {TipoModulo.Favoritos, typeof (FavoritosView)},
            { TipoModulo.PublicacoesLote, typeof (Documentos.PublicacoesView)},
            { TipoModulo.ReportDesigner, typeof (ReportDesignerView)},
            {TipoModulo.ClassificacoesLote, typeof (Documentos.ClassificacoesView)},
            {TipoModulo.PesquisarAssinaturaDigitalPendente, typeof (AssinaturaDigital.ListarView) },
            {TipoModulo.TemplatesDocumentosLista, typeof (TiposDocumentos.TemplatesDocumento.ListarView)},
            {TipoModulo.TemplatesDocumentosCadastro, typeof (TiposDocumentos.TemplatesDocumento.CadastrarView)},
            {TipoModulo.ProcessoCompleto, typeof (ProcessoCompletoView)},
            {TipoModulo.PacotesLista, typeof (Pacotes.ListarView) },
            {TipoModulo.VereadoresCertificados, typeof (Autores.ArquivosView) },
            {TipoModulo.FuncionariosCertificados, typeof (Autores.ArquivosView)},
            {TipoModulo.ProtocoloExternoLista, typeof (ProtocoloExterno.ListarView) },
            {TipoModulo.ImportarDocumentos, typeof (ImportarDocumentosView)},
            {TipoModulo.ContagemArquivos, typeof (ContagemArquivosView)},
            {TipoModulo.ConsultaVotacoes, typeof (RelacaoVotacaoView)},
            {TipoModulo.Notificacao, typeof(NotificacoesView)},
            {TipoModulo.PermissoesDocumento, typeof (Usuarios.PermissoesDocumentoView)},
      };

        /// <summary>
        /// Registers every view in Modulos as a keyed BaseView. Screens that need extra setup get
        /// factory lambdas: the map view, the single main form, and the author lists and forms that
        /// differ only by TipoAutor.
        /// </summary>
        private static void InicializarControles(ContainerBuilder builder)
        {
            foreach (var modulo in Modulos)
            {
                // RegisterType uses Autofac's default lifetime, so each resolve of a key creates a
                // new view instance.
                builder.RegisterType(modulo.Value).Keyed<BaseView>(modulo.Key);
            }
            // The map screen holds WPF controls, which Mono lacks: it is built only when opened.
            builder.Register<BaseView>(ctx => new Documentos.MapaView(ctx.Resolve<IServiceLocator>())).Keyed<BaseView>(TipoModulo.Mapa);

            // The main form is a single instance keyed by Principal, so every resolve returns the
            // same window. Its title is the application name, and it opens in the window state
            // that Main stored in the registry when the main form last closed.
            builder.Register(ctx => new Formulario<PrincipalView>(ctx.Resolve<IServiceLocator>(), TipoModulo.Principal)
            {
                Text = ConfiguracaoLocal.Aplicacao + " ",
                WindowState = RegistroConfiguracoes.EstadoJanela
            }).Keyed<Formulario<PrincipalView>>(TipoModulo.Principal).SingleInstance();


            // The politician lists for the four TipoAutor values share one view class. Each list
            // gets as its TipoModulo the key of its matching form; for example, the Vereador list
            // gets VereadoresCadastro, which is registered just below with the same TipoAutor.
            builder.Register(ctx => new Autores.Politicos.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Vereador,
                TipoModulo = TipoModulo.VereadoresCadastro
            }).Keyed<BaseView>(TipoModulo.VereadoresLista);
            builder.Register(ctx => new Autores.Politicos.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Vereador
            }).Keyed<BaseView>(TipoModulo.VereadoresCadastro);

            builder.Register(ctx => new Autores.Politicos.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Prefeito,
                TipoModulo = TipoModulo.PrefeitosCadastro
            }).Keyed<BaseView>(TipoModulo.PrefeitosLista);
            builder.Register(ctx => new Autores.Politicos.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Prefeito
            }).Keyed<BaseView>(TipoModulo.PrefeitosCadastro);

            builder.Register(ctx => new Autores.Politicos.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Candidato,
                TipoModulo = TipoModulo.CandidatosCadastro
            }).Keyed<BaseView>(TipoModulo.CandidatosLista);
            builder.Register(ctx => new Autores.Politicos.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Candidato
            }).Keyed<BaseView>(TipoModulo.CandidatosCadastro);

            builder.Register(ctx => new Autores.Politicos.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Vereador3I,
                TipoModulo = TipoModulo.Vereadores3ICadastro
            }).Keyed<BaseView>(TipoModulo.Vereadores3ILista);
            builder.Register(ctx => new Autores.Politicos.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Vereador3I
            }).Keyed<BaseView>(TipoModulo.Vereadores3ICadastro);

            // Correspondents and suppliers share the Correspondentes list, form and contact views
            // and are told apart only by TipoAutor. Unlike the politician lists, their lists are
            // given no TipoModulo.
            builder.Register(ctx => new Autores.Correspondentes.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Correspondente
            }).Keyed<BaseView>(TipoModulo.CorrespondentesLista);
            builder.Register(ctx => new Autores.Correspondentes.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Correspondente
            }).Keyed<BaseView>(TipoModulo.CorrespondentesCadastro);
            builder.Register(ctx => new Autores.Correspondentes.ContatoView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Correspondente
            }).Keyed<BaseView>(TipoModulo.CorrespondentesContato);

            builder.Register(ctx => new Autores.Correspondentes.ListarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Fornecedor
            }).Keyed<BaseView>(TipoModulo.FornecedoresLista);
            builder.Register(ctx => new Autores.Correspondentes.CadastrarView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Fornecedor
            }).Keyed<BaseView>(TipoModulo.FornecedoresCadastro);
            builder.Register(ctx => new Autores.Correspondentes.ContatoView(ctx.Resolve<IServiceLocator>())
            {
                TipoAutor = TipoAutor.Fornecedor
            }).Keyed<BaseView>(TipoModulo.FornecedoresContato);
        }

        /// <summary>
        /// Registers the program's services, screens, repositories and listeners (all but the
        /// database session, which TentarConexao registers once connected).
        /// </summary>
        internal static void Registrar(ContainerBuilder builder)
        {
            // One PermissaoService serves the whole process. The service locator and the
            // interceptor are created again on each resolve, and each new session opens with its
            // own interceptor.
            builder.RegisterType<PermissaoService>().SingleInstance();
            builder.RegisterType<AutofacServiceLocator>().As<IServiceLocator>();
            builder.RegisterType<ServiceLocatorInterceptor>();
            // Configuracao2 is a singleton loaded on first resolve, which needs the session that
            // TentarConexao registered. The file services registered next are built from it.
            RegistrarConfiguracoes2(builder);
            RegistrarServicosArquivos(builder);
            // One tray icon serves the process, visible from the moment it is resolved. Main
            // resolves it right after building the container and hides it after a clean run.
            builder.Register(c => new NotifyIcon
            {
                Icon = Properties.Resources.Icone32x32,
                Visible = true
            }).SingleInstance();


            InicializarControles(builder);
            RegistrarRepositoriosServicos(builder);
            RegistrarSincronizadorDadosArquivos(builder);

            builder.RegisterType<ServicosClientHandler>().SingleInstance();
            builder.RegisterType<ServicosHttpClient>();
            // The domain context accessor lives once per lifetime scope, like the NHibernate
            // session.
            builder.RegisterType<WindowsDomainContextAccessor>().As<IDomainContextAccessor>().InstancePerLifetimeScope();

            // Each listener is registered under every interface it implements. Resolving all
            // implementations of a listener interface therefore includes every type here that
            // implements it.
            builder.RegisterType<DocumentTextoConsultaListener>().AsImplementedInterfaces();
            builder.RegisterType<SincronizacaoModelListener>().AsImplementedInterfaces();
            builder.RegisterType<ArquivoDocumentoModelVersionamentoListener>().AsImplementedInterfaces();
            builder.RegisterType<ArquivoModelListener>().AsImplementedInterfaces();
            builder.RegisterType<TransformarModeloParaPdfListener>().AsImplementedInterfaces();

            builder.RegisterType<ExtracaoTextoListener>().AsImplementedInterfaces();
            builder.RegisterType<AuditoriaModelListener>().AsImplementedInterfaces();
            builder.RegisterType<NovidadeListener>().AsImplementedInterfaces();
            builder.RegisterType<SequenciaAutomaticaTramitacaoListener>().AsImplementedInterfaces();
            builder.RegisterType<NumeracaoAutomaticaCaixaListener>().AsImplementedInterfaces();
            builder.RegisterType<NumeracaoAutomaticaSessaoListener>().AsImplementedInterfaces();
            builder.RegisterType<ProtocoloInternoTramitacaoAutomaticaListener>().AsImplementedInterfaces();
            builder.RegisterType<ReplicacaoAutomaticaTramitacaoListener>().AsImplementedInterfaces();
        }

        /// <summary>
        /// Start-up order matters: settings load before the database prompt, the connection must
        /// succeed before Registrar, and Configuracoes is assigned before the version, sync and
        /// licence steps. STAThread gives the UI thread the single-threaded apartment that Windows
        /// Forms needs. Early returns also pass through the finally that saves the registry.
        /// </summary>
        [STAThread]
        static void Main(string[] argumentos)
        {
            try
            {
                AppDomain.CurrentDomain.AddCrystalDecisionsBindingRedirect();

                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                {
                    SetProcessDPIAware();
                }

                // Visual styles and the text rendering default must be set before the first window
                // is created. SetCompatibleTextRenderingDefault throws otherwise, which is why
                // these calls come before every dialog below.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Local and registry settings load before anything reads them. The database
                // chooser, the temp path and the crash check below all use RegistroConfiguracoes.
                ConfiguracaoLocal.Carregar();
                RegistroConfiguracoes.Carregar();

                // Asks which database to use only when the registry lists more than one additional
                // database and the app config does not set the connection. For example, two names
                // bring up the chooser, while one name or none skips it.
                if (RegistroConfiguracoes.BancoDadosAdicionalNome != null && RegistroConfiguracoes.BancoDadosAdicionalNome.Count > 1 && ConfigurationManager.ConnectionStrings["Conexao"] == null && ConfigurationManager.AppSettings["BancoDados"] == null)
                {
                    using (var conexao = new ConexaoForm())
                    {
                        conexao.Text = ConfiguracaoLocal.Aplicacao;
                        // The chosen connection overwrites the registry values that
                        // ObterConfiguracao reads later. Cancelling ends the program before any
                        // connection is tried, and the finally still saves the registry.
                        if (conexao.ShowDialog() == DialogResult.OK)
                        {
                            RegistroConfiguracoes.BancoDadosHost = conexao.Conexao.Servidor;
                            RegistroConfiguracoes.BancoDadosTipo = conexao.Conexao.Tipo;
                            RegistroConfiguracoes.BancoDadosDB = conexao.Conexao.Base;
                            RegistroConfiguracoes.BancoDadosUsuario = conexao.Conexao.Usuario;
                            RegistroConfiguracoes.BancoDadosSenha = conexao.Conexao.Senha;
                            RegistroConfiguracoes.BancoDadosParametrosAdicionais = conexao.Conexao.Parametros;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // The registry's temp folder is applied to the static file service setting before
                // Configuracao2 creates the file service.
                Cydebex.ArquivoService.CaminhoTemp = RegistroConfiguracoes.CaminhoTemp;

                // Runs before FinalizouOk is written for this run, so it sees how the previous run
                // ended. It also runs before the exception handlers are attached.
                VerificarSeFinalizouCorretamente();
                // Exceptions on the UI message loop go to ApplicationThreadException, and those
                // escaping other threads go to CurrentDomainUnhandledException.
                Application.ThreadException += ApplicationThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

                VerificarSeEstaEmSafeMode(argumentos);
                // The splash must exist before TentarConexao, which logs to it and hides it on
                // errors.
                _splashForm = new SplashScreen();
                _splashForm.Mostrar();
                var builder = new ContainerBuilder();
                // Sessions are registered before Registrar, because the settings, repositories and
                // services it registers need a session when they are resolved.
                if (!TentarConexao(builder, _splashForm))
                {
                    return;
                }
                Registrar(builder);

                // When the using block ends, the container disposes the disposable components it
                // created.
                using (var container = builder.Build())
                {
                    var serviceLocator = container.Resolve<IServiceLocator>();

                    var notifyIcons = serviceLocator.Get<NotifyIcon>();

                    // The three numbering specifications keep static legislature lists. Each list
                    // is cleared and refilled from the database so it holds the current rows and
                    // no rows left from earlier.
                    using (var session = serviceLocator.Get<IStatelessSession>())
                    {
                        TipoNumeracaoPorLegislaturaEspecificacao.Legislaturas.Clear();
                        TipoNumeracaoProcessoPorLegislaturaEspecificacao.Legislaturas.Clear();
                        TipoNumeracaoProtocoloPorLegislaturaEspecificacao.Legislaturas.Clear();
                        var legislaturas = session.Query<LegislaturaModel>();
                        TipoNumeracaoPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                        TipoNumeracaoProcessoPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                        TipoNumeracaoProtocoloPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                    }

                    using (var session = serviceLocator.Get<NHibernate.ISession>())
                    {
                        // Configuracao2 is a singleton. Assigning it to the static Configuracoes
                        // here is what lets VerificarVersao, the licence checks and the sync
                        // client factory read it.
                        var configuracoes = Configuracoes = serviceLocator.Get<Configuracao2>();

                        // When the setting is on, DocumentoTransfer groups with the
                        // single-document strategy for the rest of the process. When it is off,
                        // the existing strategy stays.
                        if (configuracoes.SingleDocumentoTransferStrategy)
                        {
                            DocumentoTransfer.GroupStrategy = new SingleDocumentoTransferGroupStrategy();
                        }

                        // The stored number is cast straight to CharacterCasing, whose values are
                        // Normal 0, Upper 1 and Lower 2. For example, a stored 1 makes every
                        // TextBoxEx and SpellCheckTextBox upper-case typed text by default.
                        var i = configuracoes.DiversosCaixaTexto;
                        TextBoxEx.DefaultCharacterCasing = (CharacterCasing)i;
                        SpellCheckTextBox.DefaultCharacterCasing = (CharacterCasing)i;


                        // Switches the static correspondent descriptor to one that also shows the
                        // CPF.
                        if (configuracoes.CorrespondentesExibirCpfNome)
                        {
                            CorrespondenteModel.Descritor = new CorrespondenteModelComCpfDescritor();
                        }

                        // The coat of arms is bound once per scope and built from the configured
                        // Brasao through the file model service.
                        serviceLocator.Bind(sl => new Brasao(configuracoes.Brasao, sl.Get<ArquivoModelService>()), ServiceLocatorReuse.Scoped);

                        // An Arquivos entry in the app config overrides the storage path on the
                        // shared Configuracao2 and turns off network storage.
                        if (ConfigurationManager.AppSettings["Arquivos"] != null)
                        {
                            configuracoes.ArmazenamentoCaminho = ConfigurationManager.AppSettings["Arquivos"];
                            configuracoes.ArmazenamentoRede = false;
                        }

                        // True means the running version is older than the stored ones. The user
                        // has already been told, and the program stops before syncing or checking
                        // the licence.
                        if (VerificarVersao(session))
                        {
                            return;
                        }

                        RegistroConfiguracoes.DefinirMacrosDocumentoTexto();
                        // The sync runs on a separate thread, so it does not hold up the licence
                        // check or the main form.
                        SincronizarDados(serviceLocator);

                        // True means the licence dialog was cancelled, so the program stops here.
                        if (VerificarLicenca(session, serviceLocator.Get<IServiceLocator>()))
                        {
                            return;
                        }

                        // Gets the same single main form instance registered in
                        // InicializarControles.
                        var formulario = serviceLocator.Get<Formulario<PrincipalView>>(TipoModulo.Principal);
                        formulario.Controle.Carregar();

                        // A main form that is already disposed after Carregar points to a broken
                        // session setup. The user is sent to the database settings and asked to
                        // restart, and the program exits without running the form.
                        if (formulario.IsDisposed)
                        {
                            _splashForm.Ocultar();
                            MessageBox.Show("Parece haver algum problema na configuração dessa sessão de banco de dados! Reconfigure a conexão e tente abrir o sistema novamente." + Environment.NewLine +
                                        "Caso os problemas persistam, favor entrar em contato com o Suporte Cydebex Informática.");

                            var formulario2 = new Formulario<ConfiguracoesView>(new ConfiguracoesView
                                (
                                null
                                ));
                            formulario2.Controle.Carregar(ConfiguracoesView.ConfiguracaoInicial.BancoDados);

                            formulario2.FormClosing += (sender, args) =>
                            {
                                args.Cancel = ((Form)sender).DialogResult != DialogResult.OK;
                            };

                            formulario2.ShowDialog();
                            MessageBox.Show("Reinicie o sistema para verificar se o problema foi resolvido.");
                            return;
                        }


                        // Application.Run blocks until the main form closes. Only after that are
                        // the window state, the clean-exit flag and the running version stored.
                        _splashForm.Fechar();
                        Application.Run(formulario);


                        RegistroConfiguracoes.EstadoJanela = formulario.WindowState;
                        // Setting FinalizouOk to true tells the next start not to offer
                        // reconfiguration.
                        RegistroConfiguracoes.FinalizouOk = true;
                        RegistroConfiguracoes.Versao = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

                        // Finalizes the Word interop instance, then closes the session and its
                        // factory. Hiding the tray icon takes it out of the notification area
                        // before the container is disposed.
                        WordInteropInstanciaAberta.Finalizar();
                        session.Close();
                        session.SessionFactory.Close();
                        notifyIcons.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception escaping start-up or the run marks an unclean exit, so the next
                // start offers reconfiguration. The user sees the text from Mensagem.
                RegistroConfiguracoes.FinalizouOk = false;
                MessageBox.Show(ex.Mensagem());
            }
            finally
            {
                // The finally runs on every path through Main, early returns included, so registry
                // changes such as the chosen database or FinalizouOk are saved each time.
                RegistroConfiguracoes.Salvar();
            }
        }

        /// <summary>
        /// Returns true after warning the user when the running assembly version is below every
        /// version stored in Configuracoes.Versao and also below the version just before the last
        /// stored one. Otherwise it returns false, first saving the running version when it matches
        /// none of those.
        /// </summary>
        private static bool VerificarVersao(NHibernate.ISession session)
        {
            Version versao = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // When nothing is stored yet, the running version is taken as the stored one, so a
            // first run is never blocked.
            if (string.IsNullOrEmpty(Configuracoes.Versao))
            {
                Configuracoes.Versao = versao.ToString();
            }
            // Versao holds comma-separated versions. Each entry must parse as a Version, or the
            // constructor throws and Main's catch reports the error.
            var versoes = Configuracoes.Versao.Split(',').Select(s => new Version(s)).ToList();
            var ultimaVersao = versoes.Last();
            var major = ultimaVersao.Major;
            var minor = ultimaVersao.Minor;
            var build = ultimaVersao.Build;
            var revision = ultimaVersao.Revision - 1;
            if (revision < 0)
            {
                revision = 99;
                build--;
                if (build < 0)
                {
                    build = 99;
                    minor--;
                    if (minor < 0)
                    {
                        minor = 99;
                        major--;
                    }
                }
            }
            var versaoAnterior = new Version(major, minor, build, revision);
            versoes.Add(versaoAnterior);

            if (versoes.All(v => v > versao))
            {
                _splashForm.Ocultar();
                MessageBox.Show("Sua versão do Siscam está desatualizada!\nCaso o sistema não esteja atualizando automaticamente, verifique com o Administrador da rede sua conexão de internet, ou entre em contato com o suporte Cydebex Informática.");
                return true;
            }

            if (versoes.None(v => versao == v))
            {
                Configuracoes.Versao = versao.ToString();
                var configuracaoService = new ConfiguracaoService(session);
                using (var uow = new UnidadeTrabalho(session))
                {
                    configuracaoService.Save(TipoSistema.Siscam, "Versao", Configuracoes.Versao);
                    uow.Salvar();
                }
            }

            return false;
        }

        /// <summary>
        /// Resolves the sync service on a new thread and asks it to synchronize. Any exception is
        /// swallowed, so sync problems never reach the user. A ServicoClient is closed after use.
        /// The thread is not marked as background, so the process waits for it even after the main
        /// form closes.
        /// </summary>
        private static void SincronizarDados(IServiceLocator serviceLocator)
        {
            var thread = new Thread(() =>
            {
                try
                {
                    var servico = serviceLocator.Get<Servico>();
                    servico.Sincronizar();
                    var servicoClient = servico as ServicoClient;
                    if (servicoClient != null)
                    {
                        servicoClient.Close();
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            });
            thread.Start();
        }

        /// <summary>
        /// Returns true only when the user cancels the licence dialog, which makes Main stop. The
        /// licence passes without a dialog when ChecarLicenca succeeds, or when the server answered
        /// with a non-success status and the stored DataLicenca is still ahead of now. Otherwise
        /// the stored licence data is replaced and the licence view is shown. Any exception is
        /// reported and returns false.
        /// </summary>
        private static bool VerificarLicenca(NHibernate.ISession session, IServiceLocator serviceLocator)
        {
            try
            {
                if (ChecarLicenca(session))
                {
                    return false;
                }

                if (_licencaOffline)
                {
                    if (Configuracoes.DataLicenca > DateTime.Now)
                    {
                        return false;
                    }
                }

                // From here on, the user has to deal with the licence dialog, so the splash is
                // closed for good.
                _splashForm.Close();

                // Overwrites the stored licence with the upper-cased ToMd5 of a fixed string, and
                // pulls a future DataLicenca back to now. After this, a later start whose server
                // call fails no longer passes the date tests in this class.
                Configuracoes.Licenca = ("<chave-licenca>").ToMd5().ToUpper();
                if (Configuracoes.DataLicenca > DateTime.Now)
                {
                    Configuracoes.DataLicenca = DateTime.Now;
                }
                var configuracaoService = new ConfiguracaoService(session);
                // Both keys are saved in one unit of work before the dialog opens, so they stay
                // changed even if the dialog is cancelled.
                using (var uow = new UnidadeTrabalho(session))
                {
                    configuracaoService.Save(TipoSistema.Siscam, "Licenca", Configuracoes.Licenca);
                    configuracaoService.Save(TipoSistema.Siscam, "DataLicenca", Configuracoes.DataLicenca);

                    uow.Salvar();
                }

                var formulario = new Formulario<LicencaView>(serviceLocator, TipoModulo.Licenca)
                {
                    Text = "Licença",
                };

                formulario.Controle.Carregar(true);

                // Cancelling counts as a clean exit, so the next start does not ask to
                // reconfigure.
                if (formulario.ShowDialog() != DialogResult.OK)
                {
                    RegistroConfiguracoes.FinalizouOk = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // An error here is shown to the user, and returning false lets start-up go on to
                // the main form.
                RegistroConfiguracoes.FinalizouOk = false;
                MessageBox.Show(ex.Mensagem());
            }
            return false;
        }

        /// <summary>
        /// Registers Servico through a factory that runs on every resolve. The captured
        /// problemasNoSincronizador flag is shared by all those runs: after one failure to build or
        /// open the client, every later resolve in this process gets a DefaultServicoClient without
        /// trying again.
        /// </summary>
        private static void RegistrarSincronizadorDadosArquivos(ContainerBuilder builder)
        {
            bool problemasNoSincronizador = false;
            builder.Register<Servico>(c =>
            {
                if (problemasNoSincronizador)
                {
                    return new DefaultServicoClient();
                }
                try
                {
                    // An empty server or port means sync is not configured. The fallback client is
                    // returned without setting the problem flag, so a later resolve checks the
                    // settings again.
                    if (string.IsNullOrEmpty(Configuracoes.SincronizadorServidor) || string.IsNullOrEmpty(Configuracoes.SincronizadorPorta))
                    {
                        return new DefaultServicoClient();
                    }
                    // Builds a net.tcp address from the configured server and port, followed by
                    // the service path.
                    var enderecoSincronizador = new EndpointAddress("net.tcp://" + Configuracoes.SincronizadorServidor + ":" + Configuracoes.SincronizadorPorta + "/Cydebex.Siscam.Sincronizador");

                    ServicoClient servicoClient = new ServicoClient(new NetTcpBinding(SecurityMode.None) { CloseTimeout = TimeSpan.MaxValue, OpenTimeout = TimeSpan.MaxValue, SendTimeout = TimeSpan.MaxValue, ReceiveTimeout = TimeSpan.MaxValue }, enderecoSincronizador);

                    // Open is called here so that a connection failure lands in the catch and
                    // switches to the fallback, instead of surfacing on first use.
                    servicoClient.Open();

                    return servicoClient;
                }
                catch (Exception)
                {
                    problemasNoSincronizador = true;
                    return new DefaultServicoClient();
                }
            });
        }

        private static void RegistrarRepositoriosServicos(ContainerBuilder builder)
        {
            // The open generic NHibernateRepositorio serves any IRepositorio<T> that has no entry
            // of its own. The specific repositories registered after it take over for their
            // models, because Autofac returns the last registration of a service.
            builder.RegisterGeneric(typeof(NHibernateRepositorio<>)).AsImplementedInterfaces();

            builder.RegisterType<DocumentoRepositorio<DocumentoModel>>().As<IRepositorio<DocumentoModel>>();
            builder.RegisterType<CaixaRepositorio>().As<IRepositorio<CaixaModel>>();
            builder.RegisterType<EleicaoRepositorio>().As<IRepositorio<EleicaoModel>>();
            builder.RegisterType<ListaFrequenciaRepositorio>().As<IRepositorio<ListaFrequenciaModel>>();
            builder.RegisterType<VotacaoRepositorio>().As<IRepositorio<VotacaoModel>>();
            builder.RegisterType<TemplateDocumentoRepositorio>().As<IRepositorio<TemplateDocumentoModel>>();
            builder.RegisterType<TemplateArquivoDocumentoRepositorio>().As<IRepositorio<TemplateArquivoDocumentoModel>>();
            builder.RegisterType<LegislaturaRepositorio>().As<IRepositorio<LegislaturaModel>>();
            builder.RegisterType<LicitacaoRepositorio>().As<IRepositorio<LicitacaoModel>>();
            builder.RegisterType<SolicitacaoViagemRepositorio>().As<IRepositorio<SolicitacaoViagemModel>>();
            builder.RegisterType<ContratoRepositorio>().As<IRepositorio<ContratoModel>>();
            builder.RegisterType<TipoDocumentoRepositorio>().As<IRepositorio<TipoDocumentoModel>>();
            builder.RegisterType<UsuarioRepositorio>().As<IRepositorio<UsuarioModel>>();
            builder.RegisterType<TipoComposicaoSessaoRepositorio>().As<IRepositorio<TipoComposicaoSessaoModel>>();
            builder.RegisterType<SessaoDocumentoRepositorio>().As<IRepositorio<SessaoDocumentoModel>>();
            builder.RegisterType<ArquivoRepositorio<ArquivoModel>>().As<IRepositorio<ArquivoModel>>();
            builder.RegisterType<ArquivoDocumentoRepositorio>().As<IRepositorio<ArquivoDocumentoModel>>();
            builder.RegisterType<AutorRepositorio<AutorModel>>().As<IRepositorio<AutorModel>>();
            builder.RegisterType<PessoaRepositorio<PessoaModel>>().As<IRepositorio<PessoaModel>>();
            builder.RegisterType<PessoaRepositorio<FuncionarioModel>>().As<IRepositorio<FuncionarioModel>>();
            builder.RegisterType<PoliticoRepositorio>().As<IRepositorio<PoliticoModel>>();
            builder.RegisterType<CorrespondenteRepositorio>().As<IRepositorio<CorrespondenteModel>>();
            builder.RegisterType<ComposicaoRepositorio<ComposicaoModel>>().As<IRepositorio<ComposicaoModel>>();
            builder.RegisterType<ComposicaoRepositorio<MesaModel>>().As<IRepositorio<MesaModel>>();
            builder.RegisterType<ComposicaoRepositorio<ComissaoModel>>().As<IRepositorio<ComissaoModel>>();
            builder.RegisterType<ComposicaoRepositorio<ComissaoTemporariaModel>>().As<IRepositorio<ComissaoTemporariaModel>>();
            builder.RegisterType<DocumentoVinculoRepositorio>().As<IRepositorio<DocumentoVinculoModel>>();

            builder.RegisterType<DocumentoServiceBuilder>();

            // These services use Autofac's default lifetime, so each resolve creates a new
            // instance.
            builder.RegisterType<UnidadeTrabalho>();
            builder.RegisterType<PlanoClassificacaoService>();
            builder.RegisterType<DocumentoService>();
            builder.RegisterType<SessaoDocumentoService>();
            builder.RegisterType<LicitacaoService>();
            builder.RegisterType<ContratoService>();
            builder.RegisterType<SolicitacaoViagemService>();
            builder.RegisterType<TramitacaoService>();
            builder.RegisterType<NumeracaoAutomaticaServiceEvento>();
            builder.RegisterType<NumeracaoProcessoAutomaticoServiceEvento>();
            builder.RegisterType<NumeracaoProtocoloAutomaticoServiceEvento>();
            builder.RegisterType<ProcessoUnicoServiceEvento>();
            builder.RegisterType<VincularDocumentosTramitacao>();
            builder.RegisterType<TipoNumeracaoLockServiceEvento>();
            builder.RegisterType<SalvarVinculoServiceEvento>();
            builder.RegisterType<ClonarDocumentoVinculadoTramitacaoServiceEvento>();
            builder.RegisterType<ClonarRespostaDocumentoVinculadoTramitacaoServiceEvento>();
            builder.RegisterType<TrocarVariaveisEmentaTramitacaoDocumentoVinculadoEvento>();
            builder.RegisterType<TipoNumeracaoProcessoLockServiceEvento>();
            builder.RegisterType<TipoNumeracaoProtocoloLockServiceEvento>();
            builder.RegisterType<VotacaoService>();
            builder.RegisterType<WordInteropInstanciaAberta>();
            builder.RegisterType<SiscamDocumentoService>();
            builder.RegisterType<Servicos.EmailService>();
            builder.RegisterType<NotificacaoService>();
            builder.RegisterType<AuditoriaService>();
            builder.RegisterType<QuorumAutomaticoServiceEvento>();
            builder.RegisterType<RegimeAutomaticoServiceEvento>();

            builder.RegisterType<SignService>();
            builder.RegisterType<SignCertificateService>();

            builder.RegisterType<SignServiceBeforeSignPadrao>();
            builder.RegisterType<SignServiceBeforeSignUltimaPagina>();
            // The before-sign step is picked on each resolve from AssinaturaDigitalUltimaPagina on
            // the shared Configuracao2. The last-page variant is used when the setting is true,
            // and the default one otherwise; the prepare-sign step below follows the same rule.
            builder.Register<SignServiceBeforeSign>(ctx =>
            {
                if (!(ctx.Resolve<Configuracao2>().AssinaturaDigitalUltimaPagina))
                {
                    return ctx.Resolve<SignServiceBeforeSignPadrao>();
                }
                return ctx.Resolve<SignServiceBeforeSignUltimaPagina>();
            });
            builder.RegisterType<SignServicePrepareSignPadrao>();
            builder.RegisterType<SignServicePrepareSignUltimaPagina>();
            builder.Register<SignServicePrepareSign>(ctx =>
            {
                if (!(ctx.Resolve<Configuracao2>().AssinaturaDigitalUltimaPagina))
                {
                    return ctx.Resolve<SignServicePrepareSignPadrao>();
                }
                return ctx.Resolve<SignServicePrepareSignUltimaPagina>();
            });
            builder.RegisterType<DocumentoTextoConsultaSimplesEstrategia>();
            builder.RegisterType<DocumentoTextoConsultaAvancadaEstrategia>();
            // Registered as a singleton, so the text search strategy is chosen once, on first
            // resolve, from DiversosConsultaTextoAvancada. That choice then holds for the rest of
            // the process.
            builder.Register<IDocumentoTextoConsultaEstrategia>(ctx =>
            {
                if (!(ctx.Resolve<Configuracao2>().DiversosConsultaTextoAvancada))
                {
                    return ctx.Resolve<DocumentoTextoConsultaSimplesEstrategia>();
                }
                return ctx.Resolve<DocumentoTextoConsultaAvancadaEstrategia>();
            }).SingleInstance();
        }

        /// <summary>
        /// Configuracao2.CriarArquivoService creates the file storage service, which is shared.
        /// ArquivoModelService wraps it once with the open and delete observers attached, so every
        /// user of either service gets the same instance and the same observers.
        /// </summary>
        private static void RegistrarServicosArquivos(ContainerBuilder builder)
        {
            builder.RegisterType<ArquivosAbertosObservador>().As<IArquivoServiceAoAbrirObservador>().SingleInstance();
            builder.RegisterType<ExcluirArquivoObservador>().As<IArquivoServiceAoExcluirObservador>().SingleInstance();
            builder.Register(c => c.Resolve<Configuracao2>().CriarArquivoService()).SingleInstance();

            builder.Register(c =>
            {
                var service = new ArquivoModelService(c.Resolve<Cydebex.ArquivoService>());

                service.AddAoAbrirObservador(c.Resolve<IArquivoServiceAoAbrirObservador>());
                service.AddAoExcluirObservador(c.Resolve<IArquivoServiceAoExcluirObservador>());
                return service;
            }).SingleInstance();
        }

        private static void RegistrarConfiguracoes2(ContainerBuilder builder)
        {
            builder.RegisterType<ClienteRegistroConfiguracao>().As<IClienteConfiguracao>().SingleInstance();
            builder.RegisterType<ConfiguracaoService>();

            builder.Register(c =>
            {
                // Configuracao2 is read once per process from ConfiguracaoService, on first
                // resolve, using the session of the scope that resolves it.
                var configuracoes2 = c.Resolve<ConfiguracaoService>().Get<Configuracao2>(TipoSistema.Siscam);

                // Loads the file contents of the last-page signature template and of the process
                // cover while the creating session is open, so later reads do not depend on lazy
                // loading. The ?. chains pass null when a file is not set.
                NHibernateUtil.Initialize(configuracoes2.AssinaturaDigitalUltimaPaginaModelo?.Dados?.Dados);
                NHibernateUtil.Initialize(configuracoes2.CapaProcesso?.Dados?.Dados);

                return configuracoes2;
            }).SingleInstance();
        }

        /// <summary>
        /// When the previous run did not set FinalizouOk, offers the database settings dialog,
        /// which stays open until confirmed with OK. FinalizouOk is not reset here; Main and
        /// VerificarLicenca write it.
        /// </summary>
        private static void VerificarSeFinalizouCorretamente()
        {
            if (!RegistroConfiguracoes.FinalizouOk)
            {
                if (MessageBox.Show("O Siscam não finalizou corretamente da última vez, deseja reconfigurá-lo?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var formulario = new Formulario<ConfiguracoesView>(new ConfiguracoesView
                        (
                        null
                        ));
                    formulario.Controle.Carregar(ConfiguracoesView.ConfiguracaoInicial.BancoDados);

                    formulario.FormClosing += (sender, args) =>
                    {
                        args.Cancel = ((Form)sender).DialogResult != DialogResult.OK;
                    };

                    formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the database settings when the first argument is exactly -safe and the last run
        /// ended cleanly. After an unclean end, VerificarSeFinalizouCorretamente has already
        /// offered the same dialog. Other arguments are ignored.
        /// </summary>
        private static void VerificarSeEstaEmSafeMode(string[] argumentos)
        {
            if (argumentos.Length > 0 && RegistroConfiguracoes.FinalizouOk)
            {
                if (argumentos[0] == "-safe")
                {
                    var formulario = new Formulario<ConfiguracoesView>(new ConfiguracoesView
                        (
                        null
                        ));
                    formulario.Controle.Carregar(ConfiguracoesView.ConfiguracaoInicial.BancoDados);

                    formulario.FormClosing += (sender, args) =>
                    {
                        args.Cancel = ((Form)sender).DialogResult != DialogResult.OK;
                    };

                    formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Asks the licence server about this client and stores the returned serial and date when
        /// the answer checks out, returning true only then. A non-success status sets
        /// _licencaOffline and returns false, as does an empty body or a serial that does not
        /// match. Any exception returns true while the stored DataLicenca is still after now.
        /// </summary>
        private static bool ChecarLicenca(NHibernate.ISession session)
        {
            _splashForm.Log("Verificando licença...");
            try
            {
                var chave = "<chave-licenca>";
                // The lookup key is the upper-cased ToMd5 of the upper-cased client name followed
                // by a fixed key string.
                var cliente = Configuracoes.ClienteNome.ToUpper() + chave;

                var md5 = cliente.ToMd5().ToUpper();

                var handler = Extensions.GetHandler(Configuracoes);

                var httpClient = new HttpClient(handler)
                {
                    BaseAddress = new Uri("http://licenca.example/"),
                };
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Result waits synchronously for the server's answer on the calling UI thread.
                var result = httpClient.GetAsync("api/licenca/" + md5).Result;

                if (!result.IsSuccessStatusCode)
                {
                    _licencaOffline = true;
                    return false;
                }

                var licencaModel = result.Content.ReadAsAsync<LicencaModel>().Result;

                if (licencaModel == null)
                {
                    return false;
                }

                // The returned serial must equal the upper-cased ToMd5 of the client name, the
                // licence date as dd/MM/yyyy and the fixed key. A serial computed for one date
                // therefore fails for any other date.
                cliente = Configuracoes.ClienteNome.ToUpper() + licencaModel.Data.ToString("dd/MM/yyyy") + chave;
                var serial = cliente.ToMd5().ToUpper();

                if (licencaModel.Serial != serial)
                {
                    return false;
                }

                Configuracoes.Licenca = licencaModel.Serial;
                Configuracoes.DataLicenca = licencaModel.Data;
                var configuracaoService = new ConfiguracaoService(session);

                // Hands the whole Configuracoes object to the service, unlike the key-by-key saves
                // elsewhere in this class.
                configuracaoService.Save(Configuracoes, TipoSistema.Siscam);
            }
            catch (Exception)
            {
                // On any error, such as a failed request, the licence still counts while the
                // stored DataLicenca is later than the current time.
                return DateTime.Now < Configuracoes.DataLicenca;
            }
            return true;
        }

        /// <summary>
        /// Handles exceptions on the UI thread. Known harmless ones are dropped, and the rest are
        /// logged to the desktop and shown; the message loop keeps running after this handler
        /// returns.
        /// </summary>
        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (IgnorarExcecao(e.Exception))
            {
                return;
            }

            Log(e.Exception);
            MessageBox.Show(e.Exception.Message, "Unhandled Thread Exception");
        }

        /// <summary>
        /// Handles exceptions that escape other threads. It logs and shows them, but the runtime
        /// still ends the process after it returns.
        /// </summary>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;

            if (IgnorarExcecao(ex))
            {
                return;
            }

            Log(ex);
            MessageBox.Show(ex.Message, "Unhandled UI Exception");
        }

        /// <summary>
        /// Decides which exceptions are dropped without notice: a null one, one whose message
        /// contains redimensionamento or auto-filled, or a WCF CommunicationObjectFaultedException.
        /// </summary>
        private static bool IgnorarExcecao(Exception ex)
        {
            if (ex == null)
            {
                return true;
            }
            // Appending an empty string turns a null Message into an empty string, so Contains
            // cannot throw.
            var msg = ex.Message + string.Empty;

            if (msg.Contains("redimensionamento"))
            {
                return true;
            }

            if (msg.Contains("auto-filled"))
            {
                return true;
            }

            if (ex is CommunicationObjectFaultedException)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes a JPEG of the primary screen only, plus the exception text with its direct inner
        /// exception, to exception.jpg and exception.txt on the user's desktop. Each call
        /// overwrites the files from any earlier error.
        /// </summary>
        private static void Log(Exception ex)
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            var bitmap = new Bitmap(bounds.Size.Width, bounds.Size.Height);
            var graphics = Graphics.FromImage(bitmap);
            graphics.CopyFromScreen(0, 0, 0, 0, bitmap.Size);

            var path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            bitmap.Save(path + "\\exception.jpg", ImageFormat.Jpeg);
            using (StreamWriter writer = new StreamWriter(path + "\\exception.txt"))
            {
                writer.WriteLine(ex.ToString());

                if (ex.InnerException != null)
                {
                    writer.WriteLine(ex.InnerException.ToString());
                }

                writer.Close();
            }
        }
    }
}
