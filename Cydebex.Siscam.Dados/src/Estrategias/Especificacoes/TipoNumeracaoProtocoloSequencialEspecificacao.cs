/*
 * Builds a query filter over documents that share the given document's protocol numbering type.
 * With comDocumento set, it narrows to other documents (different Id) holding the same protocol
 * number, so any match is a clash. The yearly protocol filter extends this class.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;
    using Cydebex.Specifications;

    public class TipoNumeracaoProtocoloSequencialEspecificacao:Specification<DocumentoModel>
    {
        protected readonly DocumentoModel Documento;
        private readonly Expression<Func<DocumentoModel, bool>> _expression;

        public TipoNumeracaoProtocoloSequencialEspecificacao(DocumentoModel documento, bool comDocumento = true)
        {
            Documento = documento;
            _expression = e => e.TipoDocumento.TipoNumeracaoProtocolo.Id == Documento.TipoDocumento.TipoNumeracaoProtocolo.Id;

            if (comDocumento)
            {
                // Only Protocolo.Numero is compared here; Complemento plays no part, unlike the
                // document-number filters.
                _expression = _expression.And(e => e.Id != Documento.Id && e.Protocolo.Numero == Documento.Protocolo.Numero);
            }
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return _expression;
        }
    }
}
