/*
 * Plain stand-in for Microsoft.Office.Interop.Word (Word through COM), with only the members the
 * program calls. Word itself is not here: the application keeps the documents "opened" through it
 * in a list, and windows only keep their state. The setting that makes the program use Word
 * (RegistroConfiguracoes.UsarWordInterop) stays off on this machine.
 */
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }

    public interface _Application
    {
        Documents Documents { get; }

        bool Visible { get; set; }
    }

    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }

        public bool Visible { get; set; }
    }

    public class Documents
    {
        private readonly List<Document> _documentos = new List<Document>();

        public Document Open(ref object FileName)
        {
            var documento = new Document(this, FileName + string.Empty);
            _documentos.Add(documento);
            return documento;
        }

        internal void Remover(Document documento)
        {
            _documentos.Remove(documento);
        }
    }

    public interface _Document
    {
        Window ActiveWindow { get; }

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        private readonly Documents _documentos;

        internal Document(Documents documentos, string fullName)
        {
            _documentos = documentos;
            FullName = fullName;
            ActiveWindow = new Window();
        }

        internal string FullName { get; private set; }

        public Window ActiveWindow { get; private set; }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            _documentos.Remover(this);
        }
    }

    public class Window
    {
        public WdWindowState WindowState { get; set; }
    }
}
