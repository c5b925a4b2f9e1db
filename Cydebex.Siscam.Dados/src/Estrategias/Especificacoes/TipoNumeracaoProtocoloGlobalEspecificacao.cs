/*
 * Adds the protocol year to the protocol filter, so protocol numbers are compared only within one
 * Protocolo.Ano.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;

    public class TipoNumeracaoProtocoloGlobalEspecificacao : TipoNumeracaoProtocoloSequencialEspecificacao
    {
        public TipoNumeracaoProtocoloGlobalEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento)
        {
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            // The year condition is added on each call, and its value comes from
            // Documento.Protocolo.Ano when the expression is read.
            return base.ToExpression().And(e => e.Protocolo.Ano == Documento.Protocolo.Ano);
        }
    }
}
