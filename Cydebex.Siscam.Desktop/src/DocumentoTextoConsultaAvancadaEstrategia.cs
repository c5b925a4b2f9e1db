/*
 * Text search on the DocumentoTexto index that DocumentTextoConsultaListener keeps: documents of the
 * given types having an indexed text that matches (words, "e"/"ou"/"-", quoted phrases, as
 * ContainsRestrictionsParser reads them). Only the Assunto entries count unless the texts are
 * searched too, when every indexed class does (files' contents, values, norms).
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop
{
    public class DocumentoTextoConsultaAvancadaEstrategia : IDocumentoTextoConsultaEstrategia
    {
        public ICriterion ConsultarDocumento(IEnumerable<long> tipoDocumentoIds, string texto, bool consultarTexto)
        {
            var textos = DetachedCriteria.For<DocumentoTextoModel>()
                .Add(new ContainsRestrictionsParser("Texto").Parse(texto))
                .SetProjection(Projections.Property("Documento.Id"));
            var ids = tipoDocumentoIds.ToArray();
            if (ids.Any())
            {
                textos.Add(Restrictions.In("TipoDocumento.Id", ids));
            }
            if (!consultarTexto)
            {
                textos.Add(Restrictions.Eq("Classe", DocumentoTextoClasse.DocumentoAssunto));
            }
            return Subqueries.PropertyIn("Id", textos);
        }
    }
}
