/*
 * Appends every template file of a document, in list order, into a shared text document, so
 * running it over several documents builds one merged document.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class JuntarVariosDocumentosEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly DocumentoTexto _documentoTexto;
        private readonly bool _ultimo;

        public JuntarVariosDocumentosEvento(DocumentoTexto documentoTexto, bool ultimo)
        {
            _documentoTexto = documentoTexto;
            _ultimo = ultimo;
        }

        public void Executar(DocumentoModel documento)
        {
            // Files not flagged as templates are skipped.
            foreach (var arquivo in documento.Arquivos.Where(w => w.Modelo))
            {
                _documentoTexto.InserirDocumento(arquivo.Caminho);
            }
        }
    }
}
