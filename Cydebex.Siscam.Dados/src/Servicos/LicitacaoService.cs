/*
 * Stores LicitacaoModel documents through the DocumentoService save flow by overriding
 * SalvarInterno with its own typed repository.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class LicitacaoService : DocumentoService
    {
        private readonly IRepositorio<LicitacaoModel> _repositorio;

        public LicitacaoService(IRepositorio<LicitacaoModel> repositorio, IRepositorio<DocumentoModel> documentoRepositorio)
            : base(documentoRepositorio)
        {
            _repositorio = repositorio;
        }

        protected override void SalvarInterno(DocumentoModel documento)
        {
            // The cast throws InvalidCastException if the document is not a LicitacaoModel.
            _repositorio.Salvar((LicitacaoModel)documento);
        }
    }
}
