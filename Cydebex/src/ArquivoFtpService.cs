/*
 * Implements every storage operation against an FTP server, and each call builds a new
 * FtpWebRequest through CriarFtpWebRequest from the stored base URI and credentials. Uploads and
 * moves first make sure the remote directory chain exists, and missing parents are created from
 * the top down. Downloads make sure the local folder exists. Data is copied through the base
 * class's Transferir, and only the file-path upload raises the start, progress and finish events.
 * Existence checks turn any WebException into false.
 */
using System;
using System.IO;
using System.Net;

namespace Cydebex
{
    public class ArquivoFtpService : ArquivoService
    {
        /// <summary>
        /// Base address that every request path is resolved against with the Uri(Uri, string)
        /// constructor. If the base ends in a slash, its last segment is kept; without the slash,
        /// that segment is replaced by the given path.
        /// </summary>
        private readonly Uri _uri;
        private readonly NetworkCredential _networkCredential = null;

        /// <summary>
        /// For one-argument calls in this class, this overload is chosen over the base one and
        /// returns the parent with forward slashes. For example, "a\b\c.txt" or "a/b/c.txt" gives
        /// "a/b", and a bare file name gives "".
        /// </summary>
        private static string ObterNomeDiretorio(string destino)
        {
            return ObterNomeDiretorio(destino, '\\').Replace('\\', '/');
        }

        public ArquivoFtpService(Uri uri, string usuario, string senha)
        {
            _uri = uri;
            _networkCredential = new NetworkCredential(usuario, senha);
        }

        /// <summary>
        /// Order: ensure the remote folder, raise the start event with zero counts, stream the file
        /// while Transferir reports progress, then raise the finish event.
        /// </summary>
        public override void Enviar(string origem, string destino)
        {
            CriarDiretorioSeNaoExiste(destino);

            AoIniciarEnvio(origem, destino, 0, 0);

            FtpWebRequest requisicaoFtp = CriarFtpWebRequest(destino, WebRequestMethods.Ftp.UploadFile);

            using (var outputStream = requisicaoFtp.GetRequestStream())
            using (var inputStream = AbrirStreamLeitura(origem))
            {
                requisicaoFtp.ContentLength = inputStream.Length;
                // Progress fires only when the whole-number percentage changes, so there is at
                // most one event per percentage point.
                Transferir(inputStream, outputStream, (bytes, total) => AoEnvioProgresso(origem, destino, bytes, total));
                AoFinalizarEnvio(origem, destino, requisicaoFtp.ContentLength, requisicaoFtp.ContentLength);
                inputStream.Close();
            }
        }

        /// <summary>
        /// Raises no events. Transferir rewinds a seekable origem, so the whole stream is sent
        /// whatever its current position.
        /// </summary>
        public override void Enviar(Stream origem, string destino)
        {
            CriarDiretorioSeNaoExiste(destino);

            var requisicaoFtp = CriarFtpWebRequest(destino, WebRequestMethods.Ftp.UploadFile);
            using (var outputStream = requisicaoFtp.GetRequestStream())
            {
                requisicaoFtp.ContentLength = origem.Length;
                Transferir(origem, outputStream);
            }
        }

        public override void Mover(string origem, string destino)
        {
            //deleta o arquivo caso ele exista para evitar erros
            if (Existe(destino))
            {
                using (var resposta = (FtpWebResponse)CriarFtpWebRequest(destino, WebRequestMethods.Ftp.DeleteFile).GetResponse())
                {
                    resposta.Close();
                }
            }

            CriarDiretorioSeNaoExiste(destino);

            // The rename is issued on the source path, and RenameTo receives the destination
            // relative to the source's directory, which MontarCaminhoDestino computes.
            FtpWebRequest requisicaoFtp = CriarFtpWebRequest(origem, WebRequestMethods.Ftp.Rename);
            requisicaoFtp.RenameTo = MontarCaminhoDestino(origem, destino);

            using (WebResponse resposta = requisicaoFtp.GetResponse())
            {
                resposta.Close();
            }
        }

        //http://stackoverflow.com/questions/21765679/calculating-relative-path-c-sharp
        public static string MontarCaminhoDestino(string origem, string destino)
        {
            // Starts from origem's directory and climbs one parent at a time, adding "../" for
            // each step, until destino's directory starts with it (case-insensitive). For example,
            // with "a/b/x.txt" and "a/c/y.txt": "a/c" does not start with "a/b", so it climbs to
            // "a" and adds "../". Cutting "a" and the slash from destino leaves "c/y.txt", and the
            // result is "../c/y.txt".
            string diretorioOrigem = ObterNomeDiretorio(origem);
            string diretorioDestino = ObterNomeDiretorio(destino);
            string stringRelativa = string.Empty;

            // For a top-level source the directory is empty and the loop never runs, so destino
            // returns unchanged apart from slashes.
            while (!string.IsNullOrEmpty(diretorioOrigem) &&
                   !(diretorioDestino + "/").ToLower().StartsWith((diretorioOrigem + "/").ToLower()))
            {
                diretorioOrigem = ObterNomeDiretorio(diretorioOrigem);
                stringRelativa += "../";
            }

            destino = destino.Substring(diretorioOrigem.Length);
            if (destino.StartsWith("/")) destino = destino.Substring(1);

            return Path.Combine(stringRelativa, destino).Replace('\\', '/');
        }

