/*
 * Two observer contracts, each given the ArquivoModelService and the ArquivoModel. One runs on
 * opening and also receives the temporario string; the other runs on deletion.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos {
	public interface IArquivoServiceAoAbrirObservador {
		void AoAbrir(ArquivoModelService arquivoService, ArquivoModel arquivo, String temporario);
	}

	public interface IArquivoServiceAoExcluirObservador {
		void AoExcluir(ArquivoModelService arquivoService, ArquivoModel arquivo);
	}
}
