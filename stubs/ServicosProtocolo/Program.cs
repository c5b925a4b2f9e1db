/*
 * Stand-in for the chamber's web services that the program reaches through ServicosHttpClient
 * (Configuracao2.ServicosConfiguracao.Endpoint): a small HTTP service on this machine that keeps
 * its data as JSON files in one folder. It answers the calls the program makes:
 *   POST Account/Login (Username, Password)       -> session cookie, 401 for other credentials
 *   GET  ProtocoloInterno/Autores, /TiposDocumento, /TiposDocumentoSemVinculo, /StatusDescricao
 *   POST ProtocoloInterno/Protocolar (multipart)   -> new protocol {Id, Numero, Ano}, files kept
 *   GET  ProtocoloInterno/Carregar?id=             -> the protocol, 404 when unknown
 *   GET  ProtocoloInterno/Pesquisa?filters&Pagina= -> one page of matching protocols
 *   GET  Pacotes/ObterPacotes, Pacotes/ObterPacote?id=, POST Pacotes/PacoteRecebido
 *   GET  home/arquivo/{id}                         -> a package file (no login, as the program
 *                                                     downloads it with a plain client)
 * servicos.json holds the user, password, authors and document types; protocolos.json the
 * protocols made; pacotes.json the packages offered (each file's Endereco is the file's path in
 * the folder) and, once received, their receipt. Run: ServicosProtocolo.exe [prefixo] [pasta];
 * by default http://127.0.0.1:8087/ and the program's folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Transfers;
using Cydebex.Siscam.Dados.Transfers.Api;
using Newtonsoft.Json;

namespace ServicosProtocolo
{
    public class Cadastros
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public List<ProtocoloInternoAutorViewModel> Autores { get; set; } = new List<ProtocoloInternoAutorViewModel>();
        public List<ProtocoloInternoTipoDocumentoViewModel> TiposDocumento { get; set; } = new List<ProtocoloInternoTipoDocumentoViewModel>();
    }

    public class Protocolo : ProtocoloInternoResultViewModel
    {
        public long AutorId { get; set; }
        public long? SubTipoId { get; set; }
        public List<string> Arquivos { get; set; } = new List<string>();
    }

    [DataContract(Name = "Pacote")]
    public class Pacote : PacoteTransfer
    {
        [DataMember]
        public DateTime? DataRecebimento { get; set; }

        [DataMember]
        public Dictionary<string, string> Recebimento { get; set; }
    }

    public class Servidor
    {
        private const int RegistrosPorPagina = 20;
        private readonly HttpListener _ouvinte = new HttpListener();
        private readonly string _pasta;
        private readonly HashSet<string> _sessoes = new HashSet<string>();

        public Servidor(string prefixo, string pasta)
        {
            _ouvinte.Prefixes.Add(prefixo);
            _pasta = pasta;
        }

        public string Endereco
        {
            get { return _ouvinte.Prefixes.First(); }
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
            var resposta = contexto.Response;
            try
            {
                var caminho = contexto.Request.Url.AbsolutePath.Trim('/');
                if (caminho.Equals("Account/Login", StringComparison.OrdinalIgnoreCase))
                {
                    Entrar(contexto);
                }
                else if (caminho.StartsWith("home/arquivo/", StringComparison.OrdinalIgnoreCase))
                {
                    EnviarArquivo(resposta, long.Parse(caminho.Substring("home/arquivo/".Length)));
                }
                else if (contexto.Request.Cookies["sessao"] == null || !_sessoes.Contains(contexto.Request.Cookies["sessao"].Value))
                {
                    resposta.StatusCode = (int) HttpStatusCode.Unauthorized;
                }
                else
                {
                    var resultado = Executar(caminho, contexto.Request);
                    if (resultado == null)
                        resposta.StatusCode = (int) HttpStatusCode.NotFound;
                    else
                        EnviarJson(resposta, resultado);
                }
            }
            catch (Exception excecao)
            {
                resposta.StatusCode = (int) (excecao is ArgumentException ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError);
                EnviarJson(resposta, new ResultTransfer { StatusOk = false, Mensagem = excecao.Message });
            }
            resposta.Close();
        }

        private static void EnviarJson(HttpListenerResponse resposta, object dados)
        {
            var corpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dados));
            resposta.ContentType = "application/json; charset=utf-8";
            resposta.ContentLength64 = corpo.Length;
            resposta.OutputStream.Write(corpo, 0, corpo.Length);
        }

        private void Entrar(HttpListenerContext contexto)
        {
            var formulario = LerFormulario(contexto.Request);
            var cadastros = Ler<Cadastros>("servicos.json");
            if (formulario["Username"] != cadastros.Usuario || formulario["Password"] != cadastros.Senha)
            {
                contexto.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                return;
            }
            var sessao = Guid.NewGuid().ToString("N");
            _sessoes.Add(sessao);
            contexto.Response.AppendCookie(new Cookie("sessao", sessao, "/"));
        }

        private static NameValueCollection LerFormulario(HttpListenerRequest pedido)
        {
            var conteudo = new StreamContent(pedido.InputStream);
            conteudo.Headers.ContentType = MediaTypeHeaderValue.Parse(pedido.ContentType);
            return conteudo.ReadAsFormDataAsync().Result;
        }

        private object Executar(string caminho, HttpListenerRequest pedido)
        {
            var cadastros = Ler<Cadastros>("servicos.json");
            var consulta = pedido.QueryString;
            switch (caminho.ToLowerInvariant())
            {
                case "protocolointerno/autores":
                    return cadastros.Autores;
                case "protocolointerno/tiposdocumento":
                    return cadastros.TiposDocumento;
                case "protocolointerno/tiposdocumentosemvinculo":
                    return cadastros.TiposDocumento.Select(s => new ProtocoloInternoTipoDocumentoViewModel { Id = s.Id, Descricao = s.Descricao, Descricoes = s.Descricoes }).ToList();
                case "protocolointerno/statusdescricao":
                    return Enum.GetValues(typeof(StatusProcotoloInterno)).Cast<StatusProcotoloInterno>()
                        .Select(s => new StatusProtocoloInternoDescricao { Tipo = s, Descricao = s == StatusProcotoloInterno.Nenhum ? "Todos" : s.ToString() }).ToList();
                case "protocolointerno/protocolar":
                    return Protocolar(pedido, cadastros);
                case "protocolointerno/carregar":
                    return Ler<List<Protocolo>>("protocolos.json").FirstOrDefault(f => f.Id == long.Parse(consulta["id"]));
                case "protocolointerno/pesquisa":
                    return Pesquisar(consulta);
                case "pacotes/obterpacotes":
                    return Ler<List<Pacote>>("pacotes.json").Where(w => w.DataRecebimento == null)
                        .Select(s => new PacoteTransfer { Id = s.Id, Nome = s.Nome, DataPacote = s.DataPacote, TotalDocumentos = s.Documentos.Count }).ToList();
                case "pacotes/obterpacote":
                    return ObterPacote(long.Parse(consulta["id"]));
                case "pacotes/pacoterecebido":
                    return Receber(LerFormulario(pedido));
            }
            return null;
        }

        /// <summary>
        /// The protocol gets the next number of the current year; the type, subject, author and at
        /// least one file are required. Files are kept in the folder as protocolo-{id}-{n}.
        /// </summary>
        private object Protocolar(HttpListenerRequest pedido, Cadastros cadastros)
        {
            var conteudo = new StreamContent(pedido.InputStream);
            conteudo.Headers.ContentType = MediaTypeHeaderValue.Parse(pedido.ContentType);
            var partes = conteudo.ReadAsMultipartAsync().Result.Contents;
            var campos = new Dictionary<string, string>();
            var arquivos = new List<HttpContent>();
            foreach (var parte in partes)
            {
                var nome = parte.Headers.ContentDisposition.Name.Trim('"');
                if (parte.Headers.ContentDisposition.FileName != null)
                    arquivos.Add(parte);
                else
                    campos[nome] = parte.ReadAsStringAsync().Result;
            }

            string valor;
            var tipo = cadastros.TiposDocumento.FirstOrDefault(f => campos.TryGetValue("TipoDocumentoId", out valor) && f.Id.ToString() == valor);
            if (tipo == null)
                throw new ArgumentException("Tipo de documento inválido.");
            if (!campos.TryGetValue("Ementa", out valor) || string.IsNullOrWhiteSpace(valor))
                throw new ArgumentException("Ementa não informada.");
            if (!campos.TryGetValue("AutorId", out valor) || cadastros.Autores.All(a => a.Id.ToString() != valor))
                throw new ArgumentException("Autor inválido.");
            if (arquivos.Count == 0)
                throw new ArgumentException("Nenhum arquivo enviado.");

            var protocolos = Ler<List<Protocolo>>("protocolos.json");
            var agora = DateTime.Now;
            var protocolo = new Protocolo
            {
                Id = protocolos.Select(s => s.Id).DefaultIfEmpty().Max() + 1,
                Numero = protocolos.Where(w => w.Ano == agora.Year).Select(s => s.Numero).DefaultIfEmpty().Max() + 1,
                Ano = agora.Year,
                Status = StatusProcotoloInterno.Enviado,
                DataDocumento = agora.Date,
                DataEnvio = agora.Date,
                HoraEnvio = agora,
                Ementa = campos["Ementa"],
                AutorId = long.Parse(campos["AutorId"]),
                SubTipoId = campos.TryGetValue("SubTipoId", out valor) ? long.Parse(valor) : (long?) null,
                TipoDocumento = new ProtocoloInternoTipoDocumentoResultViewModel { Id = tipo.Id, Descricao = tipo.Descricao }
            };
            if (campos.TryGetValue("DocumentoPaiId", out valor))
            {
                var pai = protocolos.FirstOrDefault(f => f.Id.ToString() == valor);
                if (pai == null)
                    throw new ArgumentException("Documento pai não encontrado.");
                protocolo.DocumentoPai = new ProtocoloInternoDocumentoResultViewModel { Id = pai.Id, Descricao = pai.TipoDocumento.Descricao, DescricaoCompleta = string.Format("{0} Nº {1}/{2}", pai.TipoDocumento.Descricao, pai.Numero, pai.Ano) };
                var vinculo = tipo.Vinculos == null ? null : tipo.Vinculos.FirstOrDefault(f => campos.ContainsKey("TipoDocumentoVinculoId") && f.VinculoId.ToString() == campos["TipoDocumentoVinculoId"]);
                if (vinculo != null)
                    protocolo.TipoDocumentoVinculo = new ProtocoloInternoTipoDocumentoVinculoResultViewModel { Id = vinculo.VinculoId, Descricao = vinculo.Descricao };
            }
            foreach (var arquivo in arquivos)
            {
                var nome = string.Format("protocolo-{0}-{1}{2}", protocolo.Id, protocolo.Arquivos.Count + 1, Path.GetExtension(arquivo.Headers.ContentDisposition.FileName.Trim('"')));
                File.WriteAllBytes(Path.Combine(_pasta, nome), arquivo.ReadAsByteArrayAsync().Result);
                protocolo.Arquivos.Add(nome);
            }
            protocolos.Add(protocolo);
            Gravar("protocolos.json", protocolos);
            return new { protocolo.Id, protocolo.Numero, protocolo.Ano };
        }

        /// <summary>
        /// Filters by type, status (Nenhum for any), number, year, send date and a piece of the
        /// subject; newest first, RegistrosPorPagina a page, Pagina counted from 1.
        /// </summary>
        private object Pesquisar(NameValueCollection consulta)
        {
            IEnumerable<Protocolo> protocolos = Ler<List<Protocolo>>("protocolos.json");
            if (!string.IsNullOrEmpty(consulta["TipoDocumentoId"]))
                protocolos = protocolos.Where(w => w.TipoDocumento.Id.ToString() == consulta["TipoDocumentoId"]);
            StatusProcotoloInterno status;
            if (Enum.TryParse(consulta["Status"], out status) && status != StatusProcotoloInterno.Nenhum)
                protocolos = protocolos.Where(w => w.Status == status);
            if (!string.IsNullOrEmpty(consulta["Numero"]))
                protocolos = protocolos.Where(w => w.Numero.ToString() == consulta["Numero"]);
            if (!string.IsNullOrEmpty(consulta["Ano"]))
                protocolos = protocolos.Where(w => w.Ano.ToString() == consulta["Ano"]);
            if (!string.IsNullOrEmpty(consulta["DataEnvio"]))
                protocolos = protocolos.Where(w => w.DataEnvio.ToString("yyyy-MM-dd") == consulta["DataEnvio"]);
            if (!string.IsNullOrEmpty(consulta["Ementa"]))
                protocolos = protocolos.Where(w => w.Ementa.IndexOf(consulta["Ementa"], StringComparison.OrdinalIgnoreCase) >= 0);

            var lista = protocolos.OrderByDescending(o => o.Id).ToList();
            var pagina = string.IsNullOrEmpty(consulta["Pagina"]) ? 1 : int.Parse(consulta["Pagina"]);
            return new ProtocoloInternoPesquisaResultViewModel
            {
                Total = lista.Count,
                Pagina = pagina,
                Paginas = (lista.Count + RegistrosPorPagina - 1) / RegistrosPorPagina,
                Registros = RegistrosPorPagina,
                Resultados = lista.Skip((pagina - 1) * RegistrosPorPagina).Take(RegistrosPorPagina).Cast<ProtocoloInternoResultViewModel>().ToList()
            };
        }

        /// <summary>
        /// The package with its documents; each file's address becomes this service's download
        /// address for it.
        /// </summary>
        private object ObterPacote(long id)
        {
            var pacote = Ler<List<Pacote>>("pacotes.json").FirstOrDefault(f => f.Id == id);
            if (pacote == null)
                return null;
            var documentos = JsonConvert.DeserializeObject<List<PacoteDocumentoTransfer>>(JsonConvert.SerializeObject(pacote.Documentos));
            documentos.ForEach(d => d.CorrigirUrlArquivos(Endereco.TrimEnd('/')));
            return new PacoteTransfer { Id = pacote.Id, Nome = pacote.Nome, DataPacote = pacote.DataPacote, TotalDocumentos = documentos.Count, Documentos = documentos };
        }

        private static IEnumerable<PacoteDocumentoTransfer> Todos(IEnumerable<PacoteDocumentoTransfer> documentos)
        {
            return documentos.SelectMany(s => new[] { s }.Concat(Todos(s.Vinculos ?? new PacoteDocumentoTransfer[0])));
        }

        private void EnviarArquivo(HttpListenerResponse resposta, long id)
        {
            var arquivo = Ler<List<Pacote>>("pacotes.json").SelectMany(s => Todos(s.Documentos)).SelectMany(s => s.Arquivos).FirstOrDefault(f => f.Id == id);
            if (arquivo == null || !File.Exists(Path.Combine(_pasta, arquivo.Endereco)))
            {
                resposta.StatusCode = (int) HttpStatusCode.NotFound;
                return;
            }
            var bytes = File.ReadAllBytes(Path.Combine(_pasta, arquivo.Endereco));
            resposta.ContentType = "application/octet-stream";
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Marks the package received and keeps the protocol numbers the program gave its
        /// documents; a package unknown or already received is refused.
        /// </summary>
        private object Receber(NameValueCollection formulario)
        {
            var pacotes = Ler<List<Pacote>>("pacotes.json");
            var pacote = pacotes.FirstOrDefault(f => f.Id.ToString() == formulario["Id"]);
            if (pacote == null)
                return new ResultTransfer { StatusOk = false, Mensagem = "Pacote não encontrado." };
            if (pacote.DataRecebimento != null)
                return new ResultTransfer { StatusOk = false, Mensagem = "Pacote já recebido." };
            pacote.DataRecebimento = DateTime.Now;
            pacote.Recebimento = formulario.AllKeys.ToDictionary(k => k, k => formulario[k]);
            Gravar("pacotes.json", pacotes);
            return new ResultTransfer { StatusOk = true, Mensagem = "Pacote recebido." };
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefixo = args.Length > 0 ? args[0] : "http://127.0.0.1:8087/";
            var pasta = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            var servidor = new Servidor(prefixo, pasta);
            servidor.Iniciar();
            Console.WriteLine("ServicosProtocolo: {0} (dados em {1})", prefixo, pasta);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
