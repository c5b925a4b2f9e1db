/*
 * Whole-entry hook that records the entry's document as parent of its linked document and of its
 * response's linked document. Each new link has type Aguardar and uses the link type from the
 * configuration. JaVinculado is checked first, so running the hook again on the same pair creates
 * no duplicate. Because it takes a whole entry, it fits the before-save or after-save hooks of
 * TramitacaoService.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class VincularDocumentosTramitacao : IEntidadeEvento<TramitacaoModel>
    {
        private readonly IRepositorio<DocumentoVinculoModel> _documentoVinculoRepositorio;

        private readonly Configuracao2 _configuracao; 

        public bool TrocarPaiPeloTramite { get; set; }

        public VincularDocumentosTramitacao(IRepositorio<DocumentoVinculoModel> documentoVinculoRepositorio, Configuracao2 configuracao)
        {
            _documentoVinculoRepositorio = documentoVinculoRepositorio;
            _configuracao = configuracao;
        }

        public virtual void Executar(TramitacaoModel tramitacao)
        {
            // The two checks are independent, so an entry with both linked documents gets two
            // links under the same parent.
            if (tramitacao.TemDocumentoVinculado())
            {
                Vincular(tramitacao.Documento, tramitacao.DocumentoVinculado);
            }

            if (tramitacao.TemDocumentoVinculadoResposta())
            {
                Vincular(tramitacao.Documento, tramitacao.Resposta.DocumentoVinculado);
            }
        }

        private void Vincular(DocumentoModel pai, DocumentoModel filho)
        {
            if (!_documentoVinculoRepositorio.JaVinculado(pai, filho))
            {
                var documentoVinculo = new DocumentoVinculoModel
                {
                    Tipo = DocumentoVinculoModel.TipoVinculo.Aguardar,
                    TipoDocumentoVinculo = _configuracao.TipoDocumentoVinculoNormal,
                    Pai = pai,
                    Filho = filho
                };

                _documentoVinculoRepositorio.Salvar(documentoVinculo);
            }
        }
    }
}
