/*
 * Watcher fixed to FileSystemChangeFile; path and filter pass unchanged to the generic base.
 * The generic base watches one folder (files matching the filter) and raises Alterado for the
 * files added to it, once per write, with the file and its Tag.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Cydebex.Siscam.Desktop
{
    public class FileSystemChangesWatcher : FileSystemChangesWatcher<FileSystemChangeFile>
    {
        public FileSystemChangesWatcher(string path, string filter)
            : base(path, filter)
        {

        }
    }

    public class FileSystemChangesWatcher<T> : IDisposable where T : FileSystemChangeFile
    {
        private readonly FileSystemWatcher _watcher;
        private readonly Dictionary<string, T> _arquivos = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

        public event EventHandler<FileSystemChangeEventArgs<T>> Alterado;

        public FileSystemChangesWatcher(string path, string filter)
        {
            _watcher = new FileSystemWatcher(path, filter)
            {
                NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Size
            };
            _watcher.Changed += AoMudar;
            _watcher.Renamed += AoMudar;
            _watcher.EnableRaisingEvents = true;
        }

        public void Adicionar(T arquivo)
        {
            lock (_arquivos)
            {
                _arquivos[Path.GetFullPath(arquivo.FullPath)] = arquivo;
            }
        }

        public void Remover(string caminho)
        {
            lock (_arquivos)
            {
                _arquivos.Remove(Path.GetFullPath(caminho));
            }
        }

        private void AoMudar(object sender, FileSystemEventArgs e)
        {
            T arquivo;
            lock (_arquivos)
            {
                if (!_arquivos.TryGetValue(Path.GetFullPath(e.FullPath), out arquivo))
                {
                    return;
                }
            }
            Alterado?.Invoke(this, new FileSystemChangeEventArgs<T> { File = arquivo });
        }

        public void Dispose()
        {
            _watcher.Dispose();
        }
    }
}
