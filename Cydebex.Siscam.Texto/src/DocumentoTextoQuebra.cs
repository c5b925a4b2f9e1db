/*
 * A line-break item, whose text defaults to "\n"; ObterCodigos emits one per [br].
 */
namespace Cydebex.Siscam.Texto
{
    public class DocumentoTextoQuebra : DocumentoTextoItem
    {
        public DocumentoTextoQuebra()
        {
            Valor = "\n";
        }

        public DocumentoTextoQuebra(string valor)
        {
            Valor = valor;
        }
    }
}
