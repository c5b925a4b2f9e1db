/*
 * Abstract base for protocol numbering. Each scheme supplies one condition that tests whether a
 * protocol number is already in use and one that scopes the search for the next number. Criar
 * picks the concrete scheme from the numbering model's TipoNumeracao.
 */
using System;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public abstract class TipoNumeracaoProtocoloEstrategia
	{
		public abstract ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento);

		public abstract ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento);

		public static TipoNumeracaoProtocoloEstrategia Criar(TipoNumeracaoModel tipoNumeracao)
		{
			switch (tipoNumeracao.TipoNumeracao)
			{
				case TipoNumeracao.Global:
					return new TipoNumeracaoProtocoloEstrategiaGlobal();
				case TipoNumeracao.Anual:
					return new TipoNumeracaoProtocoloEstrategiaAnual();
				case TipoNumeracao.Sequencial:
					return new TipoNumeracaoProtocoloEstrategiaSequencial();
				case TipoNumeracao.Semestral:
					return new TipoNumeracaoProtocoloEstrategiaSemestral();
				case TipoNumeracao.PorLegislatura:
					return new TipoNumeracaoProtocoloEstrategiaPorLegislatura();
				// Any other enum value fails when the strategy is created, before any query is
				// built.
				default:
					throw new NotImplementedException();
			}
		}
	}
}
