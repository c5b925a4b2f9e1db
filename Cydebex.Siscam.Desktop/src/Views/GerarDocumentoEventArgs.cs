/*
 * Event arguments that carry a document type, a document-type link and a flag marking a
 * sub-document.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public class GerarDocumentoEventArgs : EventArgs
    {
        public bool SubDocumento { get; set; }

        public TipoDocumentoModel TipoDocumento { get; set; }

        public TipoDocumentoVinculoModel TipoDocumentoVinculo { get; set; }
    }
}
