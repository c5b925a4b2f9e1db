/*
 * Adds two grid actions to the document list screen. The first takes the selected documents that
 * have authors and no file already signed or keyed, and picks their files of the listed types that
 * are not locked for the user. Inside one transaction it creates a pending signature record for
 * each author still missing one, then reloads each file's signatures and, where configured, starts
 * a background thread to send a notification email. The second checks that every selected document
 * type maps to a classification and obtains one bearer token. For each document it then opens a
 * process, uploads and attaches its publishable files, stores the process link in a document field
 * and records a routing step, all through the view's Session and the Configuracao2 settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using HtmlAgilityPack;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using RestSharp;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Texto.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        #region Assinatura Digital

        /// <summary>
        /// Runs when the user routes documents for signature. It stops early when nothing qualifies
        /// or the user answers No; any exception is logged, shown to the user and rethrown.
        /// </summary>
        private void EncaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Filters in order: documents with authorship whose files have neither a digital
                // signature nor TemChave, then flattens to their files, keeping the listed
                // extensions and files not locked for Usuario. A document with one signed file is
                // dropped as a whole, so none of its other files are routed.
                var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true)
                    .Where(w => w.TemAutorias)
                    .Where(w => w.Arquivos.None(a => a.AssinaturasDigitais.Any() || a.TemChave()))
                    .SelectMany(s => s.Arquivos)
                    .Where(w => w.DaMesmaExtensao(".pdf;.doc;.docx;.rtf;.odt;.html;.htm"))
                    .Where(w => !w.EstaBloqueado(Usuario))
                    .ToList();
                // An empty selection, or one where every file was filtered out, ends here with a
                // balloon tip before any confirmation is asked.
                if (linhas.None())
                {
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Nenhum documento para encaminhar.");
                    return;
                }
                if (MessageBox.Show(ParentForm, "Tem certeza que deseja encaminhar os documentos para assinatura?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // TentarTransacao wraps the whole loop, so all signature records are saved
                // together; the success branch runs only when it returns true.
                if (TentarTransacao(() =>
                {
                    foreach (var arquivo in linhas)
                    {
                        // Existing signature rows for this file are queried so that authors who
                        // already have one are excluded, which keeps repeated routing from
                        // duplicating records.
                        var assinaturas = Consultar<ArquivoAssinaturaDigitalModel>().Where(w => w.Arquivo == arquivo).ToList();
                        // Only authors from AutoresParaAssinar without a signature row remain, and
                        // for a non-PDF file just the first of them is kept, e.g. three pending
                        // authors give one record on a .docx and three on a .pdf.
                        var autorias = arquivo.Documento.AutoresParaAssinar().Where(w => assinaturas.None(n => n.Autor.Id == w.Id)).ToList();
                        // Somente um autor para assinatura de Word.
                        autorias.Take(arquivo.Extensao != ".pdf" ? 1 : autorias.Count).ForEach(autoria =>
                        {
                            // Each new record starts pending with status Pendente.
                            var assinatura = new ArquivoAssinaturaDigitalModel
                            {
                                Arquivo = arquivo,
                                Autor = autoria,
                                AssinaturaPendente = true,
                                StatusAssinatura = StatusAssinaturaDigital.Pendente
                            };
                            Salvar(assinatura);
                        });
                    }
                }))
                {
                    // The count is of files, not documents, because linhas holds files after
                    // SelectMany; two files of one document report 2.
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, linhas.Count > 1 ? $"{linhas.Count} documentos encaminhados com êxito." : "Documento encaminhado com êxito.");
                    foreach (var arquivo in linhas)
                    {
                        // Reloads each file's signature collection after the commit, so the
                        // in-memory files reflect the rows just saved.
                        arquivo.AssinaturasDigitais = Consultar<ArquivoAssinaturaDigitalModel>().Where(w => w.Arquivo == arquivo).ToList();
                    }

                    // ENVIAR NOTIFICAÇÃO DE EMAIL QUE A PORTARIA FOI ASSINADA
                    if ((linhas?.Any()??false) && Configuracao2.EnviarNotificacaoPortariaAssinadaAutorEmail && Configuracao2.EnviarNotificacaoPortariaAssinadaAutorIds?.Split('|').Length > 0) {
                        // The block runs only when the setting is enabled and the author id list
                        // is set; Split returns at least one element for any non-null string, so a
                        // set list passes the length test.
                        System.Diagnostics.Debug.WriteLine(GetType().Name + ": " + "linhas.Count(subindo thread para enviar emails...): " + linhas.Count);
                        foreach (var arquivo in linhas) {
                            try {
                                // semIniciarNada is an empty action passed as the second argument
                                // of EnviarNotificacaoDocumentoAssinadoEmail.
                                var semIniciarNada = new Action(()=>{});
                                var assinaturasDaPortaria = Consultar<ArquivoAssinaturaDigitalModel>().Where(w=>w.Arquivo.Id==arquivo.Id).ToList();
                                // The file is in scope when any of its signature rows belongs to
                                // an author whose id appears in the pipe-separated list, e.g. the
                                // list "3|7" matches an author with Id 7.
                                var noEscopo =assinaturasDaPortaria.Any(a=>Configuracao2.EnviarNotificacaoPortariaAssinadaAutorIds.Split('|').Contains(a.Autor.Id.ToString()));
                                // Every row must be Assinado or Nenhum, so a single
                                // Pendente row, such as one created by this routing,
                                // blocks the email for that file.
                                var assinadaPorTodosOsAutores = assinaturasDaPortaria.None(n=>(n.StatusAssinatura!=StatusAssinaturaDigital.Assinado) && (n.StatusAssinatura!=StatusAssinaturaDigital.Nenhum));
                                if (noEscopo && assinadaPorTodosOsAutores) {
                                    // Each qualifying file gets its own thread, so the email is
                                    // sent without holding the UI; every lambda sees its own
                                    // arquivo because foreach declares a new variable per
                                    // iteration.
                                    var threadEmail = new Thread(() => {
                                        System.Diagnostics.Debug.WriteLine(GetType().Name + ": " + "Start Thread ENVIAR notificação dos documentos assinados... Id: " + arquivo.Documento.Id);
                                        EnviarNotificacaoDocumentoAssinadoEmail(arquivo.Documento,semIniciarNada);
                                    });
                                    threadEmail.Start();
                                }
                            } catch (Exception ex) {
                                // Failures while querying or starting a thread land here; they are
                                // logged and rethrown, which ends the loop and reaches the outer
                                // handler.
                                System.Diagnostics.Debug.WriteLine(GetType().Name + ": " + "NÃO Conseguiu ENVIAR notificação dos documentos assinados: " + ex.Message);
                                ex.RethrowWithPreservedStackTrace();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Logs the exception; a validation error is shown as a balloon, any other is
                // rethrown with the original stack trace to the program's error handler.
                Logger.Current.GravarLog(ex, GetType().Name, "EncaminharPrimeiroArquivoParaAssinatura");
                if (!Excecao(ex)) ex.RethrowWithPreservedStackTrace();
            }
           
        }

        /// <summary>
        /// Runs iniciar, then mails the document's politician authors (EmailAutoria) that it has
        /// been signed. Nothing is sent when no author has an e-mail or SMTP is not configured.
        /// </summary>
        private void EnviarNotificacaoDocumentoAssinadoEmail(DocumentoModel documento, Action iniciar)
        {
            iniciar();
            var destinatarios = documento.EmailAutoria();
            if (string.IsNullOrEmpty(destinatarios) || !Configuracao2.SmtpConfigurado())
                return;
            var mensagem = new System.Net.Mail.MailMessage
            {
                From = new System.Net.Mail.MailAddress(Configuracao2.SmtpUsuario, Configuracao2.ClienteNome),
                Subject = documento.DescricaoCompleta + " - Assinado",
                Body = $"O documento {documento.DescricaoCompleta} foi assinado digitalmente por todos os autores."
            };
            mensagem.To.Add(destinatarios);
            ServiceLocator.Get<Desktop.Servicos.EmailService>().EnviarEmail(mensagem);
        }

        #endregion

        #region Integração 1Doc

        /// <summary>
        /// Carregar documentos e protocolar na prefeitura
        /// </summary>
        private void protocolarNaPrefeituraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the selected rows are taken; with none selected the action ends with a balloon
            // tip, and it ends with no change when the user declines.
            var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
            if (!documentos.Any())
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Nenhum documento selecionado para PROTOCOLAR NA PREFEITURA.");
                return;
            }

            var result = MessageBox.Show(ParentForm, $"Confirma o Envio de Documentos para a PREFEITURA?", "PROTOCOLO VIA INTEGRAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;

            // Verificar se os tipos de documentos carregados podem fazer a integração com o 1DOC
            var tiposDocumentosDistintos = documentos.Select(s => s.TipoDocumento).GroupBy(gp => gp).Select(s => s.Key).ToList();
            // Every distinct type is checked rather than stopping at the first, so the user sees
            // one tip per unmapped type; no document is sent while any type lacks a
            // classification.
            var classificacaoNaoDefinida = false;
            tiposDocumentosDistintos.ForEach(tipoDocumento =>
            {
                if (!Configuracao2.Integracao1DocClassificacoesDocumento.ContainsKey(tipoDocumento.Id))
                {
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"Classificação de '{tipoDocumento.Descricao}' não definida no PROTOCOLO NA PREFEITURA.");
                    classificacaoNaoDefinida = true;
                }
            });
            if (classificacaoNaoDefinida) return;

            // One token is obtained up front and reused for every document; DoWork calls
            // ProtocolarDocumento1Doc once per document under a progress caption.
            var accessToken = GetToken1Doc();
            if (string.IsNullOrEmpty(accessToken))
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Error, "Não foi possível obter o token do PROTOCOLO NA PREFEITURA.");
                return;
            }
            this.DoWork($"Enviando {documentos.Count()} Documentos...", documentos, (documento, i) => { ProtocolarDocumento1Doc(accessToken, documento); });

            // The completion box appears after DoWork returns, including when documents were
            // skipped as already filed.
            MessageBox.Show($"Documentos Protocolados na PREFEITURA via Integração", "Protocolo Concluído", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Processo de Protocolo de Documento via REST
        /// </summary>
        private void ProtocolarDocumento1Doc(string accessToken, DocumentoModel documento)
        {
            // Skips documents that already have a value in the field whose variable is
            // LINK_PROTOCOLO_PREFEITURA or in the link field, so they are not filed a second time.
            if (DocumentoJaProtocoladoNaPrefeitura(documento))
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"'{documento.Descricao}' JÁ FOI PROTOCOLADO NA PREFEITURA.");
                return;
            }

            // Only the digits of the configured client CNPJ are sent, so dots, slash and dash are
            // dropped.
            var clienteCnpjApenasDigitos = Configuracao2.ClienteCnpj.GetDigits();

            var tipoDocumentoDescricao = documento.TipoDocumento.Descricao.ToUpper();
            // The classification lookup is keyed by the type id that the click handler already
            // checked; the subject joins number/year, subject, authors and the upper-cased type,
            // separated by blank lines.
            var processoModel = new ProcessoModel
            {
                cdClasse = Configuracao2.Integracao1DocClassificacoesDocumento[documento.TipoDocumento.Id].ToString(),
                deAssunto = $"Nº {documento.Numero}/{documento.Ano}\n\n{documento.Assunto}\n\nAutoria: {documento.Autoria("{0}")}\n\nTipo Solicitação: {tipoDocumentoDescricao}",
                nusCpfCnpj = new List<string>() { clienteCnpjApenasDigitos },
                sgOrgaoUnidadeAbertura = Configuracao2.Integracao1DocSiglaOrgaoUnidadeAbertura,
                sgUnidadeAbertura = Configuracao2.Integracao1DocSiglaUnidadeAbertura
            };

            // Protocolando Processo na Prefeitura...
            var processoProtocolado = ProtocolarProcesso(accessToken, processoModel);

            // Vincular Documento/Arquivo ao Processo Protocolado na Prefeitura...
            // Envia os arquivos publicáveis para o processo...
            foreach (var arquivo in documento.Arquivos.Where(w => w.Publicar))
            {
                // Each publishable file is written to a temporary location, uploaded to get an
                // attachment code, then linked to the new process under the name Documento
                // Inicial; files without Publicar are never sent.
                var caminhoTemporario = ArquivoModelService.AbrirTemporario(arquivo);
                var codigoAnexo = EnviarAnexo(accessToken, caminhoTemporario);
                AssociaAnexoAoProcesso(accessToken, processoProtocolado.NumeroProcesso, codigoAnexo, "Documento Inicial");
            }

            // The link and routing step are written only after all attachments, from the process
            // number and id returned by ProtocolarProcesso.
            CriaLinkProcessoProtocolado(documento, processoProtocolado);
        }

        /// <summary>
        /// Verifica se o documento já está protocolado na prefeitura
        /// </summary>
        private bool DocumentoJaProtocoladoNaPrefeitura(DocumentoModel documento)
        {
            // Compares the upper-cased variable name, so any casing of LINK_PROTOCOLO_PREFEITURA
            // counts, and also matches the first field whose variable contains "link", where the
            // link is stored.
            var campoLink = documento.TipoDocumento
                .Campos.FirstOrDefault(w => w.Variavel.IndexOf("link", StringComparison.InvariantCultureIgnoreCase) >= 0);
            return documento.Valores.Any(w =>
                w.TipoDocumentoCampo.Variavel.ToUpper() == "LINK_PROTOCOLO_PREFEITURA" ||
                (campoLink != null && w.TipoDocumentoCampo.Id == campoLink.Id));
        }

        /// <summary>
        /// Coloca o link do protocolo da prefeitura no campo aditicional do documento e 
        /// cria trâmite informando o número do processo
        /// </summary>
        private void CriaLinkProcessoProtocolado(DocumentoModel documento, ProcessoPrefeituraModel processoProtocolado)
        {
            var numeroProcessoFormatado = processoProtocolado.NumeroProcesso;
            // The formatted process number is split into digit runs; the first is taken as the
            // process number and the second as its year, e.g. "12/34" gives "12" and "34". A value
            // with fewer than two runs throws at the index.
            var numeros = Regex.Matches(numeroProcessoFormatado, @"\d+");

            var protocoloPrefeitura = numeros[0].Value;
            var anoProtocoloPrefeitura = numeros[1].Value;
            var idProcesso = processoProtocolado.Id;
            // The configured consultation resource is a template whose {numeroProcesso},
            // {anoProcesso} and {idProcesso} placeholders are filled; a placeholder absent from it
            // changes nothing.
            var recursoConsultaProcessoComParametros = Configuracao2.Integracao1DocResourceConsultaProcesso
                .Replace("{numeroProcesso}", protocoloPrefeitura)
                .Replace("{anoProcesso}", anoProtocoloPrefeitura)
                .Replace("{idProcesso}", idProcesso);
            var enderecoCompletoConsultaNaPrefeitura = Configuracao2.Integracao1DocBaseUrl + recursoConsultaProcessoComParametros;

            // The link field is written first and the routing step second, each in its own
            // transaction; Flush and Refresh then reload the document from the database.
            GravaLinkCampoAdicional(documento, enderecoCompletoConsultaNaPrefeitura, processoProtocolado);

            CriarTramitacaoPrefeitura(documento, processoProtocolado);

            Session.Flush();
            Session.Refresh(documento);
        }

        /// <summary>
        /// Cria a Tramitação do documento para a tramitação
        /// de Prefeitura -> Arquivo
        /// </summary>
        private void CriarTramitacaoPrefeitura(DocumentoModel documento, ProcessoPrefeituraModel processoProtocolado)
        {
            // The next sequence continues after the last routing in the collection's order, or
            // starts at 1 when there is none, e.g. a last sequence of 4 gives 5.
            var ultimaTramitacao = documento.Tramitacoes.LastOrDefault();
            var sequencia = ultimaTramitacao == null ? 1 : ultimaTramitacao.Sequencia + 1;
            // Sender and recipient come from configured author ids; FirstOrDefault yields null
            // when an id matches no author.
            var remetente = Repositorio<AutorModel>()
                .Consultar(w => w.Id == Configuracao2.Integracao1DocRemententeId)
                .FirstOrDefault();
            var destinatario = Repositorio<AutorModel>()
                .Consultar(w => w.Id == Configuracao2.Integracao1DocDestinatarioId)
                .FirstOrDefault();

            var tramitacao = new TramitacaoModel
            {
                Documento = documento,
                Sequencia = sequencia,
                DataEnvio = DateTime.Today,
                Remetente = remetente,
                Destinatario = destinatario,
                Complemento = "PROCESSO: " + processoProtocolado.NumeroProcesso
            };

            // The save runs in its own ReadCommitted transaction; on failure it is rolled back and
            // the method returns normally.
            using (var transaction = Session.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {
                    Repositorio<TramitacaoModel>().Salvar(tramitacao);
                    transaction.Commit();
                }
                catch (Exception)
                {
                    transaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Guarda o link da prefeitura no campo adicional do documento
        /// </summary>
        private void GravaLinkCampoAdicional(DocumentoModel documento, string link,
            ProcessoPrefeituraModel processoProtocolado)
        {
            // The first field of the document type whose variable contains "link" in any casing
            // receives the value; when the type has no such field, nothing is stored.
            var tipoDocumentoCampo = documento.TipoDocumento
                .Campos.FirstOrDefault(w => w.Variavel.IndexOf("link", StringComparison.InvariantCultureIgnoreCase) >= 0);

            if (tipoDocumentoCampo != null)
            {
                // The value is an HTML anchor that opens the consultation address in a new tab,
                // with the process number as its text.
                var documentoValor = new DocumentoValorModel
                {
                    Documento = documento,
                    TipoDocumentoCampo = tipoDocumentoCampo,
                    Valor = $"<a href='{link}' target='_blank'>{processoProtocolado.NumeroProcesso}</a>"
                };

                // Saved in its own transaction; a failed save is rolled back and the error is
                // rethrown to the caller.
                using (var transaction = Session.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        Repositorio<DocumentoValorModel>().Salvar(documentoValor);
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Associa o arquivo do anexo informado ao processo informado
        /// </summary>
        private void AssociaAnexoAoProcesso(string accessToken, string numeroProcessoFormatado, string codigoAnexo, string nomeAnexo)
        {
            // Builds a JSON POST to the attach resource, authenticated with the bearer token, that
            // names the attachment code, the display name and the formatted process number.
            var restClient = new RestClient(Configuracao2.Integracao1DocBaseUrl);
            var resource = Configuracao2.Integracao1DocResourceAssociarAnexo;
            var restRequest = new RestRequest(resource, Method.POST);
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("User-Agent", "Cydebex.Siscam");

            restRequest.AddHeader("Authorization", $"Bearer {accessToken}");

            var payload = new { cdAnexo = codigoAnexo, nmAnexo = nomeAnexo, nuProcessoFormatado = numeroProcessoFormatado };

            var body = Newtonsoft.Json.JsonConvert.SerializeObject(payload);
            restRequest.AddParameter("application/json", body, ParameterType.RequestBody);

            var response = restClient.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                Console.WriteLine("Erro");
                throw new InvalidOperationException("Falha ao associar anexo ao processo: " + response.StatusCode);
            }
        }

        /// <summary>
        /// Solicita o protocolo do processo na Secretaria
        /// </summary>
        private ProcessoPrefeituraModel ProtocolarProcesso(string accessToken, ProcessoModel processoModel)
        {
            try
            {
                // Posts the serialized ProcessoModel to the start-process resource with the bearer
                // token; its properties are serialized under their own names, such as cdClasse.
                var restClient = new RestClient(Configuracao2.Integracao1DocBaseUrl);
                var resource = Configuracao2.Integracao1DocResourceIniciarProcesso;
                var restRequest = new RestRequest(resource, Method.POST);
                restRequest.AddHeader("Content-Type", "application/json");
                restRequest.AddHeader("User-Agent", "Cydebex.Siscam");

                restRequest.AddHeader("Authorization", $"Bearer {accessToken}");

                var body = Newtonsoft.Json.JsonConvert.SerializeObject(processoModel);
                restRequest.AddParameter("application/json", body, ParameterType.RequestBody);

                var response = restClient.Execute(restRequest);

                // A non-200 status shows three message boxes with the status, error and body, then
                // an exception is thrown instead of deserializing the body.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    MessageBox.Show("response.StatusCode = " + response.StatusCode, "Erro");
                    MessageBox.Show("response.ErrorException = " + response.ErrorException, "Erro");
                    MessageBox.Show("response.ErrorException = " + response.Content, "Conteúdo do erro");
                    throw new InvalidOperationException("Falha ao protocolar processo: " + response.StatusCode);
                }

                // The returned model supplies NumeroProcesso and Id, which the attachment and link
                // steps read.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ProcessoPrefeituraModel>(response.Content);
            }
            catch (Exception ex)
            {
                // Writes the exception to the console and rethrows, so the failure propagates out
                // of ProtocolarDocumento1Doc for this document.
                Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Obtém o token de concessão do usuário
        /// </summary>
        private string GetToken1Doc()
        {
            // Requests a token with HTTP Basic auth built from the configured user and password
            // joined by a colon and Base64-encoded; grant_type and cdUsuario go as POST
            // parameters, which RestSharp sends form-encoded.
            var cliente = new RestClient(Configuracao2.Integracao1DocBaseUrl);
            var resource = Configuracao2.Integracao1DocResourceObterToken;
            var restRequest = new RestRequest(resource, Method.POST);

            var encoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(
                $"{Configuracao2.Integracao1DocUsuarioToken}:{Configuracao2.Integracao1DocSenhaToken}"));
            restRequest.AddHeader("Authorization", $"Basic {encoded}");

            restRequest.AddParameter("grant_type", Configuracao2.Integracao1DocTipoConcessao);
            restRequest.AddParameter("cdUsuario", Configuracao2.Integracao1DocCodigoUsuarioConcessao);

            var response = cliente.Execute(restRequest);

            // A non-200 response yields null instead of a token.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Console.WriteLine("Erro");
                Console.WriteLine(response.ErrorException);
                return null;
            }

            // The JSON body is parsed into a dynamic object and only its access_token member is
            // read.
            dynamic conteudo = RestSharp.SimpleJson.DeserializeObject(response.Content);

            string token = conteudo.access_token;

            return token;
        }

        /// <summary>
        /// OBSOLETO
        /// </summary>
        private string GetToken1DocOld()
        {
            // Builds the same token request with HttpClient: Basic credentials and form-encoded
            // grant_type and cdUsuario, where null settings are sent as empty strings, blocking on
            // Result.
            const string scope = "Basic";
            // Basic ENCODED_KEY mais POST para CHAVE
            var client = new HttpClient();
            client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(scope,
                Convert.ToBase64String(Encoding.ASCII.GetBytes(
                $"{Configuracao2.Integracao1DocUsuarioToken}:{Configuracao2.Integracao1DocSenhaToken}")));

            //HTTP POST
            var postConcessao = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grant_type", Configuracao2.Integracao1DocTipoConcessao ?? ""),
                    new KeyValuePair<string, string>("cdUsuario", Configuracao2.Integracao1DocCodigoUsuarioConcessao ?? "")
                });

            //HTTP POST
            var response =
                client.PostAsync(
                    Configuracao2.Integracao1DocBaseUrl + Configuracao2.Integracao1DocResourceObterToken,
                    postConcessao).Result;

            if (!response.IsSuccessStatusCode)
            {
                Console.WriteLine("Erro");
                Console.WriteLine(response.Content);
                return null;
            }

            // ReadAsAsync reads the JSON body into a dynamic object before access_token is taken;
            // a non-success status returns null above.
            var conteudo = response.Content.ReadAsAsync<dynamic>().Result;

            string token = conteudo.access_token;

            return token;
        }

        #endregion
    }
}
