/*
 * Selects documents whose SubTipo equals the given subtype. It checks no number and no Id, so on
 * its own it finds no clash and only limits the scope for other filters.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;
    using Cydebex.Specifications;

    public class TipoNumeracaoSubTipoSequencialEspecificacao : Specification<DocumentoModel>
    {
        private readonly SubTipoDocumentoModel _subTipo;

        public TipoNumeracaoSubTipoSequencialEspecificacao(SubTipoDocumentoModel subTipo)
        {
            _subTipo = subTipo;
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return w => w.SubTipo == _subTipo;
        }
    }
}
