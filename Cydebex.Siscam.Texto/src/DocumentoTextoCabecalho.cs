/*
 * A bold heading item: 16-point by default, or the size given. The base constructor first sets
 * plain style at 11 points, which these constructors then overwrite.
 */
using System;

namespace Cydebex.Siscam.Texto
{
    public class DocumentoTextoCabecalho : DocumentoTextoItem
    {
        public DocumentoTextoCabecalho(string texto)
        {
            this.Valor = texto;
            Estilos = new Flags() { Negrito = true };
            FontSize = 16;
        }

        public DocumentoTextoCabecalho(string texto, int fontsize)
        {
            this.Valor = texto;
            Estilos = new Flags() { Negrito = true };
            FontSize = fontsize;
            
        }
    }
}
