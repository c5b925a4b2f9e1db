/*
 * Base filter for per-type numbering: documents with the same document type and numbering type as
 * the given one. The yearly and half-yearly filters extend it by appending conditions to its
 * expression.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;
    using Cydebex.Specifications;

    public class TipoNumeracaoSequencialEspecificacao : Specification<DocumentoModel>
    {
        protected readonly DocumentoModel Documento;
        private readonly Expression<Func<DocumentoModel, bool>> _expression;

        public TipoNumeracaoSequencialEspecificacao(DocumentoModel documento, bool comDocumento=true)
        {
            Documento = documento;
            _expression = e => e.TipoDocumento.Id == Documento.TipoDocumento.Id && e.TipoDocumento.TipoNumeracao.Id==Documento.TipoDocumento.TipoNumeracao.Id;

            if (comDocumento)
            {
                // Without comDocumento the filter returns the whole numbering scope. With it, the
                // filter keeps other documents whose Numero and Complemento both match; the choice
                // is fixed here, while Documento's values are read when the expression runs.
                _expression = _expression.And(e => e.Id != Documento.Id && e.Numero == Documento.Numero && e.Complemento == Documento.Complemento);    
            }
            
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return _expression;
        }
    }
}
