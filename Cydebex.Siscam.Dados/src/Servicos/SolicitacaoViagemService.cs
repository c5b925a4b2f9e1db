/*
 * Saves SolicitacaoViagemModel documents through the DocumentoService save flow by overriding
 * SalvarInterno with its typed repository.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class SolicitacaoViagemService : DocumentoService
    {
        private readonly IRepositorio<SolicitacaoViagemModel> _repositorio;

        public SolicitacaoViagemService(IRepositorio<SolicitacaoViagemModel> repositorio, IRepositorio<DocumentoModel> documentoRepositorio)
            : base(documentoRepositorio)
        {
            _repositorio = repositorio;
        }

        protected override void SalvarInterno(DocumentoModel documento)
        {
            // The cast throws InvalidCastException when the document is of another type.
            _repositorio.Salvar((SolicitacaoViagemModel) documento);
        }
    }
}
