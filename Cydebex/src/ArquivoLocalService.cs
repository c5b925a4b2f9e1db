/*
 * Maps every storage operation onto the file system under a base folder. Relative paths are joined
 * to _caminhoBase, parent folders are created on demand by CriarDiretorioSeNaoExiste, and reads go
 * through AbrirStreamLeitura. Derived classes reuse the base path and the folder helper.
 */
using System;
using System.IO;

namespace Cydebex
{
    public class ArquivoLocalService : ArquivoService
    {
        /// <summary>
        /// Root joined with each relative path. Path.Combine returns the second argument alone when
        /// it is rooted, so an absolute path is used as given.
        /// </summary>
        protected readonly string _caminhoBase;

        public ArquivoLocalService(string caminhoBase)
        {
            _caminhoBase = caminhoBase;
        }

        public override void Enviar(string origem, string destino)
        {
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            CriarDiretorioSeNaoExiste(arquivoDestino);
            // Only the start event is raised, with zero counts. File.Copy reports no progress and
            // overwrites an existing file.
            AoIniciarEnvio(origem, destino, 0, 0);
            File.Copy(origem, arquivoDestino, true);
        }

        public override void Enviar(Stream origem, string destino)
        {
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            CriarDiretorioSeNaoExiste(arquivoDestino);

            // FileMode.Create truncates an existing file. CopyTo reads from origem's current
            // position and does not rewind it first.
            using (FileStream fileStream = File.Open(arquivoDestino, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                origem.CopyTo(fileStream);
                fileStream.Close();
            }
        }

        public override void Mover(string origem, string destino)
        {
            var arquivoOrigem = Path.Combine(_caminhoBase, origem);
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            // An existing destination is deleted first because File.Move refuses to overwrite.
            if (File.Exists(arquivoDestino))
            {
                File.Delete(arquivoDestino);
            }

            CriarDiretorioSeNaoExiste(arquivoDestino);

            File.Move(arquivoOrigem, arquivoDestino);
        }

        protected void CriarDiretorioSeNaoExiste(string arquivoDestino)
        {
            // Appending string.Empty turns the null returned for a root path into "", which skips
            // folder creation.
            string pasta = Path.GetDirectoryName(arquivoDestino) + string.Empty;
            if (string.IsNullOrEmpty(pasta)) return;

            // Se o diretório não existe, cria ele.
            if (!Directory.Exists(pasta))
            {
                Directory.CreateDirectory(pasta);
            }
        }

        public override DateTime DataModificacao(string destino)
        {
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            return File.GetLastWriteTime(arquivoDestino);
        }

        public override bool Existe(string destino)
        {
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            return File.Exists(arquivoDestino);
        }

        public override void ReceberStream(string origem, Stream destino)
        {
            var arquivoOrigem = Path.Combine(_caminhoBase, origem);
            using (var inputStream = AbrirStreamLeitura(arquivoOrigem))
            {
                Transferir(inputStream, destino);
            }
        }

        public override void Excluir(string destino)
        {
            var arquivoDestino = Path.Combine(_caminhoBase, destino);
            // Deleting a missing file is a no-op.
            if (File.Exists(arquivoDestino))
            {
                File.Delete(arquivoDestino);
            }
        }

        public override Stream AbrirStream(string destino)
        {
            var arquivoOrigem = Path.Combine(_caminhoBase, destino);
            return AbrirStreamLeitura(arquivoOrigem);
        }

        public override void Receber(string origem, string destino)
        {
            var arquivoOrigem = Path.Combine(_caminhoBase, origem);
            // Only origem is joined with the base folder. destino is a path used as given, and an
            // existing file there is overwritten.
            CriarDiretorioSeNaoExiste(destino);
            File.Copy(arquivoOrigem, destino, true);
        }
    }
}
