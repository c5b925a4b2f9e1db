/*
 * Stand-in for the city hall's process service that Documentos.ListarView's "protocolar na
 * prefeitura" action calls (Configuracao2.Integracao1Doc* settings): a small HTTP service on this
 * machine, answering on the resource paths those settings name by default and keeping its data as
 * JSON files in one folder:
 *   POST /ungp-server-oauth/oauth/token          Basic client id/secret, grant_type -> access_token
 *   POST /solarbpm-integracao/processo           Bearer; {cdClasse, deAssunto, nusCpfCnpj, ...}
 *                                                -> {Id, NumeroProcesso "n/ano"}
 *   POST /solarbpm-integracao/anexo              Bearer; multipart field "anexo" -> {cdAnexo}
 *   POST /solarbpm-integracao/anexo/associar     Bearer; {cdAnexo, nmAnexo, nuProcessoFormatado}
 *   GET  /cpav/visualizarDocumentosProcesso.do?processoPK=n,1,ano  -> page of the process
 * integracao1doc.json holds the client id and secret; processos.json the processes with their
 * attachments, anexo-{code} files the uploads. Run: Integracao1Doc.exe [prefixo] [pasta]; by
 * default http://127.0.0.1:8088/ and the program's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Integracao1Doc
{
    public class Configuracao
    {
        public string ClienteId { get; set; }
        public string ClienteSegredo { get; set; }
    }

    public class Anexo
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Arquivo { get; set; }
    }

    public class Processo
    {
        public string Id { get; set; }
        public string NumeroProcesso { get; set; }
        public string Classe { get; set; }
        public string Assunto { get; set; }
        public List<string> CpfCnpj { get; set; }
        public string OrgaoUnidadeAbertura { get; set; }
        public string UnidadeAbertura { get; set; }
        public DateTime Abertura { get; set; }
        public List<Anexo> Anexos { get; set; } = new List<Anexo>();
    }

    public class Servidor
    {
        private readonly HttpListener _ouvinte = new HttpListener();
        private readonly string _pasta;
        private readonly HashSet<string> _tokens = new HashSet<string>();

        public Servidor(string prefixo, string pasta)
        {
            _ouvinte.Prefixes.Add(prefixo);
            _pasta = pasta;
        }

        public void Iniciar()
        {
            _ouvinte.Start();
            new Thread(() =>
            {
                while (_ouvinte.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = _ouvinte.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Responder(contexto);
                }
            }) { IsBackground = true }.Start();
        }

        public void Parar()
        {
            _ouvinte.Close();
        }

        private T Ler<T>(string arquivo) where T : new()
        {
            var caminho = Path.Combine(_pasta, arquivo);
            return File.Exists(caminho) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(caminho, Encoding.UTF8)) : new T();
        }

        private void Gravar(string arquivo, object dados)
        {
            File.WriteAllText(Path.Combine(_pasta, arquivo), JsonConvert.SerializeObject(dados, Formatting.Indented), Encoding.UTF8);
        }

        private void Responder(HttpListenerContext contexto)
        {
            var pedido = contexto.Request;
            var resposta = contexto.Response;
            try
            {
                var caminho = pedido.Url.AbsolutePath.TrimEnd('/');
                if (caminho == "/ungp-server-oauth/oauth/token")
                    Enviar(resposta, EmitirToken(pedido));
                else if (caminho == "/cpav/visualizarDocumentosProcesso.do")
                    EnviarPagina(resposta, pedido.QueryString["processoPK"]);
                else if (!Autorizado(pedido))
                    resposta.StatusCode = (int) HttpStatusCode.Unauthorized;
                else if (caminho == "/solarbpm-integracao/processo")
                    Enviar(resposta, IniciarProcesso(LerJson(pedido)));
                else if (caminho == "/solarbpm-integracao/anexo")
                    Enviar(resposta, ReceberAnexo(pedido));
                else if (caminho == "/solarbpm-integracao/anexo/associar")
                    Enviar(resposta, Associar(LerJson(pedido)));
                else
                    resposta.StatusCode = (int) HttpStatusCode.NotFound;
            }
            catch (Exception excecao)
            {
                resposta.StatusCode = (int) (excecao is ArgumentException ? HttpStatusCode.BadRequest : excecao is KeyNotFoundException ? HttpStatusCode.NotFound : HttpStatusCode.InternalServerError);
                Enviar(resposta, new { erro = excecao.Message });
            }
            resposta.Close();
        }

        private static void Enviar(HttpListenerResponse resposta, object dados)
        {
            if (dados == null)
            {
                resposta.StatusCode = (int) HttpStatusCode.Unauthorized;
                return;
            }
            var corpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dados));
            resposta.ContentType = "application/json; charset=utf-8";
            resposta.ContentLength64 = corpo.Length;
            resposta.OutputStream.Write(corpo, 0, corpo.Length);
        }

        private static JObject LerJson(HttpListenerRequest pedido)
        {
            using (var leitor = new StreamReader(pedido.InputStream, Encoding.UTF8))
                return JObject.Parse(leitor.ReadToEnd());
        }

        private bool Autorizado(HttpListenerRequest pedido)
        {
            var cabecalho = pedido.Headers["Authorization"] ?? string.Empty;
            return cabecalho.StartsWith("Bearer ") && _tokens.Contains(cabecalho.Substring("Bearer ".Length).Trim());
        }

        /// <summary>
        /// Client credentials only: the Basic header must carry the configured id and secret.
        /// </summary>
        private object EmitirToken(HttpListenerRequest pedido)
        {
            var configuracao = Ler<Configuracao>("integracao1doc.json");
            var cabecalho = pedido.Headers["Authorization"] ?? string.Empty;
            var credenciais = cabecalho.StartsWith("Basic ") ? Encoding.ASCII.GetString(Convert.FromBase64String(cabecalho.Substring(6).Trim())) : string.Empty;
            var conteudo = new StreamContent(pedido.InputStream);
            conteudo.Headers.ContentType = MediaTypeHeaderValue.Parse(pedido.ContentType ?? "application/x-www-form-urlencoded");
            var formulario = conteudo.ReadAsFormDataAsync().Result;
            // A wrong id or secret and a grant_type other than client_credentials both give a bare
            // 401 with no body, through Enviar's null case. OAuth 2.0 answers an unsupported grant
            // type with 400 and a JSON error body.
            if (credenciais != configuracao.ClienteId + ":" + configuracao.ClienteSegredo || formulario["grant_type"] != "client_credentials")
                return null;
            var token = Guid.NewGuid().ToString("N");
            // Tokens stay in memory until the service stops and never expire here, although the
            // reply's expires_in gives a lifetime of 3600 seconds under OAuth 2.0. A restart
            // forgets every token.
            _tokens.Add(token);
            return new { access_token = token, token_type = "bearer", expires_in = 3600 };
        }

        /// <summary>
        /// Opens a process numbered in sequence within the year; class, subject and the
        /// requester's CPF/CNPJ are required.
        /// </summary>
        private object IniciarProcesso(JObject dados)
        {
            var cpfCnpj = dados["nusCpfCnpj"] == null ? new List<string>() : dados["nusCpfCnpj"].ToObject<List<string>>();
            if (string.IsNullOrWhiteSpace((string) dados["cdClasse"]) || string.IsNullOrWhiteSpace((string) dados["deAssunto"]) || cpfCnpj.All(string.IsNullOrWhiteSpace))
                throw new ArgumentException("Classe, assunto e CPF/CNPJ são obrigatórios.");
            var processos = Ler<List<Processo>>("processos.json");
            var agora = DateTime.Now;
            var numero = processos.Count(c => c.Abertura.Year == agora.Year) + 1;
            var processo = new Processo
            {
                Id = Guid.NewGuid().ToString("N"),
                NumeroProcesso = string.Format("{0}/{1}", numero, agora.Year),
                Classe = (string) dados["cdClasse"],
                Assunto = (string) dados["deAssunto"],
                CpfCnpj = cpfCnpj,
                OrgaoUnidadeAbertura = (string) dados["sgOrgaoUnidadeAbertura"],
                UnidadeAbertura = (string) dados["sgUnidadeAbertura"],
                Abertura = agora
            };
            processos.Add(processo);
            Gravar("processos.json", processos);
            return new { processo.Id, processo.NumeroProcesso };
        }

        private object ReceberAnexo(HttpListenerRequest pedido)
        {
            var conteudo = new StreamContent(pedido.InputStream);
            conteudo.Headers.ContentType = MediaTypeHeaderValue.Parse(pedido.ContentType);
            var parte = conteudo.ReadAsMultipartAsync().Result.Contents
                .FirstOrDefault(f => f.Headers.ContentDisposition != null && f.Headers.ContentDisposition.Name.Trim('"') == "anexo");
            if (parte == null)
                throw new ArgumentException("Campo anexo não enviado.");
            var codigo = Guid.NewGuid().ToString("N");
            var nome = "anexo-" + codigo + Path.GetExtension((parte.Headers.ContentDisposition.FileName ?? string.Empty).Trim('"'));
            File.WriteAllBytes(Path.Combine(_pasta, nome), parte.ReadAsByteArrayAsync().Result);
            return new { cdAnexo = codigo };
        }

        private object Associar(JObject dados)
        {
            var codigo = (string) dados["cdAnexo"];
            var arquivo = Directory.GetFiles(_pasta, "anexo-" + codigo + "*").FirstOrDefault();
            var processos = Ler<List<Processo>>("processos.json");
            var processo = processos.FirstOrDefault(f => f.NumeroProcesso == (string) dados["nuProcessoFormatado"]);
            if (string.IsNullOrEmpty(codigo) || arquivo == null || processo == null)
                throw new KeyNotFoundException("Anexo ou processo não encontrado.");
            processo.Anexos.Add(new Anexo { Codigo = codigo, Nome = (string) dados["nmAnexo"], Arquivo = Path.GetFileName(arquivo) });
            Gravar("processos.json", processos);
            return new { processo.NumeroProcesso, cdAnexo = codigo };
        }

        /// <summary>
        /// processoPK is "numero,1,ano", as the consultation link the program stores is built.
        /// </summary>
        private void EnviarPagina(HttpListenerResponse resposta, string chave)
        {
            var partes = (chave ?? string.Empty).Split(',');
            var processo = partes.Length < 3 ? null : Ler<List<Processo>>("processos.json").FirstOrDefault(f => f.NumeroProcesso == partes[0] + "/" + partes[2]);
            if (processo == null)
            {
                resposta.StatusCode = (int) HttpStatusCode.NotFound;
                return;
            }
            var html = new StringBuilder();
            html.AppendFormat("<html><body><h1>Processo {0}</h1><p>{1}</p><ul>", WebUtility.HtmlEncode(processo.NumeroProcesso), WebUtility.HtmlEncode(processo.Assunto).Replace("\n", "<br>"));
            foreach (var anexo in processo.Anexos)
                html.AppendFormat("<li>{0} ({1})</li>", WebUtility.HtmlEncode(anexo.Nome), WebUtility.HtmlEncode(anexo.Arquivo));
            html.Append("</ul></body></html>");
            var corpo = Encoding.UTF8.GetBytes(html.ToString());
            resposta.ContentType = "text/html; charset=utf-8";
            resposta.ContentLength64 = corpo.Length;
            resposta.OutputStream.Write(corpo, 0, corpo.Length);
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefixo = args.Length > 0 ? args[0] : "http://127.0.0.1:8088/";
            var pasta = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            new Servidor(prefixo, pasta).Iniciar();
            Console.WriteLine("Integracao1Doc: {0} (dados em {1})", prefixo, pasta);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
