/*
 * Reuses the local-disk implementation against a share path. Each operation runs inside a using
 * block of an Impersonator built from the stored user, domain and password, which is disposed as
 * the call returns. Enviar(string, string) is rewritten rather than delegated: it opens the source
 * first, then creates the folder and copies with Transferir inside the Impersonator scope, raising
 * no upload events.
 */
using System;
using System.IO;

namespace Cydebex
{
    public class ArquivoSmbService :
        ArquivoLocalService
    {
        private readonly string _dominio;
        private readonly string _usuario;
        private readonly string _senha;

        public ArquivoSmbService(string caminhoServidor, string dominio, string usuario, string senha)
            : base(caminhoServidor)
        {
            _dominio = dominio;
            _usuario = usuario;
            _senha = senha;
        }

        public override DateTime DataModificacao(string destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                return base.DataModificacao(destino);
            }
        }

        public override void Mover(string origem, string destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                base.Mover(origem, destino);
            }
        }

        public override void Enviar(string origem, string destino)
        {
            // The source is opened before the Impersonator exists, so it is opened with the
            // caller's own access. Only the share-side steps run inside the scope.
            using (var inputStream = AbrirStreamLeitura(origem))
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                var arquivoDestino = Path.Combine(_caminhoBase, destino);
                CriarDiretorioSeNaoExiste(arquivoDestino);

                // FileMode.Create replaces any existing file. Transferir rewinds the seekable
                // source and is given no progress callback.
                using (var fileStream = File.Open(arquivoDestino, FileMode.Create))
                {
                    Transferir(inputStream, fileStream);

                    fileStream.Close();
                }
                inputStream.Close();
            }

        }

        public override void Receber(string origem, string destino)
        {
            // As in the base class, only origem is joined with the share path, while destino is a
            // local path.
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                base.Receber(origem, destino);
            }
        }

        public override void ReceberStream(string origem, Stream destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                base.ReceberStream(origem, destino);
            }
        }

        public override bool Existe(string destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                return base.Existe(destino);
            }
        }

        public override void Excluir(string destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                base.Excluir(destino);
            }
        }

        public override Stream AbrirStream(string destino)
        {
            using (new Impersonator(_usuario, _dominio, _senha))
            {
                return base.AbrirStream(destino);
            }
        }
    }
}
