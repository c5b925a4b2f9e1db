/*
 * Links between document types in which the given type is the child.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Especificacoes
{
    /// <summary>
    /// Matches links whose Dados.Filho has the same Id as the given type, so keys are compared
    /// rather than instances.
    /// </summary>
    public class EhTipoDocumentoFilhoEspecificacao : Specification<TipoDocumentoVinculoModel>
    {
        private readonly TipoDocumentoModel _tipoDocumento;

        public EhTipoDocumentoFilhoEspecificacao(TipoDocumentoModel tipoDocumento)
        {
            _tipoDocumento = tipoDocumento;
        }

        public override Expression<Func<TipoDocumentoVinculoModel, bool>> ToExpression()
        {
            // The Id is read only when the expression is evaluated, so the given type must not be
            // null by then.
            return w => w.Dados.Filho.Id == _tipoDocumento.Id;
        }
    }
}
