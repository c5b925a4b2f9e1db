/*
 * Filters documents that share the given document's numbering type and Ano, whatever their
 * document type, so several document types draw on one yearly sequence. With comDocumento set, it
 * keeps only other documents with the same Numero and Complemento, and each of these is a clash.
 * Unlike the sequential filter, TipoDocumento itself is not compared.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;
    using Cydebex.Specifications;

    public class TipoNumeracaoGlobalEspecificacao : Specification<DocumentoModel>
    {
        protected readonly DocumentoModel Documento;
        private readonly Expression<Func<DocumentoModel, bool>> _expression;

        public TipoNumeracaoGlobalEspecificacao(DocumentoModel documento, bool comDocumento = true)
        {
            Documento = documento;
            _expression = e => e.TipoDocumento.TipoNumeracao.Id == Documento.TipoDocumento.TipoNumeracao.Id && e.Ano == Documento.Ano;

            if (comDocumento)
            {
                _expression = _expression.And(e => e.Id != Documento.Id && e.Numero == Documento.Numero && e.Complemento == Documento.Complemento);
            }
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return _expression;
        }
    }
}
