/*
 * A bold text run at the default 11 points.
 */
#region Using Directives

using System;

#endregion

namespace Cydebex.Siscam.Texto
{
    public class DocumentoTextoItemNegrito : DocumentoTextoItem
    {

        #region Constructors

        public DocumentoTextoItemNegrito(String valor)
        {
            // Setting Estilos.Negrito works because the base parameterless constructor has already
            // created Estilos.
            Valor = valor;
            Estilos.Negrito = true;
        }

        #endregion
    }
}
