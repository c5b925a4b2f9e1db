/*
 * Replaces $MEMBROS$ with one block per row of MatrizMembros: column 0, a line break, column 1,
 * then a DocumentoTextoQuebra. It runs only when added to DocumentoModel.Macros. An empty matrix
 * writes an empty list.
 */
using Aspose.Words;
using Cydebex.Siscam.Dados;
using System.Collections.Generic;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class MontarMatrizMembrosDocumentoModelMacro : IDocumentoModelMacro
    {
        public void Executar(DocumentoTexto documentoTexto, DocumentoModel documento)
        {
            List<DocumentoTextoItem> conteudo = new List<DocumentoTextoItem>();

            for (int i = 0; i < documento.MatrizMembros.GetLength(0); i++)
            {
                conteudo.Add(new DocumentoTextoItem(documento.MatrizMembros[i, 0]));
                conteudo.Add(new DocumentoTextoItem(ControlChar.LineBreak));
                conteudo.Add(new DocumentoTextoItem(documento.MatrizMembros[i, 1]));
                conteudo.Add(new DocumentoTextoQuebra());
            }

            documentoTexto.SobrescreverTexto("$MEMBROS$", conteudo);
        }
    }
}