        /// <summary>
        /// Checks only the immediate parent; CriaDiretorioRemoto then builds the whole chain. A
        /// top-level file has an empty directory, which counts as existing.
        /// </summary>
        private void CriarDiretorioSeNaoExiste(string destino)
        {
            string diretorio = ObterNomeDiretorio(destino);
            if (!ExisteDiretorioRemoto(diretorio))
            {
                CriaDiretorioRemoto(diretorio);
            }
        }

        public override void Receber(string origem, string destino)
        {
            CriarDiretorioLocalSeNaoExiste(destino);

            using (var fileStream = File.Create(destino))
            {
                ReceberStream(origem, fileStream);
            }
        }

        /// <summary>
        /// Writes at destino's current position, and the caller keeps ownership of destino. The
        /// response stream cannot seek, so Transferir reports no progress.
        /// </summary>
        public override void ReceberStream(string origem, Stream destino)
        {
            var requisicaoFtp = CriarFtpWebRequest(origem, WebRequestMethods.Ftp.DownloadFile);
            using (var inputStream = requisicaoFtp.GetResponse().GetResponseStream())
            {
                Transferir(inputStream, destino);
            }
        }

        private static void CriarDiretorioLocalSeNaoExiste(string destino)
        {
            var diretorio = ObterNomeDiretorio(destino);

            // Se o diretório não existe, cria ele.
            if (!string.IsNullOrEmpty(diretorio) && !Directory.Exists(diretorio))
            {
                Directory.CreateDirectory(diretorio);
            }
        }

        /// <summary>
        /// A folder counts as existing only when its listing returns a non-empty first line, so an
        /// empty folder reads as absent. Any WebException gives false.
        /// </summary>
        private bool ExisteDiretorioRemoto(string caminho)
        {
            try
            {
                // An empty path means the base location itself, which is assumed to exist.
                if (string.IsNullOrEmpty(caminho)) return true;
                var requisicaoFtp = CriarFtpWebRequest(caminho, WebRequestMethods.Ftp.ListDirectory);

                using (requisicaoFtp.GetResponse())
                using (var resposta = requisicaoFtp.GetResponse())
                using (var respostaStream = resposta.GetResponseStream())
                {
                    if (respostaStream == null) return false;
                    var sr = new StreamReader(respostaStream);
                    var linha = sr.ReadLine();
                    return !string.IsNullOrEmpty(linha);
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Recurses on the parent first. For "a/b/c" it sends MakeDirectory for "a/", then "a/b/",
        /// then "a/b/c/". A WebException, such as the folder already existing, returns false for
        /// that level only, and callers ignore the result.
        /// </summary>
        private bool CriaDiretorioRemoto(string caminho)
        {
            //http://stackoverflow.com/questions/18051792/how-to-create-all-directories-and-subdirectories-in-directorypath-on-ftp-in-c-sh
            var diretorio = ObterNomeDiretorio(caminho);
            if (!string.IsNullOrEmpty(diretorio)) CriaDiretorioRemoto(diretorio);

            try
            {
                using (var resposta = (FtpWebResponse)CriarFtpWebRequest(caminho + "/", WebRequestMethods.Ftp.MakeDirectory).GetResponse())
                {
                    resposta.Close();
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        public override DateTime DataModificacao(string destino)
        {
            using (FtpWebResponse resposta = (FtpWebResponse)CriarFtpWebRequest(destino, WebRequestMethods.Ftp.GetDateTimestamp).GetResponse())
            {
                return resposta.LastModified;
            }
        }

        /// <summary>
        /// Probes by asking for the file's timestamp. A missing file, bad credentials or a timeout
        /// all come back as false.
        /// </summary>
        public override bool Existe(string destino)
        {
            try
            {
                using (CriarFtpWebRequest(destino, WebRequestMethods.Ftp.GetDateTimestamp).GetResponse())
                {
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Every request gets the same settings: binary mode, passive data connections, no proxy,
        /// keep-alive and 10-second timeouts.
        /// </summary>
        private FtpWebRequest CriarFtpWebRequest(string caminho, string metodo)
        {
            // This is a process-wide ServicePointManager value that is re-applied on every
            // request. It affects service points created afterwards anywhere in the process.
            ServicePointManager.MaxServicePointIdleTime = 5000;
            var requisicaoFtp = (FtpWebRequest)WebRequest.Create(new Uri(_uri, caminho));
            requisicaoFtp.Method = metodo;
            requisicaoFtp.Credentials = _networkCredential;
            requisicaoFtp.UseBinary = true;
            requisicaoFtp.UsePassive = true;
            requisicaoFtp.Proxy = null;
            requisicaoFtp.KeepAlive = true;
            requisicaoFtp.ReadWriteTimeout = 10000;
            requisicaoFtp.Timeout = 10000;

            return requisicaoFtp;
        }

        /// <summary>
        /// A missing file is not ignored: the server's error surfaces as a WebException from
        /// GetResponse.
        /// </summary>
        public override void Excluir(string destino)
        {
            using (CriarFtpWebRequest(destino, WebRequestMethods.Ftp.DeleteFile).GetResponse())
            {

            }
        }

        /// <summary>
        /// The caller owns the returned download stream and must dispose it.
        /// </summary>
        public override Stream AbrirStream(string destino)
        {
            return CriarFtpWebRequest(destino, WebRequestMethods.Ftp.DownloadFile).GetResponse().GetResponseStream();
        }
    }
}
