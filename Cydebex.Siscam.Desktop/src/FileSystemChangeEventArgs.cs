/*
 * Event data carrying the affected file; the non-generic class fixes that type to
 * FileSystemChangeFile.
 */
using System;

namespace Cydebex.Siscam.Desktop
{
    public class FileSystemChangeEventArgs : FileSystemChangeEventArgs<FileSystemChangeFile>
    {
    }

    public class FileSystemChangeEventArgs<T> : EventArgs where T : FileSystemChangeFile
    {
        public T File { get; set; }
    }
}
