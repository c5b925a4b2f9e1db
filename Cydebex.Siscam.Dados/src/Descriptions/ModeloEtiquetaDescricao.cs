/*
 * Lists the label layouts by display name, each paired with a label model class.
 */
namespace Cydebex.Siscam.Dados.Descriptions
{
    using System;
    using System.Collections.Generic;
    using Models;

    /// <summary>
    /// Tipo holds a System.Type instead of an enum value, so picking "HTML" gives the caller
    /// typeof(EtiquetaHtmlModel).
    /// </summary>
    public class ModeloEtiquetaDescricao : DescricaoEnumerador<Type>
    {
        public ModeloEtiquetaDescricao(string descricao, Type tipo)
        {
            Descricao = descricao;
            Tipo = tipo;
        }
        public static readonly IList<ModeloEtiquetaDescricao> Lista = new List<ModeloEtiquetaDescricao>
        {
        new ModeloEtiquetaDescricao("Térmica", typeof(EtiquetaTermicaModel)),
        new ModeloEtiquetaDescricao("Folha de Papel", typeof(EtiquetaFolhaModel)),
        new ModeloEtiquetaDescricao("Texto Plano", typeof(EtiquetaTextoPlanoModel)),
        new ModeloEtiquetaDescricao("HTML", typeof(EtiquetaHtmlModel))
        };
    }
}
