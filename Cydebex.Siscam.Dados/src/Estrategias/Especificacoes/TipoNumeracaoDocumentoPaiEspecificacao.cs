/*
 * Sets how far a linked document's number reaches, based on the numbering setting of its link
 * type. The setting is read each time the expression is requested, not when the object is built.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Models;
    using Cydebex.Specifications;

    class TipoNumeracaoDocumentoPaiEspecificacao : Specification<DocumentoModel>
    {
        private readonly DocumentoVinculoModel _vinculo;

        public TipoNumeracaoDocumentoPaiEspecificacao(DocumentoVinculoModel vinculo)
        {
            _vinculo = vinculo;
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            // PeloVinculo matches documents with any parent link of the same link type;
            // PeloDocumentoPai matches only documents linked to this same parent; any other
            // setting returns a filter that accepts every document.
            switch (_vinculo.TipoDocumentoVinculo.Dados.Numeracao)
            {
                case TipoNumeracaoDocumento.PeloVinculo:
                    return e => e.Pais.Any(a => a.TipoDocumentoVinculo.Id == _vinculo.TipoDocumentoVinculo.Id);
                case TipoNumeracaoDocumento.PeloDocumentoPai:
                    return e => e.Pais.Any(a => a.Pai.Id == _vinculo.Pai.Id);
            }
            return e => true;
        }
    }
}
