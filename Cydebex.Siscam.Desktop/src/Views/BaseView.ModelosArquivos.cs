/*
 * Fills word-processing templates from session, contract, tender, travel-request or generic
 * documents, then converts, attaches or opens the resulting files. IncluirModelo takes a fresh
 * template copy and passes it to ProcessarVariaveisArquivo, which loads it, substitutes variables
 * according to the document's runtime type and saves it in place, so later passes over the same
 * path see earlier substitutions. For session documents, composition, attendance, votes and
 * speakers' list are applied in that order on one loaded document before any protocol stamp.
 * ConverterArquivo builds a converted sibling of a stored file, and AbrirArquivo picks between a
 * compilation URL, a shared Word instance or the shell, auditing the last two.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Linq;
using RestSharp;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;
using Variaveis = Cydebex.Siscam.Texto.Models.Variaveis;
using Cydebex.Siscam.Desktop.Models;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using Microsoft.Maps.MapControl.WPF;
using Autofac.Features.Indexed;
using System.Runtime.Caching;
using Newtonsoft.Json;

#pragma warning disable 1591

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class BaseView : UserControl
    {
        /// <summary>
        /// Replaces the $TRIBUNA$ placeholder with one line per speaker entry of the session,
        /// ordered by Sequencia then Id; the ToList before Select runs the query first so the
        /// Variaveis wrappers are built in memory.
        /// </summary>
        protected void AplicarVariavelTribuna(DocumentoTexto doc, SessaoDocumentoModel sessaoDocumento)
        {
            var sessao = sessaoDocumento.Sessao;
            var tribunas = this.Consultar<TribunaModel>().Where(w => w.Sessao == sessao).OrderBy(ob => ob.Sequencia).ThenBy(ob => ob.Id).ToList().Select(s =>
            {
                return new Variaveis.TribunaModel(s);
            }).ToList();

            var ret = new List<DocumentoTextoItem>();
            MontarTribuna(doc, tribunas, ret);
            // Items whose Valor is exactly one space are dropped before the list replaces the
            // placeholder.
            ret = ret.Where(w => w.Valor != " ").ToList();
            doc.SobrescreverTexto("$TRIBUNA$", ret);
        }

        /// <summary>
        /// Replaces $VOTACAO$ with the session's votes ordered by Ordem then Id, each rendered
        /// through the SessoesVotacaoComposicao template text.
        /// </summary>
        protected void AplicarVariavelVotacao(DocumentoTexto doc, SessaoDocumentoModel sessaoDocumento)
        {
            var sessao = sessaoDocumento.Sessao;
            var votacoes = this.Consultar<VotacaoModel>().Where(w => w.Sessao == sessao).OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Id).ToList().Select(s =>
            {
                return new Variaveis.VotacaoModel(s);
            }).ToList();
            
            var ret = new List<DocumentoTextoItem>();
            // In grouped mode, votes are bucketed by ResultadoVotacoes and each bucket gets a
            // header. With the connector "[br]" the header is a DocumentoTextoCabecalho and
            // buckets are split by line breaks. Otherwise the header is inline, e.g. buckets
            // "Aprovado" (two votes) and "Rejeitado" (one vote) with connector "; " give "Aprovado
            // - v1…v2; Rejeitado - v3".
            if (Configuracao2.SessoesVotacaoComposicaoAgruparResultados)
            {
                var gruposVotacoes = votacoes.GroupBy(gb => gb.ResultadoVotacoes).ToList();
                foreach (var item in gruposVotacoes)
                {
                    var quebra = Configuracao2.SessoesVotacaoComposicaoAgruparResultadosConector == "[br]";
                    ret.Add(quebra ? new DocumentoTextoCabecalho(item.Key) : new DocumentoTextoItem(item.Key + " - "));
                    MontarVotacao(doc, item.ToList(), ret);
                    // Groupings are compared by reference, so the separator is added after every
                    // bucket except the final one.
                    if (gruposVotacoes.Last() != item)
                    {
                        ret.Add(quebra ? new DocumentoTextoQuebra() : new DocumentoTextoItem(Configuracao2.SessoesVotacaoComposicaoAgruparResultadosConector));
                    }
                }
            }
            else
            {
                MontarVotacao(doc, votacoes, ret);
            }
            ret = ret.Where(w => w.Valor != " ").ToList();
            doc.SobrescreverTexto("$VOTACAO$", ret);
        }

        /// <summary>
        /// Appends the items that TrocarVariaveis produces for each vote to the shared list.
        /// Between entries it adds either a line break (connector "[br]") or the connector text
        /// with empty styles. The connector is skipped for the entry that IsLast reports as last.
        /// </summary>
        private void MontarVotacao(DocumentoTexto doc, List<Variaveis.VotacaoModel> votacoes, List<DocumentoTextoItem> lista)
        {
            foreach (var votacao in votacoes)
            {
                lista.AddRange(doc.TrocarVariaveis(Configuracao2.SessoesVotacaoComposicao, votacao, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));
                if (!votacoes.IsLast(votacao))
                {
                    if (Configuracao2.SessoesVotacaoComposicaoConector == "[br]")
                    {
                        lista.Add(new DocumentoTextoQuebra());
                    }
                    else
                    {
                        lista.Add(new DocumentoTextoItem()
                        {
                            Valor = Configuracao2.SessoesVotacaoComposicaoConector,
                            Estilos = new DocumentoTextoItem.Flags()
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Each entry becomes one formatted line followed by a line break, including after the last
        /// entry. Example: Sequencia 2, Autor "A", Tipo "B", Assunto "C" gives "Sequência: 2 - A
        /// (B)  - C"; with no Assunto the line ends in a trailing space.
        /// </summary>
        private void MontarTribuna(DocumentoTexto doc, List<Variaveis.TribunaModel> tribunas, List<DocumentoTextoItem> lista)
        {
            foreach (var tribuna in tribunas)
            {
                var assunto = string.Empty;
                if (!string.IsNullOrEmpty(tribuna.Assunto))
                {
                    assunto = " - " + tribuna.Assunto;
                }

                var valor = string.Format("Sequência: {0} - {1} ({2}) {3}", tribuna.Sequencia, tribuna.Autor, tribuna.Tipo, assunto);
                lista.Add(new DocumentoTextoItem()
                {
                    Valor = valor,
                    Estilos = new DocumentoTextoItem.Flags(),
                });
                lista.Add(new DocumentoTextoQuebra());
            }
        }

        /// <summary>
        /// The document returned by Pop fills the first template copy; every document still in the
        /// list gets its own fresh copy, which is filled and appended to the first file, so one
        /// file ends up holding one filled template per document. Nothing is saved to the database
        /// and the result is always true.
        /// </summary>
        protected virtual bool IncluirModelo(ModeloModel modelo, List<DocumentoModel> documentos, DocumentoModel documentoPai)
        {
            var documento = documentos.Pop();

            var arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(modelo);
            ProcessarVariaveisArquivo(documento, documentoPai, arquivoDocumento, modelo.Temporario);
            var caminho = arquivoDocumento.Caminho;

            //inclui os demais documentos e processa as variaveis como se fosse um so documento mesmo
            if (documentos.Any())
            {
                // The path is reloaded here after ProcessarVariaveisArquivo has saved and released
                // it, so the inserts build on the already filled first copy.
                using (var doc = DocumentoTexto.Carregar(caminho))
                {
                    foreach (var d in documentos)
                    {
                        arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(modelo);
                        ProcessarVariaveisArquivo(d, documentoPai, arquivoDocumento, modelo.Temporario);
                        doc.InserirDocumento(arquivoDocumento.Caminho);
                    }
                    doc.Salvar();
                }
            }

            // Conversion runs only after all inserts are saved; the intermediate file is deleted
            // and the PDF is what gets opened.
            if (modelo.Converter == ModeloConversao.Pdf)
            {
                var pdf = ArquivoModelService.CriarArquivoTemporario(".pdf");
                DocumentoTexto.Conversor.Converter(caminho, pdf);
                File.Delete(caminho);
                caminho = pdf;
            }

            Process.Start(caminho);
            return true;
        }

        /// <summary>
        /// Fills a template for a single document and attaches it as a new file of that document.
        /// Ordem takes the current file count, e.g. three existing files give Ordem 3. Temporary
        /// templates are only opened, never saved.
        /// </summary>
        protected virtual bool IncluirModelo(ModeloModel modelo, DocumentoModel documento, DocumentoModel documentoPai)
        {
            var arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(modelo);

            //Publicar
            arquivoDocumento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            ProcessarVariaveisArquivo(documento, documentoPai, arquivoDocumento, modelo.Temporario);

            //Usa a mesma composicao se estiver na sessao
            if (documento.SessaoDocumentos.Count > 0)
            {
                // A second substitution pass runs on the same saved file with only the first
                // linked session document, so session placeholders (composition, attendance,
                // votes, speakers) are filled from that session.
                foreach (var d in documento.SessaoDocumentos.Take(1))
                {
                    ProcessarVariaveisArquivo(d.SessaoDocumento, documentoPai, arquivoDocumento, modelo.Temporario);
                }
            }
            arquivoDocumento.Documento = documento;
            arquivoDocumento.Ordem = documento.Arquivos.Count;

            if (modelo.Temporario)
            {
                AbrirArquivo(arquivoDocumento, false);
                return true;
            }
            // The file is reopened for editing only when the transactional save succeeds, the user
            // holds a permission for this document type and EditarTextosIncluidos is on; Abrir
            // supplies the local path to open. The method returns true even when the save fails.
            if (TentarTransacao(() => Salvar(arquivoDocumento)))
            {
                if (Permissao.ObterPermissao(TipoModulo.DocumentosLista, documento.TipoDocumento) != null && UsuarioConfiguracao.EditarTextosIncluidos)
                {
                    arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);
                    AbrirArquivo(arquivoDocumento, false);
                }
            }
            return true;
        }

        /// <summary>
        /// Dispatch order matters: a session document is tested first, then contract, tender and
        /// travel request. documentoPai is used only for other types, choosing the linked-document
        /// variables over the plain ones. The file is saved back to the same path.
        /// </summary>
        protected void ProcessarVariaveisArquivo(DocumentoModel documento, DocumentoModel documentoPai, ArquivoDocumentoModel arquivoDocumento, bool temporario)
        {
            using (var doc = DocumentoTexto.Carregar(arquivoDocumento.Caminho))
            {
                if (documento is SessaoDocumentoModel)
                {
                    var sessaoDocumento = (SessaoDocumentoModel)documento;
                    doc.TrocarVariaveis(new Variaveis.SessaoDocumentoModel(sessaoDocumento), RegistroConfiguracoes.VariaveisCaixaAltaBaixa);

                    var indexComposicao = 1;
                    // Non-excluded attached documents, ordered by Ordem, are grouped by
                    // composition type. A null key falls back to the file's TipoComposicao, then
                    // to a default "Padrão" type whose text comes from SessoesComposicao.
                    // indexComposicao is passed by ref so numbering continues across groups.
                    var gruposComposicao = sessaoDocumento.Documentos.Where(w => w.Acao != TipoAcao.Excluir).OrderBy(ob => ob.Ordem).GroupBy(gb => gb.Composicao).ToList();
                    foreach (var item in gruposComposicao)
                    {
                        var tipoComposicao = item.Key;
                        if (tipoComposicao == null)
                        {
                            tipoComposicao = arquivoDocumento.TipoComposicao;
                            if (tipoComposicao == null)
                            {
                                tipoComposicao = new TipoComposicaoSessaoModel { Descricao = "Padrão" };
                                tipoComposicao.Composicao.Texto = Configuracao2.SessoesComposicao;
                            }
                        }

                        tipoComposicao.Composicao.AtribuirVariavelCasoNaoExista("COMPOSICAO");
                        IEnumerable<Variaveis.ComposicaoModel> variavel = item.Select(s =>
                        {
                            return new Variaveis.ComposicaoModel(s);
                        }).ToList();
                        AplicarVariavelComposicao(doc, tipoComposicao, variavel, ref indexComposicao);
                    }

                    // Attendance uses the first group's composition type when it is non-null; when
                    // that key is null or there are no groups, the overload without a composition
                    // type is used.
                    if (gruposComposicao.FirstOrDefault() != null && gruposComposicao.Count > 0)
                    {
                        if (gruposComposicao.First().Key != null)
                        {
                            AplicarVariavelFrequencia(doc, gruposComposicao.First().Key, sessaoDocumento);
                        }
                        else
                        {
                            AplicarVariavelFrequencia(doc, sessaoDocumento);
                        }
                    }
                    else
                    {
                        AplicarVariavelFrequencia(doc, sessaoDocumento);
                    }

                    AplicarVariavelVotacao(doc, sessaoDocumento);
                    AplicarVariavelTribuna(doc, sessaoDocumento);
                }
                else if (documento is ContratoModel)
                {
                    var contrato = new Variaveis.ContratoModel((ContratoModel)documento);
                    doc.TrocarVariaveis(contrato, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                }
                else if (documento is LicitacaoModel)
                {
                    var licitacao = new Variaveis.LicitacaoModel((LicitacaoModel)documento);
                    doc.TrocarVariaveis(licitacao, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                }
                else if (documento is SolicitacaoViagemModel)
                {
                    var solicitacao = new Variaveis.SolicitacaoViagemModel((SolicitacaoViagemModel)documento);
                    doc.TrocarVariaveis(solicitacao, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                }
                else if (documentoPai != null)
                {
                    var variavel = new Variaveis.DocumentoVinculoModel(documentoPai, documento);
                    doc.TrocarVariaveis(variavel, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                }
                else
                {
                    var variavel = new Variaveis.DocumentoModel(documento);
                    doc.TrocarVariaveis(variavel, RegistroConfiguracoes.VariaveisCaixaAltaBaixa);
                }

                // Stamping is skipped for temporary templates and happens before Salvar, so the
                // stamp is written in the same save.
                if (Configuracao2.DiversosCarimboProtocolo && !temporario)
                {
                    ServiceLocator.Get<SiscamDocumentoService>().CarimbarProtocolo(documento, doc);
                }

                doc.Salvar();
            }
        }

        /// <summary>
        /// func receives a local copy of the stored file and a new temporary path with the
        /// requested extension. For ".pdfa" the recorded path is switched to ".pdf", so the file at
        /// the ".pdf" path is the one attached.
        /// </summary>
        protected bool ConverterArquivo(ArquivoDocumentoViewModel arquivoDocumento, string extensao, Action<string, string> func, int ordem)
        {
            var caminho = ArquivoModelService.CriarArquivoTemporario(extensao);
            func(ArquivoModelService.Abrir(arquivoDocumento.Dados, true), caminho);
            if (extensao == ".pdfa")
            {
                caminho = Path.ChangeExtension(caminho, ".pdf");
            }
            // The clone keeps the source metadata. Modelo stays set only when the output is .doc,
            // .rtf, .odt or .docx, so a DOCX converted to PDF stops being a template.
            var ad = (ArquivoDocumentoModel) arquivoDocumento.Dados.Clonar();
            ad.Caminho = caminho;
            ad.Extensao = ArquivoService.ObterExtensaoSegura(caminho);
            ad.Ordem = ordem;
            ad.Publicar = UsuarioConfiguracao.PublicarCadastros;
            ad.Modelo = ad.Modelo && (ad.Extensao == ".doc" || ad.Extensao == ".rtf" || ad.Extensao == ".odt" || ad.Extensao == ".docx");
            // Files already persisted get the copy saved in a transaction. Unsaved ones get it
            // added to the parent document's Arquivos, to be saved with that document, and return
            // true.
            if (arquivoDocumento.Dados.Id > 0)
            {
                return TentarTransacao(() => Salvar(ad));
            }
            else
            {
                arquivoDocumento.Dados.Documento.Arquivos.Add(ad);
                return true;
            }
        }

        protected void Converter(string origem, string destino)
        {
            DocumentoTexto.Conversor.Converter(origem, destino);
        }

        /// <summary>
        /// After the normal conversion, destino is overwritten with the file
        /// ArquivoService.ConverterHtml produces from it.
        /// </summary>
        protected void ConverterHtml(string origem, string destino)
        {
            DocumentoTexto.Conversor.Converter(origem, destino);
            File.Copy(Cydebex.Siscam.Desktop.Servicos.ArquivoService.ConverterHtml(this.Session, destino), destino, true);
        }

        /// <summary>
        /// Creates an Abrir audit entry; document files are described by the document's full
        /// description plus the file description. Caminho is always recorded, Nome only for files
        /// not stored in the database. The result is always false and the caller ignores it.
        /// </summary>
        [TransacaoAspect]
        private bool Auditar(ArquivoModel arquivo)
        {
            AuditoriaModel auditoria;
            var arquivoDocumento = arquivo as ArquivoDocumentoModel;
            if (arquivoDocumento != null)
            {
                auditoria = AuditoriaService.Auditar(TipoAcao.Visualizacao, arquivoDocumento.Documento.DescricaoCompleta + " - " + arquivoDocumento.Descricao, "Documentos - Arquivos");
            }
            else
            {
                auditoria = AuditoriaService.Auditar(TipoAcao.Visualizacao, arquivo.Descricao ?? "", "Arquivos");
            }

            Salvar(new AuditoriaDadosModel
            {
                Auditoria = auditoria,
                Propriedade = "Caminho",
                ValorAtual = arquivo.Caminho
            });
            if (!arquivo.EmBanco)
            {
                Salvar(new AuditoriaDadosModel
                {
                    Auditoria = auditoria,
                    Propriedade = "Nome",
                    ValorAtual = arquivo.Nome
                });
            }
            return false;
        }

        /// <summary>
        /// forcarTemporario only affects the HTML branch: without it, HTML files open through the
        /// compilation URL by Id when one is configured, with no audit entry.
        /// </summary>
        protected void AbrirArquivo(ArquivoModel arquivo, bool forcarTemporario = false)
        {
            var caminho = arquivo.Caminho;
            if (!forcarTemporario && arquivo.DaMesmaExtensao(".htm;.html") && Configuracao2.TemUrlCydebexCompilacao())
            {
                caminho = string.Format("{0}/arquivo?id={1}", Configuracao2.DiversosUrlCydebexCompilacao, arquivo.Id);
                Process.Start(caminho);
                return;
            }

            Auditar(arquivo);

            // Files not stored in the database that qualify for Word interop go to the shared open
            // Word instance. A lock that EstaBloqueadoFazTempo reports against the threshold 24 is
            // cleared first; any other file is opened by the shell from its path.
            if (!arquivo.EmBanco && RegistroConfiguracoes.UsarWordInterop(arquivo))
            {
                if (ArquivoModelService.EstaBloqueadoFazTempo(arquivo, 24))
                {
                    ArquivoModelService.Desbloquear(arquivo);
                }
                ServiceLocator.Get<WordInteropInstanciaAberta>().Abrir(arquivo, Usuario);
                return;
            }

            Process.Start(caminho);
        }
    }
}
