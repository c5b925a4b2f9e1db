/*
 * Picks the save service for a document by its runtime type and fetches it from the service
 * locator. Types are tested in a fixed order and the first match wins. Any other document,
 * including a plain DocumentoModel, gets the general DocumentoService.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class DocumentoServiceBuilder
	{
		private readonly IServiceLocator _serviceLocator;

		public DocumentoServiceBuilder(IServiceLocator serviceLocator)
		{
			_serviceLocator = serviceLocator;
		}

		public virtual DocumentoService Construir(DocumentoModel documento)
		{
			if (documento is SessaoDocumentoModel)
				return _serviceLocator.Get<SessaoDocumentoService>();

			if (documento is ContratoModel)
				return _serviceLocator.Get<ContratoService>();

			if (documento is LicitacaoModel)
				return _serviceLocator.Get<LicitacaoService>();

			if (documento is SolicitacaoViagemModel)
				return _serviceLocator.Get<SolicitacaoViagemService>();

			return _serviceLocator.Get<DocumentoService>();
		}
	}
}
