/*
 * Restricts the sequential filter to documents with the same Ano as the given one, so per-type
 * numbering is checked within a single year; the half-yearly filter builds on this.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;

    public class TipoNumeracaoAnualEspecificacao : TipoNumeracaoSequencialEspecificacao
    {
        public TipoNumeracaoAnualEspecificacao(DocumentoModel documento, bool comDocumento = true)
            : base(documento, comDocumento)
        {
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return base.ToExpression().And(w => w.Ano == Documento.Ano);
        }
    }
}
