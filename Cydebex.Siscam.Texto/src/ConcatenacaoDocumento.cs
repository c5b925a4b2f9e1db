/*
 * Base for merging documents into one file. Criar returns the PDF implementation, and every
 * Adicionar overload ends in the abstract Adicionar that takes an extension.
 * TotalPaginasConcatenadas counts pages through OnPaginaAdicionada, so an override of that method
 * must call the base to keep the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Texto
{
    public abstract class ConcatenacaoDocumento : IDisposable
    {
        private int _totalPaginasConcatenadas;

        public static ConcatenacaoDocumento Criar(string arquivo)
        {
            return new ConcatenacaoDocumentoPdf(arquivo);
        }

        /// <summary>
        /// An error from Adicionar is held in ex, and the using block still disposes the document
        /// normally. The held error is then rethrown, so the file is deleted and no partial merge
        /// is returned; an error from creating or disposing the document does the same.
        /// </summary>
        public static string Criar(IEnumerable<string> arquivos)
        {
            var arquivoFinal = ArquivoService.CriarArquivoTemporario(".pdf");

            Exception ex = null;

            try
            {
                using (var documento = Criar(arquivoFinal))
                {
                    try
                    {
                        foreach (var arquivo in arquivos)
                            documento.Adicionar(arquivo);
                    }
                    catch (Exception e)
                    {
                        ex = e;
                    }
                }

                if (ex != null)
                    throw ex;
            }
            catch
            {
                ArquivoService.ExcluirSeguro(arquivoFinal);

                if (ex != null)
                    throw ex;
                else
                    throw;
            }

            return arquivoFinal;
        }

        public int TotalPaginasConcatenadas
        {
            get { return _totalPaginasConcatenadas; }
        }

        public abstract void Dispose();

        public void Adicionar(string documento)
        {
            var extensao = ArquivoService.ObterExtensaoSegura(documento);

            Adicionar(documento, extensao);
        }

        public void Adicionar(DocumentoTexto documento)
        {
            var tempFile = ArquivoService.CriarArquivoTemporario(".pdf");

            try
            {
                // Page numbers continue from the merge: with 7 pages already added, this document
                // starts at 8.
                documento.DefinirNumeracaoInicial(TotalPaginasConcatenadas + 1);

                documento.Salvar(tempFile);

                // The temporary PDF is deleted in finally once its pages have been copied.
                Adicionar(tempFile);
            }
            finally
            {
                ArquivoService.ExcluirSeguro(tempFile);
            }
        }

        public void Adicionar(params string[] documentos)
        {
            foreach (var documento in documentos)
                Adicionar(documento);
        }

        public void Adicionar(IEnumerable<string> documentos)
        {
            Adicionar(documentos.ToArray());
        }

        public abstract void Adicionar(string documento, string extensao);

        public event EventHandler<DocumentoAdicionadoEventArgs> DocumentoAdicionado;
        protected virtual void OnPaginaAdicionada(PaginaAdicionadaEventArgs e)
        {
            _totalPaginasConcatenadas++;

            // The handler is copied to a local first, so a subscriber leaving between the null
            // check and the call cannot cause a call on null.
            var handler = PaginaAdicionada;
            if (handler != null)
                handler(this, e);
        }
        protected virtual void OnDocumentoAdicionado(DocumentoAdicionadoEventArgs e)
        {
            var handler = DocumentoAdicionado;
            if (handler != null)
                handler(this, e);
        }

        public event EventHandler<PaginaParaAdicionarEventArgs> PaginaParaAdicionar;
        public event EventHandler<PaginaAdicionadaEventArgs> PaginaAdicionada;
        protected virtual void OnPaginaParaAdicionar(PaginaParaAdicionarEventArgs e)
        {
            var handler = PaginaParaAdicionar;
            if (handler != null)
                handler(this, e);
        }
    }
}
