/*
 * Two read-only row adapters, one for a classification and one for a template's classification,
 * each showing only the description of the wrapped record's Tipo. Neither has setters, so the grid
 * cannot edit them and nothing is written back.
 */
using Cydebex.Siscam.Dados.Models;
using System.ComponentModel;

namespace Cydebex.Siscam.Desktop.Models
{
    public class ClassificacaoViewModel
    {
        public ClassificacaoModel Dados;

        public ClassificacaoViewModel(ClassificacaoModel classi)
        {
            Dados = classi;
        }

        /// <summary>
        /// Descrição.
        /// </summary>
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Tipo.Descricao; }
        }
    }

    public class TemplateDocumentoClassificacaoViewModel
    {
        public TemplateDocumentoClassificacaoModel Dados;

        public TemplateDocumentoClassificacaoViewModel(TemplateDocumentoClassificacaoModel classi)
        {
            Dados = classi;
        }

        /// <summary>
        /// Descrição.
        /// </summary>
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Tipo.Descricao; }
        }

    }

}
