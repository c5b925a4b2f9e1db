/*
 * Narrows the yearly filter to the half of the year that the given document's date falls in.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;

    public class TipoNumeracaoSemestralEspecificacao : TipoNumeracaoAnualEspecificacao
    {
        public TipoNumeracaoSemestralEspecificacao(DocumentoModel documento, bool comDocumento=true)
            : base(documento, comDocumento)
        {
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            // Months 1 to 6 form the first half: a document dated in March matches only
            // January–June documents of its year, and one dated in August only July–December.
            if (Documento.Data.Month < 7)
                return base.ToExpression().And(w => w.Data.Month < 7);

            return base.ToExpression().And(w => w.Data.Month > 6);
        }
    }
}
