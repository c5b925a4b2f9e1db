/*
 * Per-item batch hooks that give each built entry its own linked document, or its own response's
 * linked document. A document that already has an Id is left shared. Otherwise it is replaced by
 * what Clonar returns, its nonzero number is offset by the entry's batch index, and its parent can
 * optionally be switched to the entry's document.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class ClonarDocumentoVinculadoTramitacaoServiceEvento : IEntidadeEvento<TramitacaoModel, int>
    {
        private readonly ArquivoModelService _arquivoModelService;

        public bool TrocarPaiPeloTramite { get; set; }

        public ClonarDocumentoVinculadoTramitacaoServiceEvento(ArquivoModelService arquivoModelService)
        {
            _arquivoModelService = arquivoModelService;
        }

        public virtual void Executar(TramitacaoModel entidade, int indice)
        {
            // A null document needs no clone, and one with an Id above zero is already stored, so
            // either case leaves the entry as it is.
            if (entidade.DocumentoVinculado == null || entidade.DocumentoVinculado.Id > 0)
            {
                return;
            }
            
            entidade.DocumentoVinculado = entidade.DocumentoVinculado.Clonar(_arquivoModelService);
                
            // A number of 0 stays 0, while a set number is offset by position: a base number 10
            // gives 10, 11 and 12 for indices 0, 1 and 2.
            if (entidade.DocumentoVinculado.Numero != 0)
            {
                entidade.DocumentoVinculado.Numero += indice;
            }

            // When this flag is false, the clone keeps whatever parent Clonar gave it.
            if (TrocarPaiPeloTramite)
            {
                entidade.DocumentoVinculado.TrocarDocumentoPai(entidade.Documento);
            }
        }
    }
    
    public class ClonarRespostaDocumentoVinculadoTramitacaoServiceEvento : IEntidadeEvento<TramitacaoModel, int>
    {
        private readonly ArquivoModelService _arquivoModelService;

        public bool TrocarPaiPeloTramite { get; set; }

        public ClonarRespostaDocumentoVinculadoTramitacaoServiceEvento(ArquivoModelService arquivoModelService)
        {
            _arquivoModelService = arquivoModelService;
        }

        public virtual void Executar(TramitacaoModel entidade, int indice)
        {
            // Same rules as the class above, applied to the response's linked document; a null
            // response also skips the entry.
            if (entidade.Resposta == null || entidade.Resposta.DocumentoVinculado == null || entidade.Resposta.DocumentoVinculado.Id > 0)
            {
                return;
            }
            
            entidade.Resposta.DocumentoVinculado = entidade.Resposta.DocumentoVinculado.Clonar(_arquivoModelService);
                
            if (entidade.Resposta.DocumentoVinculado.Numero != 0)
            {
                entidade.Resposta.DocumentoVinculado.Numero += indice;
            }
            
            if (TrocarPaiPeloTramite)
            {
                entidade.Resposta.DocumentoVinculado.TrocarDocumentoPai(entidade.Documento);
            }
        }
    }
}
