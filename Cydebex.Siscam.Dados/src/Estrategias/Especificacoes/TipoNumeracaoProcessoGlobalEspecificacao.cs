/*
 * Adds the process year to the base process filter, so process numbers are compared only among
 * documents whose Processo.Ano equals the given document's.
 */
namespace Cydebex.Siscam.Dados.Estrategias.Especificacoes
{
    using System;
    using System.Linq.Expressions;
    using Models;

    public class TipoNumeracaoProcessoGlobalEspecificacao : TipoNumeracaoProcessoSequencialEspecificacao
    {
        public TipoNumeracaoProcessoGlobalEspecificacao(DocumentoModel documento, bool comDocumento = true) : base(documento, comDocumento)
        {
        }

        public override Expression<Func<DocumentoModel, bool>> ToExpression()
        {
            return base.ToExpression().And(e => e.Processo.Ano == Documento.Processo.Ano);
        }
    }
}
