/*
 * Told by ArquivoModelService before a stored file is deleted: the local temporary copy the model
 * still points at (Caminho inside the temporary folder) is deleted too. A Caminho elsewhere is a
 * file the user picked from disk and is left alone.
 */
using System;
using System.IO;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public class ExcluirArquivoObservador : IArquivoServiceAoExcluirObservador
    {
        public void AoExcluir(ArquivoModelService arquivoService, ArquivoModel arquivo)
        {
            if (string.IsNullOrEmpty(arquivo.Caminho) || !File.Exists(arquivo.Caminho))
            {
                return;
            }
            var temporario = Path.GetFullPath(Cydebex.ArquivoService.CaminhoTemp);
            if (Path.GetFullPath(arquivo.Caminho).StartsWith(temporario, StringComparison.OrdinalIgnoreCase))
            {
                Cydebex.ArquivoService.ExcluirSeguro(arquivo.Caminho);
            }
        }
    }
}
