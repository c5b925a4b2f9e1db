/*
 * Plain settable properties with no validation, so callers must fill in every field themselves
 * before use.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using System.Collections.Generic;

    public class ProcessoModel
    {
        public string cdClasse { get; set; }
        public string deAssunto { get; set; }
        /// <summary>
        /// Starts as null, not an empty list, until a caller assigns one.
        /// </summary>
        public List<string> nusCpfCnpj { get; set; }
        public string sgOrgaoUnidadeAbertura { get; set; }
        public string sgUnidadeAbertura { get; set; }
    }
}
