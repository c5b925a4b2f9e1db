/*
 * Event data for page events: PaginaParaAdicionarEventArgs carries an index, a document name,
 * global and local page numbers and a writable Cancelar flag, while PaginaAdicionadaEventArgs
 * carries the same four values without the flag.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Cydebex.Siscam.Texto
{
    /// <summary>
    /// Values are fixed at construction and exposed only through getters, so handlers cannot change
    /// them.
    /// </summary>
    public sealed class PaginaAdicionadaEventArgs : EventArgs
    {
        private readonly int _indice;
        private readonly string _documento;
        private readonly int _paginaGlobal;
        private readonly int _pagina;
        public int Pagina
        {
            get { return _pagina; }
        }

        public int PaginaGlobal
        {
            get { return _paginaGlobal; }
        }
        public string Documento
        {
            get { return _documento; }
        }

        public int Indice
        {
            get { return _indice; }
        }

        public PaginaAdicionadaEventArgs(int indice, string documento, int paginaGlobal, int pagina)
        {
            _indice = indice;
            _documento = documento;
            _paginaGlobal = paginaGlobal;
            _pagina = pagina;
        }
    }

    public class PaginaParaAdicionarEventArgs : EventArgs
    {
        private readonly int _indice;
        private readonly string _documento;
        private readonly int _paginaGlobal;
        private readonly int _pagina;

        public PaginaParaAdicionarEventArgs(int indice, string documento, int paginaGlobal, int pagina)
        {
            _indice = indice;
            _documento = documento;
            _paginaGlobal = paginaGlobal;
            _pagina = pagina;
        }

        public int Pagina
        {
            get { return _pagina; }
        }

        /// <summary>
        /// This is the only settable member, so a handler can set it and the code raising the event
        /// can read it back afterwards.
        /// </summary>
        public bool Cancelar { get; set; }

        public int PaginaGlobal
        {
            get { return _paginaGlobal; }
        }

        public string Documento
        {
            get { return _documento; }
        }

        public int Indice
        {
            get { return _indice; }
        }
    }
}
