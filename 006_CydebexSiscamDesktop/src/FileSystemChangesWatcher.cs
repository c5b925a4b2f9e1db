/*
 * Watcher fixed to FileSystemChangeFile; path and filter pass unchanged to the generic base.
 */
namespace Cydebex.Siscam.Desktop
{
    public class FileSystemChangesWatcher : FileSystemChangesWatcher<FileSystemChangeFile>
    {
        public FileSystemChangesWatcher(string path, string filter)
            : base(path, filter)
        {

        }
    }
}
