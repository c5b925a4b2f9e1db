/*
 * Text search without the DocumentoTexto index: the text (words, "e"/"ou"/"-", quoted phrases, as
 * LikeExRestrictionsParser reads them) is matched in the document's Assunto and, when the texts are
 * searched too, in the contents of the document's files.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop
{
    public class DocumentoTextoConsultaSimplesEstrategia : IDocumentoTextoConsultaEstrategia
    {
        public ICriterion ConsultarDocumento(IEnumerable<long> tipoDocumentoIds, string texto, bool consultarTexto)
        {
            var assunto = new LikeExRestrictionsParser("Assunto").Parse(texto);
            if (!consultarTexto)
            {
                return assunto;
            }
            var arquivos = DetachedCriteria.For<ArquivoDocumentoModel>()
                .Add(new LikeExRestrictionsParser("Conteudo").Parse(texto))
                .SetProjection(Projections.Property("Documento.Id"));
            return Restrictions.Or(assunto, Subqueries.PropertyIn("Id", arquivos));
        }
    }
}
