/*
 * Base for streaming document imports from a file. Instanciar picks the text or CSV subclass from
 * the file extension, and the constructor opens a StreamReader on the file. LerDocumentos reads
 * line by line, sending lines that contain "Solicitação de Viagem" to CriarSolicitacaoViagem and
 * all others to CriarDocumento, along with a running index. Reading is lazy, and since the reader
 * only moves forward, a second enumeration continues from where the first stopped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Servicos
{
    internal abstract class ImportadorDocumentosService : IDisposable
    {
        protected readonly StreamReader Reader;

        protected abstract DocumentoModel CriarDocumento(ImportadorDocumentosServiceUtil util, string line, int i);

        protected abstract SolicitacaoViagemModel CriarSolicitacaoViagem(ImportadorDocumentosServiceUtil util, string line, int i);

        internal static ImportadorDocumentosService Instanciar(string arquivo)
        {
            switch (Cydebex.ArquivoService.ObterExtensaoSegura(arquivo))
            {
                case ".txt":
                    return new ImportadorDocumentosTxtService(arquivo);
                case ".csv":
                    return new ImportadorDocumentosCsvService(arquivo);
                default:
                    // Any other extension throws, so no reader is opened.
                    throw new NotImplementedException("Formato não suportado");
            }
        }

        protected ImportadorDocumentosService(string arquivo)
        {
            Reader = new StreamReader(arquivo);
        }

        public void Dispose()
        {
            Reader.Dispose();
        }

        public int Total { get; set; }

        internal IEnumerable<DocumentoModel> LerDocumentos(ImportadorDocumentosServiceUtil util)
        {
            var i = 0;
            foreach (var line in LerLinhas())
            {
                // The check is an ordinal, case-sensitive Contains. The index i counts every line
                // from 0, whichever factory method receives it.
                if (line.Contains("Solicitação de Viagem"))
                    yield return CriarSolicitacaoViagem(util, line, i++);
                else
                    yield return CriarDocumento(util, line, i++);
            }
        }

        internal IEnumerable<string> LerLinhas()
        {
            string line;
            while ((line = Reader.ReadLine()) != null)
            {
                yield return line;
            }
        }
    }
}
