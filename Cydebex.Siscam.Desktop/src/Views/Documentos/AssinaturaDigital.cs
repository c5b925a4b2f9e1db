/*
 * Pairs a signer with a date; an unset Data reads as DateTime.MinValue.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using System;
    
    public class AssinaturaDigital
    {
        public String Assinante { get; set; }
        public DateTime Data { get; set; }
    }
}
