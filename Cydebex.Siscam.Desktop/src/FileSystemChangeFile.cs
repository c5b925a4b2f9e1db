/*
 * Describes one changed file: its full path plus a Tag for caller data.
 */
namespace Cydebex.Siscam.Desktop
{
    public class FileSystemChangeFile
    {
        /// <summary>
        /// Caminho do arquivo 
        /// </summary>
        public string FullPath { get; set; }
        public object Tag { get; set; }
    }
}
