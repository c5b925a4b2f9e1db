/*
 * Pairs one label model of type T, restricted to EtiquetaModel, with the list of documents that go
 * with it.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    public class EtiquetaDados<T> where T: EtiquetaModel
    {
        public T Etiqueta { get; set; }

        public IList<DocumentoModel> Documentos { get; set; }
    }
}
