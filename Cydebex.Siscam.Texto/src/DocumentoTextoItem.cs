/*
 * One run of text to write, with its bold, italic and underline flags and a point size. Writers
 * and ObterCodigos produce and consume lists of these.
 */
#region Using Directives

using System;

#endregion

namespace Cydebex.Siscam.Texto
{

    public class DocumentoTextoItem
    {
        #region Properties
        public Flags Estilos { get; set; }
        public String Valor { get; set; }

        public int FontSize { get; set; }
        #endregion

        #region Constructors
        public DocumentoTextoItem()
        {
            Estilos = new Flags();
            FontSize = 11;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Estilos null and FontSize 0.
        /// </summary>
        public DocumentoTextoItem(String valor)
        {
            Valor = valor;
        }
        #endregion

        #region Subclasses

        public class Flags
        {
            #region Properties

            public Boolean Negrito { get; set; }
            public Boolean Italico { get; set; }
            public Boolean Sublinhado { get; set; }

            #endregion
        }

        #endregion
    }
}
