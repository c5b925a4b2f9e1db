/*
 * Pairs each conversion option with its display text: none, to PDF, or to PDF/A.
 */
namespace Cydebex.Siscam.Dados.Descriptions
{
    using System.Collections.Generic;
    using Models;

    public class ModeloConversaoDescricao : DescricaoEnumerador<ModeloConversao>
    {
        public ModeloConversaoDescricao()
        {
        }

        /// <summary>
        /// The entries are built with object initializers, which need the parameterless constructor
        /// above.
        /// </summary>
        public static List<ModeloConversaoDescricao> Lista = new List<ModeloConversaoDescricao>
        {
            new ModeloConversaoDescricao {Tipo = ModeloConversao.Nenhum, Descricao = "Não"},
            new ModeloConversaoDescricao {Tipo = ModeloConversao.Pdf, Descricao = "Para PDF"},
            new ModeloConversaoDescricao {Tipo = ModeloConversao.Pdfa, Descricao = "Para PDF/A"}
        };
    }
}
