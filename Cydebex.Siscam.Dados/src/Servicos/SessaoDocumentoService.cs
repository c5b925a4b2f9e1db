/*
 * Saves SessaoDocumentoModel documents through the DocumentoService save flow, with a
 * configuration switch that changes the existence check.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class SessaoDocumentoService : DocumentoService
    {
        private readonly Configuracao2 _configuracao;
        private readonly IRepositorio<SessaoDocumentoModel> _repositorio;

        public SessaoDocumentoService(Configuracao2 configuracao,
            IRepositorio<SessaoDocumentoModel> repositorio,
            IRepositorio<DocumentoModel> documentoRepositorio)
            : base(documentoRepositorio)
        {
            _configuracao = configuracao;
            _repositorio = repositorio;
        }

        /// <summary>
        /// When SessoesDocumentosNaoTemNumero is set, this returns false without calling the base
        /// check. Otherwise it returns the base result.
        /// </summary>
        protected override bool Existe(DocumentoModel documento)
        {
            return !_configuracao.SessoesDocumentosNaoTemNumero && base.Existe(documento);
        }

        protected override void SalvarInterno(DocumentoModel documento)
        {
            // The cast throws InvalidCastException for any document that is not a
            // SessaoDocumentoModel.
            _repositorio.Salvar((SessaoDocumentoModel)documento);
        }
    }
}
