/*
 * Saves contracts by overriding SalvarInterno: the document is cast to ContratoModel and handed to
 * the contract repository, while the base service receives the general document repository. A
 * document of any other type makes the cast throw.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class ContratoService : DocumentoService
	{
		private readonly IRepositorio<ContratoModel> _repositorio;

		public ContratoService(IRepositorio<ContratoModel> repositorio, IRepositorio<DocumentoModel> documentoRepositorio)
			: base(documentoRepositorio)
		{
			_repositorio = repositorio;
		}

		protected override void SalvarInterno(DocumentoModel documento)
		{
			_repositorio.Salvar((ContratoModel)documento);
		}
	}
}
