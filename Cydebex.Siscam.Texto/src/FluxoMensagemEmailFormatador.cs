/*
 * Fills a notification message template: variables are replaced through
 * DocumentoTexto.TrocarVariavies with a wrapper model, then the $DOCUMENTOSANEXADOS$ placeholder
 * is replaced by an HTML summary of the attached document and its files.
 */
using System.Linq;
using System.Net;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto
{
    public class FluxoMensagemEmailFormatador : IFormatador<FluxoNotificacaoModel>
    {
        
        public string Formatar(string input, FluxoNotificacaoModel fluxo)
        {
            var texto = DocumentoTexto.TrocarVariavies(input, new Cydebex.Siscam.Texto.Models.Variaveis.FluxoNotificacaoModel(fluxo), false);
            texto = InsereListaArquivo(texto, fluxo);           
            return texto;
        }


        string InsereListaArquivo(string texto, FluxoNotificacaoModel fluxo)
        {
            string nomeArquivos = string.Empty;

            // The attached document is the first non-null of the response's linked document, the
            // flow's linked document and the flow's own Documento.
            var documentoAnexado = ((TramitacaoModel) fluxo.Fluxo)?.Resposta?.DocumentoVinculado ?? 
                    ((TramitacaoModel)fluxo.Fluxo)?.DocumentoVinculado ?? 
                    ((TramitacaoModel) fluxo.Fluxo).Documento; 
                                                     
            
            nomeArquivos = MontaDetalhesArquivos(documentoAnexado, nomeArquivos); 

            texto = texto.Replace("$DOCUMENTOSANEXADOS$", nomeArquivos);
            return texto;
        }
        

        public static string MontaDetalhesArquivos(DocumentoModel documento, string nomeArquivos)
        {
            // A null document yields an empty string, not the text passed in; a document with no
            // files returns that text unchanged.
            if (documento == null)
                return string.Empty;

            var arquivos = documento.Arquivos;
            if (arquivos != null && arquivos.Any())
            {
                nomeArquivos = nomeArquivos + "DOCUMENTO ANEXADO: <strong> " + WebUtility.HtmlEncode(documento.DescricaoCompleta) + " </strong><br>";

                // Files are numbered from 1, each showing its description plus extension and its
                // readable size, all HTML-encoded, as in Arquivo (1): ... Arquivo (2): ..., and a
                // final <br> closes the block.
                int qtdArquivos = 1;
                foreach (var item in arquivos)
                {
                    nomeArquivos +=
                        $"Arquivo ({qtdArquivos++}): <strong>{WebUtility.HtmlEncode(item.Descricao + item.Extensao)} - ({WebUtility.HtmlEncode(item.TamanhoLegivel())})</strong> <br>";
                }
                nomeArquivos = nomeArquivos + "<br>";
            }
            return nomeArquivos;
        }
    }
}
