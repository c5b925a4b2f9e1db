/*
 * Holds a document label's HTML and RTF text. Assigning Rtf a value that contains the separator
 * splits it, keeping the first non-empty piece as the RTF body and the last as RtfRodape.
 */
using System.Linq;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class EtiquetaDocumentoCustomTransfer
    {
        private string _rtf;
        public string Html { get; set; }
        public string Rtf
        {
            get { return _rtf; }
            set
            {
                if (!value.Contains(Dados.Extensoes.ByteSeparator)) _rtf = value;
                else
                {
                    var split = value.Split(new[] { Dados.Extensoes.ByteSeparator }, System.StringSplitOptions.RemoveEmptyEntries);
                    _rtf = split.First();
                    RtfRodape = split.Last();
                }
            }
        }
        public string RtfRodape { get; set; }
        public bool Saltar { get; set; }
    }
}
