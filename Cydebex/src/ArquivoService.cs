/*
 * Defines the storage contract that the disk, share and FTP services implement, plus shared static
 * helpers. Subclasses raise the upload events through the protected Ao* methods and copy data with
 * Transferir, which rewinds seekable sources and reports progress by whole percentage. The helpers
 * create uniquely named temporary files with bounded retries, build safe lowercase file names,
 * hash and read whole files, wait for file locks, and detect a file's type from its leading bytes.
 * The temporary folder is a static value shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Cydebex
{
    /// <summary>
    /// Upload event payload. The start event carries zeros, and progress and finish events carry
    /// the running and total byte counts.
    /// </summary>
    public class EnvioEventArgs : EventArgs
    {
        public string Origem { get; set; }
        public string Destino { get; set; }
        public long BytesEnviados { get; set; }
        public long TotalBytes { get; set; }
    }

    public abstract class ArquivoService
    {
        /// <summary>
        /// Lazily filled cache behind CaminhoTemp, shared process-wide because it is static.
        /// </summary>
        private static string _caminhoTemp;

        public event EnvioEventHandler EnvioIniciadoEvento;
        public event EnvioEventHandler EnvioProgressoEvento;
        public event EnvioEventHandler EnvioFinalizadoEvento;
        public abstract DateTime DataModificacao(string destino);
        public abstract bool Existe(string destino);
        public abstract void Enviar(string origem, string destino);
        public abstract void Enviar(Stream origem, string destino);
        public abstract void Mover(string origem, string destino);
        public abstract void Receber(string origem, string destino);
        public abstract void ReceberStream(string destino, Stream stream);
        public abstract void Excluir(string destino);
        public abstract Stream AbrirStream(string destino);

        protected virtual void AoIniciarEnvio(string origem, string destino, long bytesEnviados, long totalBytes)
        {
            if (EnvioIniciadoEvento != null) EnvioIniciadoEvento(new EnvioEventArgs { Origem = origem, Destino = destino, BytesEnviados = bytesEnviados, TotalBytes = totalBytes });
        }

        protected virtual void AoEnvioProgresso(string origem, string destino, long bytesEnviados, long totalBytes)
        {
            if (EnvioProgressoEvento != null) EnvioProgressoEvento(new EnvioEventArgs { Origem = origem, Destino = destino, BytesEnviados = bytesEnviados, TotalBytes = totalBytes });
        }

        protected virtual void AoFinalizarEnvio(string origem, string destino, long bytesEnviados, long totalBytes)
        {
            if (EnvioFinalizadoEvento != null) EnvioFinalizadoEvento(new EnvioEventArgs { Origem = origem, Destino = destino, BytesEnviados = bytesEnviados, TotalBytes = totalBytes });
        }

        public static string CaminhoTemp
        {
            get
            {
                // The first read stores Path.GetTempPath(). Environment variables in the stored
                // value are expanded on every read.
                return Environment.ExpandEnvironmentVariables(_caminhoTemp ?? (_caminhoTemp = Path.GetTempPath()));
            }
            set
            {
                // A folder that does not exist is ignored silently, and the previous value is
                // kept.
                if (!Directory.Exists(value)) return;
                _caminhoTemp = value;
            }
        }

        public static string ObterNomeArquivo(string caminho)
        {
            // Appending string.Empty turns a null result into "", so these name helpers never
            // return null.
            return Path.GetFileName(caminho) + string.Empty;
        }

        public static string ObterNomeArquivoSemExtensao(string caminho)
        {
            return Path.GetFileNameWithoutExtension(caminho) + string.Empty;
        }

        public static string ObterNomeDiretorio(string caminho, char separator = '\\')
        {
            // Path.GetDirectoryName normalises separators before the swap, so "a/b/c.txt" with '/'
            // gives "a/b".
            return (Path.GetDirectoryName(caminho) + string.Empty).Replace('\\', separator);
        }

        /// <summary>
        /// Cria um arquivo temporário, com nome único.
        /// </summary>
        /// <param name="prefixo">Prefixo do nome do arquivo temporário</param>
        /// <param name="extensao">Extensão do arquivo temporário (deve incluir o ponto "." no começo)</param>
        /// <returns>O caminho do arquivo temporário</returns>
        public static string CriarArquivoTemporario(string prefixo, string extensao)
        {
            return CriarArquivoTemporario(prefixo, extensao, CaminhoTemp);
        }

        /// <summary>
        /// Cria uma cópia do arquivo para um novo arquivo temporário, com nome único.
        /// </summary>
        /// <param name="prefixo">Prefixo do nome do arquivo temporário</param>
        /// <param name="arquivoBase">Caminho para o arquivo que será copiado</param>
        /// <returns>O caminho do arquivo temporário</returns>
        public static string CopiarParaArquivoTemporario(string prefixo, string arquivoBase)
        {
            return CopiarParaArquivoTemporario(prefixo, arquivoBase, CaminhoTemp);
        }

        public static string CopiarParaArquivoTemporario(string arquivoBase)
        {
            return CopiarParaArquivoTemporario(string.Empty, arquivoBase);
        }

        /// <summary>
        /// Cria um arquivo temporário, com nome único.
        /// </summary>
        /// <param name="prefixo">Prefixo do nome do arquivo temporário</param>
        /// <param name="extensao">Extensão do arquivo temporário (deve incluir o ponto "." no começo)</param>
        /// <param name="diretorio">Diretório para a criação do arquivo temporário</param>
        /// <returns>O caminho do arquivo temporário</returns>
        public static string CriarArquivoTemporario(string prefixo, string extensao, string diretorio)
        {
            string arquivoTemporario;
            int tentativasDeRepeticao = 0;

            // Tenta criar um nome de arquivo temporário válido
            while (true)
            {
                // A fresh random name is drawn on every attempt.
                arquivoTemporario = ObterArquivoTemporario(prefixo, extensao, diretorio);

                // Se a criação do arquivo temporário for bem sucessida, termina o laco
                try
                {
                    // CreateNew throws IOException when the name is taken, which detects a
                    // collision. The empty file stays on disk for the caller to use and delete.
                    using (var fileStream = new FileStream(arquivoTemporario, FileMode.CreateNew))
                    {
                        fileStream.Close();
                        break;
                    }
                }
                catch (IOException)
                {
                    //Lança uma exceção e interrompe se realmente não for possível criar o arquivo temporario
                    if (++tentativasDeRepeticao > 10)
                    {
                        // The counter reaches 11 on the eleventh failure, so up to eleven names
                        // are tried. An IOException from a missing folder is retried the same way
                        // before it is rethrown.
                        throw;
                    }
                    //Caso contrário, tenta gerar um novo nome para o arquivo temporário
                }
            }

            return arquivoTemporario;
        }

        /// <summary>
        /// Aguarda até que o arquivo seja liberado antes de prosseguir
        /// </summary>
        /// <param name="arquivo">Caminho para o arquivo</param>
        public static void AguardarFechamento(string arquivo)
        {
            //performance optmizations, for small files fclose() will be immediately succeed
            Thread.Sleep(100);
            // The lock is checked before each one-second wait, and the loop stops at the check
            // where the counter is already 4. A file that stays locked therefore costs 100 ms plus
            // four seconds. The method then returns normally even if the file is still locked, and
            // a missing file counts as locked.
            int tentativas = 0;

            //se nao for possivel abrir pra leitura, é por que o arquivo esta aberto
            while (EstaBloqueado(arquivo))
            {
                if (tentativas++ > 3)
                {
                    break;
                }

                Thread.Sleep(1000); //wait 1 second before reopening the file
            }
        }

        public static bool EstaBloqueado(string file)
        {
            FileStream stream = null;

            try
            {
                // FileShare.None makes the open fail while any other handle is open. Only
                // IOException is caught, so an access-rights error propagates.
                stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Cria um caminho para arquivo temporário
        /// </summary>
        /// <param name="prefixo">Prefixo do nome do arquivo temporário</param>
        /// <param name="extensao">Extensão do arquivo temporário (deve incluir o ponto "." no começo)</param>
        /// <param name="diretorio">Diretório para a criação do arquivo temporário</param>
        /// <returns>O caminho do arquivo temporário</returns>
        private static string ObterArquivoTemporario(string prefixo, string extensao, string diretorio)
        {
            //Cria um caminho definitivo para o arquivo copiado
            var arquivoTemporario = prefixo + Path.GetRandomFileName();
            // The safe-name step runs on the bare name before the folder is joined, because it
            // splits on path separators. For example, prefix "Rel-" with random "k3j2x1qa.z9m" and
            // ".pdf" becomes "Rel-k3j2x1qa.pdf", then "relk3j2x1qa.pdf".
            arquivoTemporario = ObterNomeArquivoSeguro(Path.ChangeExtension(arquivoTemporario, extensao));
            arquivoTemporario = Path.Combine(diretorio, arquivoTemporario);

            return arquivoTemporario;
        }

        /// <summary>
        /// Cria uma cópia do arquivo para um novo arquivo temporário, com nome único.
        /// </summary>
        /// <param name="prefixo">Prefixo do nome do arquivo temporário</param>
        /// <param name="arquivoBase">Caminho para o arquivo que será copiado</param>
        /// <param name="diretorio">Diretório para a criação do arquivo temporário</param>
        /// <returns>O caminho do arquivo temporário</returns>
        public static string CopiarParaArquivoTemporario(string prefixo, string arquivoBase, string diretorio)
        {
            string arquivoTemporario;
            int tentativasDeRepeticao = 0;
            // The copy keeps the source's lowercased extension: "Dados.XLSX" gives ".xlsx".
            string extensaoBase = ObterExtensaoSegura(arquivoBase);

            while (true)
            {
                //Cria um caminho definitivo para o arquivo copiado
                arquivoTemporario = ObterArquivoTemporario(prefixo, extensaoBase, diretorio);

                try
                {
                    // Without overwrite, File.Copy throws IOException if the name is taken, which
                    // triggers a new name. A missing source is also an IOException and is retried
                    // eleven times before it is rethrown.
                    File.Copy(arquivoBase, arquivoTemporario);
                    break; //Sai do laço se for bem sucedido
                }
                catch (IOException)
                {
                    //Lança uma exceção e interrompe se realmente não for possível copiar o arquivo
                    if (++tentativasDeRepeticao > 10)
                    {
                        throw;
                    }

                    //Se a cópia falhou, tenta gerar um novo nome para o arquivo temporário
                }
            }

            return arquivoTemporario;
        }

        /// <summary>
        /// Cria um arquivo temporário, com nome único.
        /// </summary>
        /// <param name="extensao">Extensão do arquivo temporário (deve incluir o ponto "." no começo)</param>
        /// <returns>O caminho do arquivo temporário</returns>
        public static string CriarArquivoTemporario(string extensao)
        {
            return CriarArquivoTemporario(string.Empty, extensao);
        }

        public void Transferir(Stream origem, Stream destino)
        {
            // Same copy with a progress callback that does nothing.
            Transferir(origem, destino, (bytes, total) => { });
        }

        public void Transferir(Stream origem, Stream destino, Action<long, long> progresso)
        {
            // Seekable sources are always copied from their first byte.
            if (origem.CanSeek)
            {
                origem.Seek(0, SeekOrigin.Begin);
            }

            long bytesTransferidos = 0;
            // Non-seekable sources get a total of 0, so the progress callback is never invoked for
            // them.
            long totalBytes = origem.CanSeek ? origem.Length : 0;

            try
            {
                var buffer = new Byte[16384];
                int bytesLidos;
                int percentual = -1;

                while ((bytesLidos = origem.Read(buffer, 0, buffer.Length)) > 0)
                {
                    bytesTransferidos += bytesLidos;
                    if (totalBytes > 0)
                    {
                        // Progress fires before the chunk is written, only when the whole
                        // percentage changes. For 100000 bytes read in 16384-byte blocks, the
                        // callback sees 16, 32, 49, 65, 81, 98 and 100.
                        int percentualAtual = (int)((bytesTransferidos * 100) / totalBytes);
                        if (percentual != percentualAtual)
                        {
                            progresso(bytesTransferidos, totalBytes);
                            percentual = percentualAtual;
                        }
                    }

                    destino.Write(buffer, 0, bytesLidos);
                }
            }
            catch
            {
                // Any exception is rethrown to the caller.
                throw;
            }
        }

        public static Stream AbrirStreamLeitura(string arquivo)
        {
            // FileShare.ReadWrite allows reading while other handles are still writing the file.
            return File.Open(arquivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        public static string GerarMd5(string arquivo)
        {
            using (var md5 = MD5.Create())
            using (var stream = AbrirStreamLeitura(arquivo))
            {
                var hash = md5.ComputeHash(stream);
                stream.Close();
                // Yields the hash as 32 uppercase hexadecimal characters, with BitConverter's
                // dashes removed.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Retorna um nome de arquivo ao qual válido para qualquer sistema operacional, já que remove todos os caracteres não suportados.
        /// </summary>
        /// <param name="arquivo">Arquivo original, que pode conter caracteres inválidos para o sistema em questão.</param>
        /// <returns>Um nome de arquivo válido que pode ser utilizado com segurança em qualquer sistema.</returns>
        public static string ObterNomeArquivoSeguro(string arquivo)
        {
            // Hyphens and "nº" (any case) are deleted, whitespace runs become one space, and the
            // text passes through Extensoes.RemoveDiacritics. It is then split on invalid
            // file-name characters plus the space, joined with "_" and lowercased. Setting aside
            // the diacritics step, "Nota  Fiscal nº 12-B.txt" gives "nota_fiscal_12b.txt".
            arquivo = Regex.Replace(arquivo, "-|nº", string.Empty, RegexOptions.IgnoreCase);
            arquivo = Extensoes.RemoveDiacritics(Regex.Replace(arquivo, @"\s+", " "));

            var invalidos = new List<char>(Path.GetInvalidFileNameChars()) { ' ' };
            return string.Join("_", arquivo.Split(invalidos.ToArray())).ToLower();
        }

        /// <summary>
        /// Retorna a extensão de um arquivo em um formato válido para qualquer sistema operacional, removendo quaisquer caracteres não suportados pelo sistema operacional.
        /// </summary>
        public static string ObterExtensaoSegura(string arquivo)
        {
            // Returns the dotted, lowercased extension, or "" for null, empty or extension-less
            // paths.
            if (string.IsNullOrEmpty(arquivo)) return string.Empty;
            return (Path.GetExtension(arquivo) + string.Empty).ToLower();
        }

        public static byte[] ExtrairBytes(string arquivo)
        {
            using (Stream fs = AbrirStreamLeitura(arquivo))
            {
                int startIndex = 0;
                long fileLength = fs.Length;
                if (fileLength > int.MaxValue)
                {
                    throw new IOException("File too long");
                }
                int count = (int)fileLength;  // no buffer limit

                //read contents and close.
                var buffer = new byte[count];
                // Read may return fewer bytes than requested, so the loop continues until the
                // buffer is full. A zero return before that means the stream ended early.
                while (count > 0)
                {
                    int n = fs.Read(buffer, startIndex, count);
                    if (n == 0)
                        throw new InvalidOperationException("End of file reached before expected");
                    startIndex += n;
                    count -= n;
                }
                return buffer;
            }
        }

        private static bool ContainsHtmlTag(string text, string tag)
        {
            // Matches only bare tags with optional spaces and a self-closing slash, such as
            // "<br/>" or "< p >". It does not match tags with attributes or closing tags, and the
            // name is inserted into the pattern without escaping.
            string regex = "<\\s*" + tag + "\\s*\\/?>";
            return Regex.IsMatch(text, regex, RegexOptions.IgnoreCase);
        }

        private static bool ContainsHtmlTags(string text, string tags)
        {
            // True when any '|'-separated tag name matches.
            return tags.Split('|').Select(x => new { tag = x, hastag = ContainsHtmlTag(text, x) }).Where(x => x.hastag).Any();
        }

        private static ushort ReadShort(Stream stm, bool isIntel)
        {
            var bytes = new byte[2];
            stm.Read(bytes, 0, bytes.Length);
            return ToShort(isIntel, bytes[0], bytes[1]);
        }

        private static ushort ToShort(bool isIntel, byte b0, byte b1)
        {
            // isIntel means the low byte comes first, so bytes 2A 00 give 42. Otherwise bytes 00
            // 2A give 42.
            return (ushort)(isIntel ? (b1 << 8) | b0 : (b0 << 8) | b1);
        }

        /// <summary>
        /// Detectors run in the dictionary's enumeration order, each reading from the stream's
        /// current position. Their BinaryReaders are never disposed, because disposing one would
        /// close the shared stream.
        /// </summary>
        static readonly Dictionary<Func<Stream, bool>, TipoMime> Mimetypes = new Dictionary<Func<Stream, bool>, TipoMime>
        {
            {
                stream =>
                {
                    byte[] headerBytes = new BinaryReader(stream).ReadBytes(5);
                    var headerText = new ASCIIEncoding().GetString(headerBytes);

                    return headerBytes[0] == 0x25 && //%
                           headerBytes[1] == 0x50 && //P
                           headerBytes[2] == 0x44 && //D
                           headerBytes[3] == 0x46 && //F
                           headerText.StartsWith("%PDF-");
                },
                new TipoMime("application/pdf", ".pdf")
            },
            {
                stream =>
                {
                    var reader = new BinaryReader(stream);
                    // ReadUInt16 is little-endian, so the first bytes must be FF then D8. The mask
                    // requires the third byte to be FF and the fourth byte to have its top three
                    // bits set (E0 or higher).
                    ushort marcadorInicio = reader.ReadUInt16();
                    ushort marcadorSeguinte = reader.ReadUInt16();
                    return marcadorInicio == 0xD8FF && (marcadorSeguinte & 0xE0FF) == 0xE0FF;
                },
                new TipoMime("image/jpeg", ".jpg")
            },
            {
                stream =>
                {
                    var assinatura = new byte[8];
                    stream.Read(assinatura, 0, assinatura.Length);
                    // All eight leading bytes must match exactly. The stream is then sought to
                    // offset 512, so this check needs a seekable stream.
                    if (!BitConverter.ToString(assinatura).Equals("D0-CF-11-E0-A1-B1-1A-E1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }

                    var subAssinatura = new byte[4];
                    stream.Seek(512, SeekOrigin.Begin);
                    stream.Read(subAssinatura, 0, subAssinatura.Length);
                    return BitConverter.ToString(subAssinatura).Equals("EC-A5-C1-00", StringComparison.InvariantCultureIgnoreCase);
                },
                new TipoMime("application/msword", ".doc")
            },
            {
                stream =>
                {
                    // Needs at least 8 bytes. Both leading bytes must be 'I' or both 'M', which
                    // selects the byte order for the next 16-bit value; that value must be 42.
                    if (stream.Length < 8) return false;

                    var reader = new BinaryReader(stream);
                    var ordem = new byte[2];
                    reader.Read(ordem, 0, ordem.Length);
                    if (ordem[0] != ordem[1] || (ordem[0] != 'I' && ordem[0] != 'M'))
                    {
                        return false;
                    }

                    bool isIntel = ordem[0] == 'I';
                    return ReadShort(stream, isIntel) == 42;
                },
                new TipoMime("image/tiff", ".tif")
            },
            {
                stream => ContainsHtmlTags(new StreamReader(stream).ReadToEnd(), "a|abbr|acronym|address|area|b|base|bdo|big|blockquote|body|br|button|caption|cite|code|col|colgroup|dd|del|dfn|div|dl|DOCTYPE|dt|em|fieldset|form|h1|h2|h3|h4|h5|h6|head|html|hr|i|img|input|ins|kbd|label|legend|li|link|map|meta|noscript|object|ol|optgroup|option|p|param|pre|q|samp|script|select|small|span|strong|style|sub|sup|table|tbody|td|textarea|tfoot|th|thead|title|tr|tt|ul|var"),
                new TipoMime("text/html", ".html")
            }
        };

        /// <summary>
        /// A seekable stream is returned to its starting position before each detector, and
        /// exceptions propagate. With no match it returns application/unknown with an empty
        /// extension.
        /// </summary>
        public static TipoMime LerTipoMime(Stream stream)
        {
            long inicio = stream.CanSeek ? stream.Position : 0;
            foreach (var tipo in Mimetypes)
            {
                if (stream.CanSeek) stream.Seek(inicio, SeekOrigin.Begin);
                if (tipo.Key(stream))
                {
                    return tipo.Value;
                }
            }

            return new TipoMime("application/unknown", string.Empty);
        }

        public static TipoMime LerTipoMime(string filename)
        {
            using (var stream = AbrirStreamLeitura(filename))
            {
                foreach (var tipo in Mimetypes)
                {
                    // Rewinding before each detector lets every test see the file from its first
                    // byte.
                    stream.Seek(0, SeekOrigin.Begin);

                    // A failing detector is skipped and the next one tried, for example when a
                    // header shorter than five bytes is indexed past its end.
                    try
                    {
                        if (tipo.Key(stream))
                        {
                            return tipo.Value;
                        }
                    }
                    catch
                    {
                        //Faz nada... Continua tentando
                    }
                }
            }

            // Without a content match, the type is built from the lowercased extension alone.
            return new TipoMime(ObterExtensaoSegura(filename));
        }

        public static bool IsPDFHeader(string fileName)
        {
            // Any failure, including a missing file or one shorter than five bytes, returns false.
            try
            {
                using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (var r = new BinaryReader(file))
                {
                    byte[] headerBytes = r.ReadBytes(5);
                    var headerText = new ASCIIEncoding().GetString(headerBytes);

                    return (headerBytes[0] == 0x25 && //%
                            headerBytes[1] == 0x50 && //P
                            headerBytes[2] == 0x44 && //D
                            headerBytes[3] == 0x46 && //F 
                            headerText.StartsWith("%PDF-"));
                }
            }
            catch
            {
                return false;
            }
        }

        public static void ExcluirSeguro(string filename)
        {
            // Returns at once for a missing file. Exceptions from the delete are swallowed, so the
            // caller cannot tell whether it succeeded.
            if (!File.Exists(filename)) return;

            try
            {
                File.Delete(filename);
            }
            catch { }
        }

        public static void MoverSeguro(string origem, string destino)
        {
            File.Move(origem, destino);

            // Reads the destination folder's security descriptor, turns off inheritance protection
            // and writes that descriptor onto the moved file. The file's permissions then follow
            // the destination folder rather than the ones it carried.
            var accessControl = File.GetAccessControl(Path.GetDirectoryName(destino));
            accessControl.SetAccessRuleProtection(false, false);
            File.SetAccessControl(destino, accessControl);
        }
    }
}
