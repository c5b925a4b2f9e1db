/*
 * Abstract base for process numbering. Each scheme returns one condition that tests whether a
 * process number is taken and one that scopes the search for the next number. Criar maps
 * TipoNumeracao to a scheme. Anual and Global build identical conditions, because the annual class
 * adds nothing.
 */
using System;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados.Estrategias
{
	public abstract class TipoNumeracaoProcessoEstrategia
	{
		public abstract ISpecification<DocumentoModel> EspecificacaoExistencia(DocumentoModel documento);

		public abstract ISpecification<DocumentoModel> EspecificacaoProximoNumero(DocumentoModel documento);

		public static TipoNumeracaoProcessoEstrategia Criar(TipoNumeracaoModel tipoNumeracao)
		{
			switch (tipoNumeracao.TipoNumeracao)
			{
				case TipoNumeracao.Global:
					return new TipoNumeracaoProcessoEstrategiaGlobal();
				case TipoNumeracao.Anual:
					return new TipoNumeracaoProcessoEstrategiaAnual();
				case TipoNumeracao.Sequencial:
					return new TipoNumeracaoProcessoEstrategiaSequencial();
				case TipoNumeracao.Semestral:
					return new TipoNumeracaoProcessoEstrategiaSemestral();
				case TipoNumeracao.PorLegislatura:
					return new TipoNumeracaoProcessoEstrategiaPorLegislatura();
				default:
					throw new NotImplementedException();
			}
		}
	}
}
