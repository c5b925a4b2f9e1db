/*
 * Event data carrying the path of each document given to ConcatenacaoDocumento, raised before it
 * is converted and added.
 */
namespace Cydebex.Siscam.Texto
{
    public sealed class DocumentoAdicionadoEventArgs : System.EventArgs
    {
        private readonly string _documento;

        public DocumentoAdicionadoEventArgs(string documento)
        {
            _documento = documento;
        }

        public string Documento
        {
            get { return _documento; }
        }
    }
}
