/*
 * Another routing rule with the same objective, document type, result, recipient type, recipient
 * and next objective as the given one; a rule never matches itself.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Especificacoes
{
    public class TramitacaoRegraExisteEspecificacao : Specification<TramitacaoRegraModel>
    {
        private readonly TramitacaoRegraModel _regra;

        public TramitacaoRegraExisteEspecificacao(TramitacaoRegraModel regra)
        {
            _regra = regra;
        }

        public override Expression<Func<TramitacaoRegraModel, bool>> ToExpression()
        {
            var regra = _regra.Regra ?? new TramitacaoRegraModel.RegraModel();
            return w => w.Id != _regra.Id
                        && w.Objetivo == _regra.Objetivo
                        && w.TipoDocumento == _regra.TipoDocumento
                        && w.Resultado == _regra.Resultado
                        && w.Regra.TipoDestinatario == regra.TipoDestinatario
                        && w.Regra.Destinatario == regra.Destinatario
                        && w.Regra.Objetivo == regra.Objetivo;
        }
    }
}
