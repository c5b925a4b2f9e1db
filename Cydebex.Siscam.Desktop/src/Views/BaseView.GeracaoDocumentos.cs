/*
 * Builds documents for the chamber's workflow from a shared view base. It merges attachments into
 * one PDF, lets the user pick a signing certificate, sends a document and its published files to
 * the external protocol service, and creates child documents (a vote-record report, or a final
 * document) linked to a parent through a configured type link. ConcatenarPdf and
 * CriarDocumentoFichaVotacao write temporary PDFs that become attachments. ProtocoloExterno,
 * CriarDocumentoFichaVotacao and CriarDocumentoFinalProtocolo all persist the document they change
 * or create. The last two report the result through GerarMensagemConfirmacaoCadastro in a tray
 * balloon.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Org.BouncyCastle.X509;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Transfers.Api;
using Cydebex.Siscam.Integracao;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Services;
using CrystalDecisions.CrystalReports.Engine;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class BaseView : UserControl
    {
        /// <summary>
        /// Merges the given attachments, in list order, into one new temporary PDF and saves it as
        /// a new attachment at position ordem on the first row's document. Returns the result of
        /// TentarTransacao. An empty list throws at First().
        /// </summary>
        protected bool ConcatenarPdf(List<ArquivoDocumentoModel> linhas, int ordem)
        {
            var caminho = ArquivoModelService.CriarArquivoTemporario(".pdf");
            var descricao = string.Empty;
            // The using block closes the concatenator before the merged file is recorded, so the
            // saved attachment points to a finished file.
            using (var concatenador = ConcatenacaoDocumento.Criar(caminho))
            {
                foreach (var documento in linhas)
                {
                    var caminhoTemporario = ArquivoModelService.AbrirTemporario(documento);
                    // Each description is followed by " + ", so two rows named "Ata" and "Parecer"
                    // give "Ata + Parecer + ", trailing separator included.
                    descricao += documento.Descricao + " + ";
                    try
                    {
                        concatenador.Adicionar(caminhoTemporario);
                    }
                    finally
                    {
                        // Runs in finally, so each extracted copy is removed even when Adicionar
                        // throws for that file.
                        ArquivoService.ExcluirSeguro(caminhoTemporario);
                    }
                }
            }
            // Caps the joined description at 100 characters. A longer text is cut mid-word, or
            // mid-separator.
            if (descricao.Length > 100)
                descricao = descricao.Substring(0, 100);
            var arquivoDocumento = new ArquivoDocumentoModel
            {
                Caminho = caminho,
                Descricao = descricao,
                Documento = linhas.First().Documento,
                Ordem = ordem,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };
            return TentarTransacao(() => Salvar(arquivoDocumento));
        }

        /// <summary>
        /// Shows the certificate dialog with the given authors and optional initials list, and
        /// returns the chosen certificate. Returns null when the dialog is cancelled or the user
        /// declines to sign with an expired certificate.
        /// </summary>
        protected SignCertificate ObterCertificado(IEnumerable<AutorModel> autores, IEnumerable<FuncionarioModel> rubricas)
        {
            using (var dialog = new CertDialog())
            {
                // The dialog calls back into DialogOnLoadCert to turn the selected entry and typed
                // password into a SignCertificate.
                dialog.LoadCert += DialogOnLoadCert;
                dialog.Autores.AddRange(autores);
                if (rubricas != null)
                    dialog.Rubricas.AddRange(rubricas);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Re-parses the raw certificate bytes with BouncyCastle to read NotAfter and
                    // IsValidNow for the checks below.
                    var cert = new X509CertificateParser().ReadCertificate(dialog.Certificate.Certificate.RawData);
                    // The near-expiry warning is advisory only; it never stops the flow. The date
                    // shown is one day before NotAfter.
                    if (DateTime.Now.EstaProxima(cert.NotAfter, 15))
                        MessageBox.Show("Seu certificado expira em " + cert.NotAfter.AddDays(-1).ToShortDateString() + "! Por favor, solicite um novo certificado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // An expired certificate is still returned if the user answers Yes.
                    if (!cert.IsValidNow)
                        if (MessageBox.Show("Certificado expirou em " + cert.NotAfter.AddDays(-1).ToShortDateString() + "! Deseja assinar mesmo assim?", "Aviso",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Information) !=
                            DialogResult.Yes)
                            return null;

                    return dialog.Certificate;
                }
            }
            return null;
        }

        /// <summary>
        /// Handles two kinds of Tag. An X509Certificate2 is wrapped directly and needs no password.
        /// Any other Tag is cast to ArquivoAutorModel and loaded from file with the password, so an
        /// unexpected Tag type throws InvalidCastException.
        /// </summary>
        private SignCertificate DialogOnLoadCert(CertViewModel cert, string password)
        {
            var theCert = cert.Tag as X509Certificate2;
            if (theCert != null)
                return new SignCertificate(theCert, cert.Autor);
            try
            {
                return ServiceLocator.Get<SignCertificateService>().Load((ArquivoAutorModel)cert.Tag, password);
            }
            catch (CryptographicException exception)
            {
                // Replaces one specific system message about a wrong password with a clearer
                // certificate-password message. The original is kept as the inner exception.
                if (exception.Message.Trim() == "A senha de rede especificada não está correta.")
                    throw new CryptographicException("A senha do certificado não está correta.", exception);
                // A bare throw rethrows other cryptographic errors with their original stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Posts the document and its published files as multipart form data to the external
        /// protocol service. It then records the returned protocol as a new reference on the
        /// document and saves it. Every failure throws. The success path sets referenciaEnvio and
        /// returns false.
        /// </summary>
        [TransacaoAspect]
        protected bool ProtocoloExterno(DocumentoModel documentoPai, DocumentoModel documento, DocumentoReferenciaModel referencia, out DocumentoReferenciaModel referenciaEnvio)
        {
            var tipoDocumentoOrigem = Configuracao2.ServicosConfiguracao.GetTipoDocumentoOrigem(documento.TipoDocumento.Id);
            if (tipoDocumentoOrigem == null)
                throw new Exception("Tipo de Documento Origem não configurado");
            var servicosHttpClient = ServiceLocator.Get<ServicosHttpClient>();
            var autores = servicosHttpClient.Get<List<ProtocoloInternoAutorViewModel>>("ProtocoloInterno/Autores");
            if (autores.None())
                throw new Exception("Autor não configurado");
            var content = new MultipartFormDataContent();
            var caminhosTemporarios = new List<string>();
            try
            {
            // When a parent reference is given, the parent's id and the link between the parent
            // and child origin types are sent.
            if (referencia != null)
            {
                var tipoDocumentoPaiOrigem = Configuracao2.ServicosConfiguracao.GetTipoDocumentoOrigem(documentoPai.TipoDocumento.Id);
                if (tipoDocumentoPaiOrigem == null)
                    throw new Exception("Tipo de Documento Origem não configurado");
                var tiposDocumentos = servicosHttpClient.Get<ProtocoloInternoTipoDocumentoViewModel[]>("ProtocoloInterno/TiposDocumento");
                var tiposDocumentosVinculos = tiposDocumentos.SelectMany(sm => sm.Vinculos.Select(s => new { Pai = sm.Id, Filho = s.Id, Vinculo = s.VinculoId }));
                // Flattens every service type's allowed children into parent/child/link rows and
                // picks the one matching this pair. Single() throws if no such link exists, or if
                // there is more than one.
                var vinculo = tiposDocumentosVinculos.Where(s => s.Filho == tipoDocumentoOrigem && s.Pai == tipoDocumentoPaiOrigem).Select(s => s.Vinculo).Single();
                content.Add(new StringContent(referencia.Referencia.ToString()), "DocumentoPaiId");
                content.Add(new StringContent(vinculo.ToString()), "TipoDocumentoVinculoId");
            }
            var subtipoDocumento = Configuracao2.ServicosConfiguracao.GetSubTipoDocumentoOrigem(documento);
            if (subtipoDocumento != null)
                content.Add(new StringContent(subtipoDocumento.Value.ToString()), "SubTipoId");
            content.Add(new StringContent(Configuracao2.ServicosConfiguracao.GetTipoDocumentoOrigem(documento.TipoDocumento.Id).ToString()), "TipoDocumentoId");
            content.Add(new StringContent(documento.Assunto), "Ementa");
            content.Add(new StringContent(autores.First().Id.ToString()), "AutorId");
            // At least one attachment must be marked for publication, since only those are sent.
            if (documento.Arquivos.None(w => w.Publicar))

                throw new Exception("Nenhum arquivo cadastrado para envio.");
            // When signing is required by configuration, at least one published file must carry a
            // key. Unsigned published files are still sent alongside it.
            if (Configuracao2.ServicosConfiguracao.ArquivosDevemEstarAssinados)
                if (documento.Arquivos.None(w => w.Publicar && w.TemChave()))

                    throw new Exception("Nenhum arquivo assinado para envio.");
            // Sequential index shared by each file's Arquivo and Descricao fields, so the first
            // file uses Arquivos[0].Arquivo and Arquivos[0].Descricao.
            var indiceArquivo = 0;
            foreach (var arquivoEnviar in documento.Arquivos.Where(w => w.Publicar))
            {
                var caminhoFisico = ArquivoModelService.AbrirTemporario(arquivoEnviar);
                // An unsaved file is read from its own path, which is not a temporary copy.
                if (caminhoFisico != arquivoEnviar.Caminho)
                    caminhosTemporarios.Add(caminhoFisico);
                // FileShare.Delete allows the temporary copy to be deleted while this stream is
                // still open for the upload.
                var fileContent = new StreamContent(File.Open(caminhoFisico, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Delete));
                fileContent.Headers.ContentType = new MediaTypeHeaderValue(TipoMime.PelaExtensao(arquivoEnviar.Extensao));
                fileContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                {
                    CreationDate = arquivoEnviar.Data,
                    Size = arquivoEnviar.Tamanho,
                    FileName = Path.ChangeExtension(arquivoEnviar.DescricaoSimples(), arquivoEnviar.Extensao),
                    Name = string.Format("Arquivos[{0}].Arquivo", indiceArquivo)
                };
                content.Add(fileContent);
                content.Add(new StringContent(arquivoEnviar.Descricao), string.Format("Arquivos[{0}].Descricao", indiceArquivo));
                indiceArquivo++;
            }
            // The response is dynamic. Numero, Ano and Id are resolved only at runtime when the
            // reference is built below.
            var retorno = servicosHttpClient.Post<dynamic>("ProtocoloInterno/Protocolar", content);
            var referenciaProtocoloExterno = new DocumentoReferenciaModel(DocumentoReferenciaTipo.Envio, DocumentoReferenciaTipoReferencia.Documento)
            {
                Descricao = string.Format("Protocolo Externo Nº {0}/{1}", retorno.Numero, retorno.Ano),
                Documento = documento,
                Referencia = retorno.Id
            };
            referenciaEnvio = referenciaProtocoloExterno;
            documento.Referencias.Add(referenciaEnvio);
            Salvar(documento);

            return false;
            }
            finally
            {
                content.Dispose();
                foreach (var caminhoTemporario in caminhosTemporarios)
                    ArquivoService.ExcluirSeguro(caminhoTemporario);
            }
        }

        /// <summary>
        /// Builds the success text from the document description. It adds a protocol line when a
        /// protocol with a positive number exists, and a process line when there is a process.
        /// </summary>
        protected static string GerarMensagemConfirmacaoCadastro(DocumentoModel documento)
        {
            var mensagem = documento.DescricaoCompleta + " cadastrado(a) com êxito!";

            if (documento.TemProtocolo && documento.Protocolo.Numero > 0)
            {
                var d = documento.Protocolo.Data.Day;
                var m = documento.Protocolo.Data.Month;
                var a = documento.Protocolo.Data.Year;
                // The day and month are not zero-padded, but the hour and minute are, so day 5,
                // month 3, 9:07 reads "5/3/<year> - 09:07".
                var data = d + "/" + m + "/" + a;
                var h = documento.Protocolo.Hora.Hour.ToString("00");
                var i = documento.Protocolo.Hora.Minute.ToString("00");
                var hora = h + ":" + i;
                mensagem = mensagem + Environment.NewLine + Environment.NewLine + "Protocolo Nº "
                                + documento.Protocolo.Numero + "/" + documento.Protocolo.Ano + " - " + data + " - " + hora;
            }

            if (documento.TemProcesso)
                mensagem = mensagem + Environment.NewLine + Environment.NewLine + "Processo Nº " + documento.Processo.Numero + "/" + documento.Processo.Ano;

            return mensagem;
        }

        /// <summary>
        /// Creates a vote-record child document for the voting's document. It renders the voting
        /// report to PDF, attaches it, and saves the child. It returns with a balloon message when
        /// the child type or the parent-to-child type link is not configured.
        /// </summary>
        protected virtual void CriarDocumentoFichaVotacao(VotacaoModel votacao)
        {
            if (Configuracao2.DocumentoVotacao == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Documento de Votação não configurado");
                return;
            }
            var tipoDocumentoFilho = Session.Get(Configuracao2.DocumentoVotacao);
            var tipoDocumento = votacao.Documento.TipoDocumento;
            // SingleOrDefault yields null when the parent type has no link to the child type, and
            // throws when it has more than one.
            var vinculo = tipoDocumento.VinculoFilho.SingleOrDefault(w => w.Filho.Id == tipoDocumentoFilho.Id)?.TipoDocumentoVinculo;
            if (vinculo == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Vinculo inexistente entre o " + tipoDocumento.Descricao + " e " + tipoDocumentoFilho.Descricao);
                return;
            }
            ServiceLocator.Get<NotifyIcon>().ShowBalloonTip(0, string.Empty, "Gerando relatório...", ToolTipIcon.None);
            var documento = votacao.Documento;
            var documentoFilho = new DocumentoModel(tipoDocumentoFilho, votacao.Data);
            // The child is dated with the voting's date and tied to the parent through the
            // configured link before it is saved.
            documentoFilho.AdicionarPai(documento, vinculo);
            // Relatorio
            var relatorio = new VotacaoReport();
            try
            {
            // Relacao receives the voting id and returns the ids that feed the Votos subreport.
            var ids = Relacao(relatorio, Session, new List<long> { votacao.Id });
            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(Session, ids));
            relatorio.SummaryInfo.ReportTitle = "Ficha de Votação";
            relatorio.PrintOptions.ApplyPageMargins(ObterMargens(typeof(DocumentoReport)));
            AtribuirFormulas(relatorio, ServiceLocator);
            // Suppresses report section 5 in this exported record.
            relatorio.Section5.SectionFormat.EnableSuppress = true;

            var caminhoTemporario = ArquivoService.CriarArquivoTemporario(".pdf");
            // Exports to a new temporary PDF, which then becomes the child's only attachment and
            // is always published.
            relatorio.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, caminhoTemporario);
            // Arquivo
            var arquivoDocumento = new ArquivoDocumentoModel(documentoFilho, caminhoTemporario)
            {
                Descricao = "Relatório de Votação",
                Publicar = true
            };
            documentoFilho.Arquivos.Add(arquivoDocumento);
            documentoFilho.Assunto = documentoFilho.TipoDocumento.Descricao + " " + documento.TipoDocumento.Conector + " " + documento.DescricaoCompleta + " - " + documento.Assunto;
            documentoFilho.Publicar = tipoDocumentoFilho.Flags.PublicarArquivosAutomaticamente;
            documentoFilho.AdicionarEventosPadrao(ServiceLocator);
            ServiceLocator.Get<DocumentoService>().Salvar(documentoFilho);
            var mensagem = GerarMensagemConfirmacaoCadastro(documentoFilho);
            // Restores the default cursor before the result balloon is shown.
            Cursor.Current = Cursors.Default;
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);
            }
            finally
            {
                relatorio.Close();
                relatorio.Dispose();
            }
        }

        /// <summary>
        /// Creates a final child document dated today for the given document, using the configured
        /// final type and the parent-to-child type link. Unlike the vote record, it carries no
        /// attachment.
        /// </summary>
        protected virtual void CriarDocumentoFinalProtocolo(DocumentoModel documentoPrincipal)
        {
            if (Configuracao2.DocumentoFinalProtocolo == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "'Documento de Final o Protocolo' não configurado");
                return;
            }
            var tipoDocumentoFilho = Session.Get(Configuracao2.DocumentoFinalProtocolo);
            var tipoDocumento = documentoPrincipal.TipoDocumento;
            var vinculo = tipoDocumento.VinculoFilho.SingleOrDefault(w => w.Filho.Id == tipoDocumentoFilho.Id)?.TipoDocumentoVinculo;
            if (vinculo == null)
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Vinculo inexistente entre o " + tipoDocumento.Descricao + " e " + tipoDocumentoFilho.Descricao);
                return;
            }
            // Returns silently when the document already has a linked document of this type, so
            // repeated calls create at most one.
            if (documentoPrincipal.DocumentosVinculados().Any(w => w.TipoDocumento == tipoDocumentoFilho))
                return;
            var documento = documentoPrincipal;
            var documentoFilho = new DocumentoModel(tipoDocumentoFilho, DateTime.Now.Date);
            documentoFilho.AdicionarPai(documento, vinculo);
            documentoFilho.Assunto = documentoFilho.TipoDocumento.Descricao + " " + documento.TipoDocumento.Conector + " " + documento.DescricaoCompleta + " - " + documento.Assunto;
            documentoFilho.Publicar = tipoDocumentoFilho.Flags.PublicarArquivosAutomaticamente;
            documentoFilho.AdicionarEventosPadrao(ServiceLocator);
            ServiceLocator.Get<DocumentoService>().Salvar(documentoFilho);
            var mensagem = GerarMensagemConfirmacaoCadastro(documentoFilho);
            Cursor.Current = Cursors.Default;
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);
        }
    }
}
