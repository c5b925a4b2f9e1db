/*
 * Holds one installation's settings as a mutable object of settable properties, with defaults set
 * first by property initializers and then by the constructor, and adds helper methods that turn
 * those settings into values or services each time they are called. Storage and file-transfer
 * fields choose among FTP, SMB and local file services, the Smtp fields build a mail client, and
 * the session fields give the next session date from either a fixed date or a list of weekdays.
 * Per-document-type rules read the publication list, the external-link dictionary and the three
 * session document types. Network time comes from a single UDP query that falls back to the local
 * clock. The stamp text is composed on demand unless a non-empty value was stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cydebex.Models;
using Cydebex.Siscam.Dados.Models;
using System.Net;
using System.Net.Mail;
using System.Linq;
using System.Net.Sockets;

namespace Cydebex.Siscam.Dados
{
    public class Configuracao2
    {
        /// <summary>
        /// Backing field for DiversosTextoCarimbo. A null or empty value here makes the getter
        /// compose a default stamp text, and TemDiversosTextoCarimbo reads this field, not the
        /// getter.
        /// </summary>
        private string _diversosTextoCarimbo;

        #region Informações do Cliente

        public string ClienteNome { get; set; }
        public string ClienteNomeCurto { get; set; }
        public string ClienteSite { get; set; }
        public string ClienteCnpj { get; set; } = "00.000.000/0001-00";
        public string Versao { get; set; }

        #endregion

        #region Licença

        public string Licenca { get; set; }
        public DateTime DataLicenca { get; set; }

        #endregion

        #region Subtipos

        public TipoModel TipoCorrespondente { get; set; }
        public TipoDocumentoModel DocumentoSessao { get; set; }
        public TipoDocumentoModel DocumentoReuniao { get; set; }
        public TipoDocumentoModel DocumentoAudienciaPublica { get; set; }
        public TipoDocumentoModel DocumentoAutores { get; set; }
        public TipoDocumentoModel DocumentoFinalProtocolo { get; set; }
        public TipoDocumentoModel DocumentoVotacao { get; set; }
        public SubTipoDocumentoModel DocumentoSessaoVotacao { get; set; }
        public TipoModel MenuPesquisa { get; set; }

        #endregion

        #region Armazenamento de arquivos

        public ArquivoModel Brasao { get; set; }
        public ArquivoModel CapaProcesso { get; set; }

        #endregion

        #region Relatórios

        public string RelatoriosModeloDocumentos { get; set; }
        public ArquivoModel RelatoriosPadraoDocumentos { get; set; }

        #endregion

        #region Tipos Documentos

        public TipoDocumentoVinculoModel TipoDocumentoVinculoNormal { get; set; }

        #endregion

        #region Sincronização

        /// <summary>
        /// When true, DeveSincronizar and DeveSincronizarNotificacoes both return false, whatever
        /// the other settings are.
        /// </summary>
        public bool SincronizadorNaoGerarLog { get; set; }
        public string SincronizadorServidor { get; set; }
        public string SincronizadorPorta { get; set; }

        public TipoBancoDados BancoDadosSincTipo { get; set; }
        public string BancoDadosSincServidor { get; set; }
        public string BancoDadosSincBase { get; set; }
        public string BancoDadosSincUsuario { get; set; }
        public string BancoDadosSincSenha { get; set; }
        public string BancoDadosSincParametrosAdicionais { get; set; }

        public bool ArmazenamentoBancoDados { get; set; }
        public string ArmazenamentoCaminho { get; set; }
        public bool ArmazenamentoRede { get; set; }
        public string ArmazenamentoDominio { get; set; }
        public string ArmazenamentoUsuario { get; set; }
        public string ArmazenamentoSenha { get; set; }
        public int ArmazenamentoLixeira { get; set; }
        public bool ArmazenamentoVersionamento { get; set; }

        /// <summary>
        /// CriarArquivoServiceEnvio treats only Ftp specially; every other value falls through to
        /// the choice between a local folder and SMB, made on whether EnvioArquivosServidor is
        /// empty.
        /// </summary>
        public TipoEnvioArquivos EnvioArquivosTipo { get; set; }
        public string EnvioArquivosServidor { get; set; }
        public string EnvioArquivosCaminho { get; set; }
        public string EnvioArquivosUsuario { get; set; }
        public string EnvioArquivosSenha { get; set; }

        #endregion

        #region Sessões

        public string SessoesComposicao { get; set; }
        public string SessoesComposicaoVotacao { get; set; }
        public bool SessoesComposicaoAvancada { get; set; }
        public bool SessoesDocumentosNaoTemNumero { get; set; }
        /// <summary>
        /// The voting composition template uses $DOCUMENTO$ and $VOTOSAGRUPADOS$ tokens in the same
        /// $NAME$ style that TemplateVersaoPagina replaces. The connector properties below default
        /// to a comma followed by a space.
        /// </summary>
        public string SessoesVotacaoComposicao { get; set; } = "$DOCUMENTO$ ($VOTOSAGRUPADOS$)";
        public string SessoesVotacaoComposicaoConector { get; set; } = ", ";
        public bool SessoesVotacaoComposicaoAgruparResultados { get; set; } = true;
        public string SessoesVotacaoComposicaoAgruparResultadosConector { get; set; } = ", ";

        #endregion

        #region Protocolo

        public bool CaixasPorTipo { get; set; }
        public bool ProtocoloExibirCaixas { get; set; }

        #endregion

        #region Diversos

        public bool DiversosNomearMesasDiretoras { get; set; }
        public bool DiversosExcluirSomenteUltimoTramite { get; set; }
        public bool DiversosProcessosRepetidos { get; set; }
        public string DiversosUrlCydebexCompilacao { get; set; }
        public string DiversosDocumentoFlag1Descricao { get; set; }
        public bool DiversosConsultaTextoAvancada { get; set; }
        public string DiversosTemplatePaginaVersaoImpressao { get; set; }
        public bool DiversosCarimboProtocolo { get; set; }
        public string DiversosCarimboProtocoloTexto { get; set; }
        public int DiversosCaixaTexto { get; set; }
        public bool DiversosNumerarDocumentoAnoZero { get; set; }
        public bool DiversosReplicarProtocoloProcesso { get; set; }

        #endregion

        #region Sessão

        /// <summary>
        /// Weekdays on which sessions are held. The constructor starts the list empty, and
        /// SessoesDataProxima uses it only when SessoesDataProximaSessao has no value.
        /// </summary>
        public IList<DayOfWeek> SessoesDias { get; set; }
        public DateTime? SessoesDataProximaSessao { get; set; }

        #endregion

        #region Notificações

        public bool ComNotificacoes { get; set; }

        #endregion

        #region Proteger Arquivos

        public bool ProtegerArquivos { get; set; }
        public IList<string> ProtegerArquivosAviso { get; set; }
        public string ProtegerArquivosEmail { get; set; }
        public IList<string> ProtegerArquivosEmailCorpo { get; set; }

        #endregion

        #region Correspondentes

        /// <summary>
        /// An explicit color. When it is non-empty it takes precedence over every per-database
        /// color in CorSiavePelaCidade.
        /// </summary>
        public string CorSiave { get; set; }
        /// <summary>
        /// Returns CorSiave when it is non-empty. Otherwise it matches BancoDadosSincBase against
        /// fixed database names and returns a hex color. A null or unmatched base gets "#428bca",
        /// because a C# string switch sends null to the default label. Some colors are shared: two
        /// pairs of case labels fall through to one return each, and "#fe0000" is returned for two
        /// separate names.
        /// </summary>
        public string CorSiavePelaCidade()
        {
            if (!string.IsNullOrEmpty(CorSiave)) return CorSiave;

            switch (BancoDadosSincBase)
            {
                case "siscam_cmsantabarbara":
                    return "#009090";
                case "siscam_cmaluminio":
                    return "#484ba8";
                case "siscam_cmbastos":
                    return "#cf0021";
                case "siscam_cmcolombia":
                    return "#e64a43";
                case "siscam_cmaguasdesaopedro":
                    return "#1d8eea";
                case "siscam_cmfrutal":
                    return "#fe0000";
                case "siscam_cmpindorama":
                    return "#ed9619";
                case "siscam_cmsantoandre":
                    return "#0ea651";
                case "siscam_cmfranciscomorato":
                    return "#62a4ac";
                case "siscam_cmpousoalegre":
                    return "#0f58a0";
                case "siscam_cmriodaspedras":
                    return "#619bff";
                case "siscam_cmpaulodefaria":
                    return "#3d7df5";
                case "siscam_cmnovohorizonte":
                    return "#fc2828";
                case "siscam_cmmogimirim":
                    return "#dd322a";
                case "siscam_cmconchal":
                    return "#21589e";
                case "siscam_cmjales":
                    return "#dd733a";
                case "siscam_cmavare":
                    return "#1a9585";
                case "siscam_cmamericana":
                    return "#ed4d51";
                case "siscam_cmvinhedo":
                    return "#d6052a";
                case "siscam_cmpaulinia":
                case "siscam_cmpauliniajovem":
                    return "#559863";
                case "siscam_cmriopreto":
                case "sispref_pmriopreto":
                    return "#c2291e";
                case "siscam_cmtanabi":
                    return "#d5d50f";
                case "siscam_cmnovaodessa":
                    return "#fe0000";
                case "siscam_cmvalinhos":
                    return "#01ad5e";
                case "siscam_cmlouveira":
                    return "#5454a0";

                default:
                    return "#428bca";
            }
        }

        #endregion

        #region Assinatura Digital

        public IList<string> AssinaturaDigitalTexto { get; set; }
        public PosicaoAssinatura AssinaturaDigitalPosicao { get; set; }
        /// <summary>
        /// The literal 0xFF000000 is a uint above int.MaxValue, so it compiles only with the
        /// unchecked cast. The property stores the same bit pattern as the negative int -16777216.
        /// </summary>
        public int AssinaturaDigitalCorFonte { get; set; } = unchecked((int) 0xFF000000);
        public bool AssinaturaDigitalNumeroIdentificador { get; set; }
        public bool AssinaturaDigitalQrCodeImprimir { get; set; }
        public int AssinaturaDigitalQrCodeMargemUm { get; set; }
        public int AssinaturaDigitalQrCodeMargemDois { get; set; }
        public string AssinaturaDigitalValidacaoEndereco{ get; set; }

        public bool AssinaturaDigitalTodasPaginas { get; set; }
        public int AssinaturaDigitalAltura { get; set; }
        public int AssinaturaDigitalTamanhoFonte { get; set; }
        public int AssinaturaDigitalMargemUm { get; set; }
        public int AssinaturaDigitalMargemDois { get; set; }

        public string AssinaturaDigitalTsaServer { get; set; }
        public string AssinaturaDigitalTsaUser { get; set; }
        public string AssinaturaDigitalTsaPassword { get; set; }
        public int AssinaturaDigitalTsaTimeout { get; set; }
        public string AssinaturaDigitalTsaPolicy { get; set; }

        public bool AssinaturaDigitalUltimaPagina { get; set; }

        public bool AssinaturaDigitalSiaveComCarimboDeTempo { get; set; }
        public bool AssinaturaDigitalUltimaPaginaUsarNomeAutor { get; set; }

        public int AssinaturaDigitalUltimaPaginaAssinaturasPorLinha { get; set; } = 4;
        public int AssinaturaDigitalUltimaPaginaPosicaoTopo { get; set; } = 200;
        public int AssinaturaDigitalUltimaPaginaAlturaCaixa { get; set; } = 50;
        public float AssinaturaDigitalUltimaPaginaTamanhoFonte1 { get; set; } = 7;
        public float AssinaturaDigitalUltimaPaginaTamanhoFonte2 { get; set; } = 6;
        public float AssinaturaDigitalUltimaPaginaTamanhoFonte3 { get; set; } = 6;
        public ArquivoModel AssinaturaDigitalUltimaPaginaModelo { get; set; }
        public bool AssinaturaDigitalCrlClient { get; set; }

        public bool AssinaturaDigitalEncaminharAutomaticamenteProtocoloInterno { get; set; }

        #endregion

        #region Tramitação

        public bool TramitacaoUsarCaixaEntrada { get; set; }
        public bool TramitacaoRespostaAutomatica { get; set; }
        public bool TramitacaoVincularDocumentos { get; set; }

        #endregion

        #region Proxy

        public bool ProxyEnable { get; set; }
        public string ProxyAddress { get; set; } = "http://192.168.1.1:3128";
        public bool AnonymousProxy { get; set; } = true;
        public string ProxyUser { get; set; } = "user";
        public string ProxyPassword { get; set; } = "pass";

        #endregion

        #region Protocolo Interno
        public bool ProtocoloInternoDataAutomatica { get; set; }
        #endregion

        #region Cadastro de Correspondentes
        public string CorrespondentesCampoAdicionais1Descricao { get; set; }
        public string CorrespondentesCampoAdicionais2Descricao { get; set; }
        public bool CorrespondentesAdicionais1ExibirConsulta { get; set; }
        public bool CorrespondentesAdicionais2ExibirConsulta { get; set; }
        public bool CorrespondentesAdicionais1ExibirRelatorios { get; set; }
        public bool CorrespondentesAdicionais2ExibirRelatorios { get; set; }
        public bool CorrespondentesEtiquetasMaiusculas { get; set; }
        public bool CorrespondentesExibirCpfNome { get; set; }
        public bool ProtocoloCadastrarEnviar { get; set; }
        #endregion

        #region Cadastro de Vereadores
        public string VereadoresCampoAdicionais1Descricao { get; set; }
        public string VereadoresCampoAdicionais2Descricao { get; set; }

        #endregion

        #region Cadastro de Prefeitos
        public string PrefeitosCampoAdicionais1Descricao { get; set; }
        public string PrefeitosCampoAdicionais2Descricao { get; set; }
        #endregion

        #region Cadastro de Políticos
        public bool PoliticosEtiquetasMaiusculas { get; set; }
        #endregion

        public bool IntegracaoCydebexArquivamento { get; set; }
        public IList<string> DiversosExtensoesArquivosPublicaveis { get; set; }
        public bool TramitacaoComplementosColunasSeparadas { get; set; }

        #region Relatórios
        public string RelatoriosAssinaturasFechamentoListaPresenca { get; set; }
        public string RelatoriosAssinaturasFechamentoListaFrequencia { get; set; }
        public string RelatoriosConcatenadorAutoriaTabulado1 { get; set; }
        public string RelatoriosConcatenadorAutoriaTabulado2 { get; set; }
        public string RelatoriosConcatenadorAutoriaTabulado3 { get; set; }
        public string RelatoriosAssinaturasDocumentos { get; set; }
        #endregion

        /// <summary>
        /// The constructor default lists pairs of a description and an extension separated by '|',
        /// for example "Documento do Word (*.doc)|.doc", with the pairs also separated by '|'.
        /// </summary>
        public string DiversosExtensoesImprimir { get; set; }

        public bool LoginIntegradoActiveDirectory { get; set; }
        public string ColabDns { get; set; }

        public IList<string> CssAdicionalSiave { get; set; }

        public IList<string> ProcessoCompletoDocumento { get; set; }


        /// <summary>
        /// Property initializers run before this body. The body then sets the remaining defaults
        /// and creates most list and dictionary properties empty, so TemSessoesDataProxima,
        /// PublicarDocumento and VinculadoExternamente can call Any, None, Contains or ContainsKey
        /// without a null check. AssinaturaDigitalTexto is one list it leaves null.
        /// </summary>
        public Configuracao2()
        {
            SessoesDias = new List<DayOfWeek>();
            DiversosTramitacaoCorpoEmail = new List<string>();
            DiversosClassificacaoCorpoEmail = new List<string>();
            AssinaturaDigitalTamanhoFonte = 8;
            AssinaturaDigitalAltura = 25;
            AssinaturaDigitalValidacaoEndereco = "http://consulta.example/camara";
            RelatoriosMargens = new List<int>();
            RelatoriosMargensEtiquetas = new List<int>();
            RelatoriosAssinaturasFechamentoListaPresenca = "Presidente;1º Secretário";
            RelatoriosAssinaturasFechamentoListaFrequencia = "Presidente;1º Secretário";
            RelatoriosConcatenadorAutoriaTabulado1 = " - ";
            RelatoriosConcatenadorAutoriaTabulado2 = " - ";
            RelatoriosConcatenadorAutoriaTabulado3 = " - ";
            AssinaturaDigitalMargemUm = 50;
            AssinaturaDigitalMargemDois = 50;
            AssinaturaDigitalQrCodeMargemUm = 10;
            AssinaturaDigitalQrCodeMargemDois = 10;
            AssinaturaDigitalTsaTimeout = 1000;
            AssinaturaDigitalCrlClient = true;
            TramitacaoRespostaAutomatica = true;

            // GetNetworkTime reads these two values. Port 123 is the standard NTP port.
            ServicoNtpServidor = "time.windows.com";
            ServicoNtpPorta = 123;
            CorrespondentesCampoAdicionais1Descricao = "Dados adicionais 1";
            CorrespondentesCampoAdicionais2Descricao = "Dados adicionais 2";
            CorrespondentesAdicionais1ExibirRelatorios = true;
            CorrespondentesAdicionais2ExibirRelatorios = true;
            VereadoresCampoAdicionais1Descricao = "Dados adicionais 1";
            VereadoresCampoAdicionais2Descricao = "Dados adicionais 2";
            PrefeitosCampoAdicionais1Descricao = "Dados adicionais 1";
            PrefeitosCampoAdicionais2Descricao = "Dados adicionais 2";
            DiversosExtensoesArquivosPublicaveis = new List<string>();
            RelatoriosMargens = new List<int>();
            RelatoriosMargensContagens = new List<int>();
            RelatoriosMargensEtiquetas = new List<int>();
            DiversosExtensoesImprimir = "Documento do Word (*.doc)|.doc|Documento do Word 2007 (*.docx)|.docx|Formato Rich Text (*.rtf)|.rtf|Texto do OpenDocument (*.odt)|.odt|Documento em PDF (*.pdf)|.pdf";
            DiversosDocumentoFlag1Descricao = "Finalizado";
            DiversosTemplatePaginaVersaoImpressao = "Página $PAGINA$";
            // The report model is an RTF string with $DOCUMENTO$, $ASSUNTO$ and $AUTORIA$ tokens.
            // The doubled backslashes are C# escapes, so the stored text holds single backslashes.
            RelatoriosModeloDocumentos = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1046{\\fonttbl{\\f0\\fnil\\fcharset0 Calibri;}}\r\n{\\*\\generator Riched20 10.0.17134}\\viewkind4\\uc1 \r\n\\pard\\sa200\\sl276\\slmult1\\f0\\fs22\\lang22 $DOCUMENTO$\\par\r\nAssunto: $ASSUNTO$\\par\r\nAutoria: $AUTORIA$\\par\r\n}";
            ColabDns = "srv-dc.example";
            LoginIntegradoActiveDirectory = false;
            CssAdicionalSiave = new List<string>();
            ProcessoCompletoDocumento = new List<string>();

            GeolocalizacaoLatitudeInicial = -13.991777;
            GeolocalizacaoLongitudeInicial = -54.396496;
            GeolocalizacaoZoomComPinosDocumento = 17;
            GeolocalizacaoZoomComPinosAutor = 15;
            GeolocalizacaoZoomSemPinos = 5;
            GeolocalizacaoChave = "YOUR_MAP_API_KEY";
            
            ProtegerArquivosAviso = new List<string>();
            ProtegerArquivosEmailCorpo = new List<string>();

            // Because VinculoExterno starts empty, VinculadoExternamente returns false for every
            // type until entries are added, and MontarLinkExterno has nothing to index.
            VinculoExterno = new Dictionary<long, LegislacaoConfiguracaoVinculoExterno>();
            PublicacaoAutomaticaDocumentos = new List<long>();
            // With this default set to true and the list empty, PublicarDocumento returns true for
            // every document type.
            PublicacaoAutomaticaDocumentosPadrao = true;

            ProtocoloInternoTramitacaoAutomatica = new Dictionary<int, ProtocoloInternoTramitacaoConfiguracao>();
            TipoDocumentoQuantidadeMinimaDeAssinatura = new Dictionary<long, int>();
        }

        /// <summary>
        /// The list works as an exception list whose meaning flips with the default. For example,
        /// with the list [5] and the default true, type 5 gives false and type 6 gives true; with
        /// the default false, type 5 gives true and type 6 gives false. When None reports no
        /// entries, the default alone decides.
        /// </summary>
        public bool PublicarDocumento(long tipoDocumentoId)
        {
            if (PublicacaoAutomaticaDocumentos.None())
            {
                return PublicacaoAutomaticaDocumentosPadrao;
            }

            if (PublicacaoAutomaticaDocumentosPadrao)
            {
                return !PublicacaoAutomaticaDocumentos.Contains(tipoDocumentoId);
            }

            return PublicacaoAutomaticaDocumentos.Contains(tipoDocumentoId);
        }

        public bool Integracao1DocAtiva { get; set; } = true;
        public string Integracao1DocBaseUrl { get; set; } = "https://integracao-hml.example";
        public string Integracao1DocResourceIniciarProcesso { get; set; } = "/solarbpm-integracao/processo";
        public string Integracao1DocResourceEnviarAnexo { get; set; } = "/solarbpm-integracao/anexo";
        public string Integracao1DocResourceAssociarAnexo { get; set; } = "/solarbpm-integracao/anexo/associar";
        /// <summary>
        /// The route contains {numeroProcesso} and {anoProcesso} tokens. Nothing in this class
        /// substitutes them, so callers must do it.
        /// </summary>
        public string Integracao1DocResourceConsultaProcesso { get; set; } = "/cpav/visualizarDocumentosProcesso.do?processoPK={numeroProcesso},1,{anoProcesso}&itemAba=aba_processo&hideHeaderButtons=true";
        public string Integracao1DocResourceObterToken { get; set; } = "/ungp-server-oauth/oauth/token";
        public string Integracao1DocUsuarioToken { get; set; } = "YOUR_CLIENT_ID";
        public string Integracao1DocSenhaToken { get; set; } = "YOUR_CLIENT_SECRET";
        public string Integracao1DocTipoConcessao { get; set; } = "client_credentials";
        public string Integracao1DocCodigoUsuarioConcessao { get; set; } = "SOFTPLAN";
        public string Integracao1DocSiglaOrgaoUnidadeAbertura { get; set; } = "PMI";
        public string Integracao1DocSiglaUnidadeAbertura { get; set; } = "GP";
        /// <summary>
        /// This initializer runs once per object, so each configuration instance gets its own
        /// dictionary, and changes made through one instance do not reach another.
        /// </summary>
        public IDictionary<long, int> Integracao1DocClassificacoesDocumento { get; set; } = new Dictionary<long, int>
        {
            {140, 68},
            {141, 67},
            {110, 66}
        };
        public long Integracao1DocRemententeId { get; set; } = 14331;
        public long Integracao1DocDestinatarioId { get; set; } = 9;


        /// <summary>
        /// Controls whether GerarSenha hashes. Switching it changes the output for the same input,
        /// so values stored under the other setting no longer compare equal.
        /// </summary>
        public bool SenhasCriptografadas { get; set; }
        public bool DiversosClassificacaoEmail { get; set; }
        public double GeolocalizacaoLatitudeInicial { get; set; }
        public double GeolocalizacaoLongitudeInicial { get; set; }
        public double GeolocalizacaoZoomComPinosDocumento { get; set; }
        public double GeolocalizacaoZoomComPinosAutor { get; set; }
        public double GeolocalizacaoZoomSemPinos { get; set; }
        public string GeolocalizacaoChave { get; set; }
        public string MensagemProtegerArquivos { get; set; } = "Se o arquivo contêm dados pessoais, marque-o como <strong><i>protegido</i></strong>, por favor.";

        public bool SingleDocumentoTransferStrategy { get; set; }
        public ServicosConfiguracao ServicosConfiguracao { get; set; }
        /// <summary>
        /// PublicarDocumento reads this together with PublicacaoAutomaticaDocumentos, and the
        /// constructor sets it to true.
        /// </summary>
        public bool PublicacaoAutomaticaDocumentosPadrao { get; set; }
        public IList<long> PublicacaoAutomaticaDocumentos { get; set; }
        public bool ManterPublicacaoArquivos { get; set; }
        public IDictionary<int, ProtocoloInternoTramitacaoConfiguracao> ProtocoloInternoTramitacaoAutomatica { get; set; }
        public bool PermitirAssinaturaComLogin { get; set; }
        public ReplicacaoAutomaticaTramitacao ReplicacaoAutomaticaTramitacao { get; set; }
        public UsarTramitacaoDocumentoPrincipal UsarTramitacaoDocumentoPrincipal { get; set; }

        public IDictionary<long, int> TipoDocumentoQuantidadeMinimaDeAssinatura { get; set; }

        #region Métodos

        /// <summary>
        /// Returns the password unchanged when SenhasCriptografadas is false. Otherwise it prefixes
        /// the fixed string shown and hashes the result through the ToSha1 extension. The same
        /// input therefore always maps to the same output, so results can be compared for equality.
        /// </summary>
        public string GerarSenha(string senha)
        {
            if (!SenhasCriptografadas) return senha;
            return ("ONIS" + senha).ToSha1();
        }

        /// <summary>
        /// Looks up the type's Id in VinculoExterno, so a null tipoDocumento throws
        /// NullReferenceException. Call this before MontarLinkExterno, whose indexer throws
        /// KeyNotFoundException for a type that has no entry.
        /// </summary>
        public bool VinculadoExternamente(TipoDocumentoModel tipoDocumento)
        {
            return VinculoExterno.ContainsKey(tipoDocumento.Id);
        }

        /// <summary>
        /// Builds BaseUrl/ModuloNorma/numbering and appends "-" plus the year only when the entry
        /// is Anual. For example, BaseUrl "b", ModuloNorma "m", Numeracao() returning "12" and Ano
        /// 7 give "b/m/12-7" with Anual set, and "b/m/12" without it.
        /// </summary>
        public string MontarLinkExterno(DocumentoModel documento)
        {
            var vinculoExterno = VinculoExterno[documento.TipoDocumento.Id];
            var numeracao = documento.Numeracao();
            if (vinculoExterno.Anual) numeracao += "-" + documento.Ano;
            return string.Format("{0}/{1}/{2}", vinculoExterno.BaseUrl, vinculoExterno.ModuloNorma, numeracao);
        }

        /// <summary>
        /// The key is appended after "?chave=" without escaping. For example, address E and key
        /// "ab" give "E?chave=ab".
        /// </summary>
        public string AssinaturaValidacaoQrCode(string chave)
        {
            return $"{AssinaturaDigitalValidacaoEndereco}?chave={chave}";
        }

        public ArquivoService CriarArquivoService()
        {
            if (ArmazenamentoCaminho.Contains("ftp://"))
            {
                var path = ArmazenamentoCaminho;
                if (!path.EndsWith("/")) path += "/";
                return new ArquivoFtpService(new Uri(path), ArmazenamentoUsuario, ArmazenamentoSenha);
            }
            if (!ArmazenamentoRede)
            {
                return new ArquivoLocalService(ArmazenamentoCaminho);
            }
            return new ArquivoSmbService(ArmazenamentoCaminho, ArmazenamentoDominio, ArmazenamentoUsuario, ArmazenamentoSenha);
        }

        /// <summary>
        /// Returns the label for the first additional field of an author. Only Vereador and
        /// Prefeito have one; every other TipoAutor gets an empty string, never null.
        /// AutorDescricaoAdicional2 follows the same rule for the second field.
        /// </summary>
        public string AutorDescricaoAdicional1(TipoAutor tipoAutor)
        {
            switch (tipoAutor)
            {
                case TipoAutor.Vereador:
                    return VereadoresCampoAdicionais1Descricao;
                case TipoAutor.Prefeito:
                    return PrefeitosCampoAdicionais1Descricao;
            }

            return string.Empty;
        }

        public string AutorDescricaoAdicional2(TipoAutor tipoAutor)
        {
            switch (tipoAutor)
            {
                case TipoAutor.Vereador:
                    return VereadoresCampoAdicionais2Descricao;
                case TipoAutor.Prefeito:
                    return PrefeitosCampoAdicionais2Descricao;
            }

            return string.Empty;
        }

        /// <summary>
        /// True when either source of a next session date exists. When both exist,
        /// SessoesDataProxima uses the fixed date.
        /// </summary>
        public bool TemSessoesDataProxima()
        {
            return SessoesDias.Any() || SessoesDataProximaSessao.HasValue;
        }

        /// <summary>
        /// A set SessoesDataProximaSessao is returned as it is, and feriados and recessos are not
        /// applied to it. Only the computed path uses them: the Next extension starts from today's
        /// local date, time stripped, and works from SessoesDias.
        /// </summary>
        public DateTime SessoesDataProxima(IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos)
        {
            if (SessoesDataProximaSessao.HasValue)
            {
                return SessoesDataProximaSessao.Value;
            }

            return DateTime.Now.Date.Next(SessoesDias, feriados, recessos);
        }

        /// <summary>
        /// Both SQL Server values share InsercaoSqlServer, and every other BancoDadosSincTipo gets
        /// the base Insercao. The log is passed to whichever one is created.
        /// </summary>
        public Insercao RotinaInsercao(ILog log)
        {
            switch (BancoDadosSincTipo)
            {
                case TipoBancoDados.SqlServer:
                case TipoBancoDados.SqlServer2012:
                    return new InsercaoSqlServer(log);
                default:
                    return new Insercao(log);
            }
        }

        public ArquivoService CriarArquivoServiceEnvio()
        {
            switch (EnvioArquivosTipo)
            {
                case TipoEnvioArquivos.Ftp:
                    var url = new Uri(@"ftp://" + EnvioArquivosServidor);
                    var path = EnvioArquivosCaminho;
                    if (!path.EndsWith("/")) path += "/";
                    return new ArquivoFtpService(new Uri(url, path), EnvioArquivosUsuario, EnvioArquivosSenha);
                default:
                    if (string.IsNullOrEmpty(EnvioArquivosServidor))
                    {
                        return new ArquivoLocalService(EnvioArquivosCaminho);
                    }
                    return new ArquivoSmbService(EnvioArquivosCaminho, EnvioArquivosServidor, EnvioArquivosUsuario, EnvioArquivosSenha);
            }
        }

        /// <summary>
        /// Generates the license model from ClienteNome and DataLicenca. AtualizarLicenca writes a
        /// model's Data and Serial back into DataLicenca and Licenca, so the two methods round-trip
        /// the stored license fields.
        /// </summary>
        public LicencaModel ObterLicenca(TipoSistema sistema)
        {
            return LicencaModel.GerarLicenca(sistema, ClienteNome, DataLicenca);
        }

        public void AtualizarLicenca(LicencaModel licenca)
        {
            DataLicenca = licenca.Data;
            Licenca = licenca.Serial;
        }

        /// <summary>
        /// Email about user permissions needs both a usable SMTP setup and the
        /// DiversosPermissaoUsuarioEmail flag.
        /// </summary>
        public bool NotificarPermissoesUsuario()
        {
            return SmtpConfigurado() && DiversosPermissaoUsuarioEmail;
        }

        /// <summary>
        /// Treats SMTP as configured when the server, the user and a positive port are set;
        /// SmtpSenha is not checked. A port of 0, the int default when nothing sets it, fails the
        /// check.
        /// </summary>
        public bool SmtpConfigurado()
        {
            return !string.IsNullOrEmpty(SmtpServidor)
                && !string.IsNullOrEmpty(SmtpUsuario)
                && SmtpPorta > 0;
        }

        public bool TemUrlCydebexCompilacao()
        {
            return !string.IsNullOrEmpty(DiversosUrlCydebexCompilacao);
        }

        /// <summary>
        /// Joins the folder and file name with Path.Combine, then turns backslashes into forward
        /// slashes. For example, "C:\arq" and "b.png" give "C:/arq/b.png". If Nome is rooted,
        /// Path.Combine returns Nome alone.
        /// </summary>
        public string ArquivoCaminho(string caminho, ArquivoModel arquivo)
        {
            return Path.Combine(caminho, arquivo.Nome).Replace('\\', '/');
        }

        /// <summary>
        /// Returns the fixed default image path when arquivo is null or its stored file is missing.
        /// Otherwise it copies the file in the same folder as "Brasao" plus the extension of the
        /// Brasao property, and returns that name under "~/Arquivos/". The copy is made only when
        /// the name does not exist yet, so the first file copied keeps being served even if the
        /// source changes later.
        /// </summary>
        public string CacheArquivo(string caminho, ArquivoModel arquivo)
        {
            if (arquivo == null)
            {
                return "~/Content/img/Brasao.png";
            }

            var original = ArquivoCaminho(caminho, arquivo);
            if (!File.Exists(original))
            {
                return "~/Content/img/Brasao.png";
            }

            var nomeArquivo = Path.ChangeExtension("Brasao", Brasao.Extensao);
            var imagemNova = Path.Combine(caminho, nomeArquivo).Replace('\\', '/');
            if (!File.Exists(imagemNova))
            {
                File.Copy(original, imagemNova, true);
            }

            return "~/Arquivos/" + nomeArquivo;
        }

        /// <summary>
        /// Builds a new SmtpClient on each call, and the caller owns it. Credentials must stay
        /// after UseDefaultCredentials, because object initializer members are assigned in the
        /// order written and setting UseDefaultCredentials replaces the credentials.
        /// </summary>
        public SmtpClient ClienteSmtp()
        {
            return new SmtpClient
            {
                Host = SmtpServidor,
                Port = SmtpPorta,
                // Mono's SmtpClient refuses default credentials; the ones set below are used anyway.
                UseDefaultCredentials = Environment.OSVersion.Platform == PlatformID.Win32NT,
                DeliveryMethod = SmtpDeliveryMethod.Network,
                EnableSsl = SmtpUsarSsl,
                Credentials = new NetworkCredential(SmtpUsuario, SmtpSenha),
                Timeout = SmtpTimeout
            };
        }

        /// <summary>
        /// Notification sync also needs ComNotificacoes.
        /// </summary>
        public bool DeveSincronizarNotificacoes()
        {
            return !SincronizadorNaoGerarLog && ComNotificacoes;
        }

        /// <summary>
        /// Returns true only when sync is not turned off and a sync server name is set.
        /// </summary>
        public bool DeveSincronizar()
        {
            return !SincronizadorNaoGerarLog && !string.IsNullOrEmpty(BancoDadosSincServidor);
        }

        /// <summary>
        /// Compares the id with DocumentoSessao, DocumentoReuniao and DocumentoAudienciaPublica in
        /// that order, skipping any that are unset. The first match wins, and no match returns
        /// null. The enum is written as Models.ClasseSessao because inside this class the bare name
        /// refers to this method.
        /// </summary>
        public ClasseSessao? ClasseSessao(long tipoDocumentoId)
        {
            if (DocumentoSessao != null && DocumentoSessao.Id == tipoDocumentoId) return Models.ClasseSessao.Sessao;
            if (DocumentoReuniao != null && DocumentoReuniao.Id == tipoDocumentoId) return Models.ClasseSessao.Reuniao;
            if (DocumentoAudienciaPublica != null && DocumentoAudienciaPublica.Id == tipoDocumentoId) return Models.ClasseSessao.AudienciaPublica;
            return null;
        }

        /// <summary>
        /// Delegates by Id, so a null tipoDocumento throws NullReferenceException.
        /// </summary>
        public ClasseSessao? ClasseSessao(TipoDocumentoModel tipoDocumento)
        {
            return ClasseSessao(tipoDocumento.Id);
        }



        #region NTP

        /// <summary>
        /// Sends one 48-byte NTP request over UDP to ServicoNtpServidor and converts the server's
        /// transmit timestamp to local time. An empty server name, a DNS failure, the 3000 ms
        /// receive timeout or any other exception returns DateTime.Now instead, so callers cannot
        /// tell which clock the value came from.
        /// </summary>
        public DateTime GetNetworkTime()
        {
            if (string.IsNullOrEmpty(ServicoNtpServidor))
            {
                return DateTime.Now;
            }

            try
            {
                var ntpData = new byte[48];
                // Sets leap indicator 0, version 3 and mode 3 (client) in the first header byte.
                // The other 47 bytes stay zero.
                ntpData[0] = 0x1B;
                // Only the first address that DNS returns is tried.
                var remoteEndPoint = new IPEndPoint(Dns.GetHostEntry(ServicoNtpServidor).AddressList[0], ServicoNtpPorta);

                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // The finally block closes the socket even when Receive times out, before the
                // outer catch falls back to the local clock.
                try
                {
                    socket.Connect(remoteEndPoint);
                    // The timeout is set before Send and Receive, so a server that does not answer
                    // ends the wait after 3000 ms instead of blocking.
                    socket.ReceiveTimeout = 3000;
                    socket.Send(ntpData);
                    socket.Receive(ntpData);
                }
                finally
                {
                    socket.Close();
                }
                // Bytes 40 to 47 hold the transmit timestamp: 32-bit seconds since 1900 and a
                // 32-bit fraction of a second, both big-endian. BitConverter reads in machine
                // order, so the swap below assumes a little-endian host.
                ulong intPart = BitConverter.ToUInt32(ntpData, 40);
                ulong fractPart = BitConverter.ToUInt32(ntpData, 44);

                intPart = SwapEndianness(intPart);
                fractPart = SwapEndianness(fractPart);

                // The fraction is multiplied by 1000 before dividing by 2^32, which keeps the
                // precision, and the product fits in a ulong because the fraction is below 2^32.
                // For example, fraction 0x80000000 gives 500 ms and 0x40000000 gives 250 ms.
                var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);

                // NTP counts from the start of 1900 in UTC, so the epoch is built with
                // DateTimeKind.Utc and ToLocalTime then shifts the result to the machine's time
                // zone.
                var networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((long)milliseconds).ToLocalTime();

                return networkDateTime;
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Reverses the byte order of the low 32 bits, so 0x11223344 becomes 0x44332211. Bits above
        /// 32 are masked off, and the callers pass values from ToUInt32, which always fit.
        /// </summary>
        private static uint SwapEndianness(ulong x)
        {
            return (uint)(((x & 0x000000ff) << 24) +
                           ((x & 0x0000ff00) << 8) +
                           ((x & 0x00ff0000) >> 8) +
                           ((x & 0xff000000) >> 24));
        }

        #endregion

        /// <summary>
        /// Replaces $PAGINA$ with page and $TOTAL$ with total. The default template has only
        /// $PAGINA$, so page 2 of 5 gives "Página 2". A null template throws
        /// NullReferenceException.
        /// </summary>
        public string TemplateVersaoPagina(int page, int total)
        {
            return DiversosTemplatePaginaVersaoImpressao.Replace("$PAGINA$", page.ToString()).Replace("$TOTAL$", total.ToString());
        }

        public bool DiversosPesquisaTexto { get; set; }

        public bool DiversosTramitacaoEmail { get; set; }
        public string SmtpServidor { get; set; }
        public string SmtpUsuario { get; set; }
        public string SmtpSenha { get; set; }
        public int SmtpPorta { get; set; }
        public bool SmtpUsarSsl { get; set; }
        /// <summary>
        /// Copied into SmtpClient.Timeout, which counts milliseconds.
        /// </summary>
        public int SmtpTimeout { get; set; }
        public int ServicoNtpPorta { get; set; }
        public IList<string> DiversosTramitacaoCorpoEmail { get; set; }
        public IList<string> DiversosClassificacaoCorpoEmail { get; set; }
        public string DiversosDocumentosSufixo { get; set; }

        public TipoPainelEletronico PainelEletronicoTipo { get; set; }
        public string PainelEletronicoConfiguracoes { get; set; }
        public int ProtocoloPreliminarDiasDeferir { get; set; }
        public int ProtocoloPreliminarVezesProrrogar { get; set; }

        public bool DiversosPermissaoUsuarioEmail { get; set; }
        public string ServicoNtpServidor { get; set; }

        public IList<int> RelatoriosMargens { get; set; }
        public IList<int> RelatoriosMargensEtiquetas { get; set; }
        public IList<int> RelatoriosMargensContagens { get; set; }

        public bool OcultarUsuarioNotificacaoEmail { get; set; }

        public bool EnviarNotificacaoPortariaAssinadaAutorEmail { get; set; }
        /// <summary>
        /// Ids of the authors whose signed ordinances are notified, joined by '|', e.g. "3|7".
        /// </summary>
        public string EnviarNotificacaoPortariaAssinadaAutorIds { get; set; }

        public string DiversosTextoCarimbo
        {
            // While nothing non-empty is stored, the getter composes a default on every call. It
            // joins the optional additional text, the fixed protocol and process tokens, and the
            // user token when CarimboImprimirUsuario is set. For example, additional text "X" with
            // the flag on gives "X - $MAI_PROTOCOLODESCRICAO$ - $PROTOCOLODATA$ $PROTOCOLOHORA$ -
            // $MAI_PROCESSODESCRICAO$ - $MAI_USUARIONOME$". Setting an empty string brings the
            // composed default back.
            get
            {
                if (string.IsNullOrEmpty(_diversosTextoCarimbo))
                {
                    string texto = null;
                    if (!string.IsNullOrEmpty(DiversosTextoAdicionalCarimbo))
                    {
                        texto = DiversosTextoAdicionalCarimbo + " - ";
                    }
                    // String concatenation treats a null texto as empty, so this works whether or
                    // not the additional text was added above.
                    texto += "$MAI_PROTOCOLODESCRICAO$ - $PROTOCOLODATA$ $PROTOCOLOHORA$ - $MAI_PROCESSODESCRICAO$";
                    if (CarimboImprimirUsuario)
                    {
                        texto += " - $MAI_USUARIONOME$";
                    }
                    return texto;
                }
                return _diversosTextoCarimbo;
            }
            set { _diversosTextoCarimbo = value; }
        }
        /// <summary>
        /// Checks only the stored field. It returns false while the getter is returning its
        /// composed default.
        /// </summary>
        public bool TemDiversosTextoCarimbo()
        {
            return !string.IsNullOrEmpty(_diversosTextoCarimbo);
        }
        public string DiversosTextoAdicionalCarimbo { get; set; }
        public bool CarimboImprimirUsuario { get; set; }
        public bool CarimboImprimirAutor { get; set; }

        /// <summary>
        /// Keyed by TipoDocumentoModel.Id. VinculadoExternamente checks for a key, and
        /// MontarLinkExterno reads the entry.
        /// </summary>
        public IDictionary<long, LegislacaoConfiguracaoVinculoExterno> VinculoExterno { get; set; }

        #endregion
    }
}
