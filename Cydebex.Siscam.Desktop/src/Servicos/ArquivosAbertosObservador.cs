/*
 * Told by ArquivoModelService whenever a stored file is opened for editing into a local temporary
 * copy. It watches each such copy; when the copy is written (the user saved it in the program that
 * opened it), the file model is pointed at the copy through Caminho, so the screen holding the model
 * finds the change (a Caminho written after Modificacao) and sends it on saving.
 */
using System.Collections.Generic;
using System.IO;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public class ArquivosAbertosObservador : IArquivoServiceAoAbrirObservador
    {
        /// <summary>
        /// Um observador por pasta dos arquivos temporários.
        /// </summary>
        private readonly Dictionary<string, FileSystemChangesWatcher> _observadores = new Dictionary<string, FileSystemChangesWatcher>();

        public void AoAbrir(ArquivoModelService arquivoService, ArquivoModel arquivo, string temporario)
        {
            var pasta = Path.GetDirectoryName(Path.GetFullPath(temporario));
            FileSystemChangesWatcher observador;
            lock (_observadores)
            {
                if (!_observadores.TryGetValue(pasta, out observador))
                {
                    observador = new FileSystemChangesWatcher(pasta, "*.*");
                    observador.Alterado += (sender, e) => ((ArquivoModel)e.File.Tag).Caminho = e.File.FullPath;
                    _observadores.Add(pasta, observador);
                }
            }
            observador.Adicionar(new FileSystemChangeFile { FullPath = temporario, Tag = arquivo });
        }
    }
}
