/*
 * Substitutes procedure-step variables into a document's subject and notes text. The second class
 * does the same for documents linked to a step or to its reply, but only while those documents
 * have an Id of zero or less. It also queues a template-filling event on each such document, to
 * run before that document is saved.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class TrocarVariaveisEmentaTramitacaoDocumentoEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly TramitacaoModel _entidade;

        public TrocarVariaveisEmentaTramitacaoDocumentoEvento(TramitacaoModel entidade)
        {
            _entidade = entidade;
        }

        public void Executar(DocumentoModel documento)
        {
            // The step's data is built with this document as context and applied to both text
            // fields.
            var dadosTramitacao = new Models.Variaveis.TramitacaoModel(_entidade, documento);
            documento.Assunto = DocumentoTexto.TrocarVariavies(documento.Assunto, dadosTramitacao);
            documento.Observacoes = DocumentoTexto.TrocarVariavies(documento.Observacoes, dadosTramitacao);
        }
    }

    public class TrocarVariaveisEmentaTramitacaoDocumentoVinculadoEvento : IEntidadeEvento<TramitacaoModel, int>, IEntidadeEvento<TramitacaoModel, System.Collections.Generic.IEnumerable<TramitacaoModel>>, IEntidadeEvento<TramitacaoModel>
    {
        private readonly Configuracao2 _configuracao;
        private readonly IClienteConfiguracao _clienteConfiguracao;
        private readonly UsuarioModel _usuario;

        public TrocarVariaveisEmentaTramitacaoDocumentoVinculadoEvento(Configuracao2 configuracao, IClienteConfiguracao clienteConfiguracao, UsuarioModel usuario)
        {
            _configuracao = configuracao;
            _clienteConfiguracao = clienteConfiguracao;
            _usuario = usuario;
        }

		/// <summary>
		/// The index is ignored; the step's own linked document and its reply's linked document are
		/// each handled independently.
		/// </summary>
		public void Executar(TramitacaoModel entidade, int indice)
		{
            if (entidade.DocumentoVinculado != null && entidade.DocumentoVinculado.Id <= 0)
                Executar(entidade, entidade.DocumentoVinculado);

            if (entidade.Resposta != null && entidade.Resposta.DocumentoVinculado != null && entidade.Resposta.DocumentoVinculado.Id <= 0)
                Executar(entidade, entidade.Resposta.DocumentoVinculado);
        }

        private void Executar(TramitacaoModel entidade, DocumentoModel documento)
        {
            // Variable data uses the step's own document as context, not the linked document being
            // changed.
            var dadosTramitacao = new Models.Variaveis.TramitacaoModel(entidade, entidade.Documento);
            documento.Assunto = DocumentoTexto.TrocarVariavies(documento.Assunto, dadosTramitacao);
            documento.Observacoes = DocumentoTexto.TrocarVariavies(documento.Observacoes, dadosTramitacao);
			// The queued event fills the linked document's template files with this step's data
			// when that document is saved.
			documento.AdicionarAntesSalvarEvento(new TrocarVariaveisDocumentoEvento(entidade, _configuracao, _clienteConfiguracao, _usuario));
		}

        public void Executar(TramitacaoModel entidade, System.Collections.Generic.IEnumerable<TramitacaoModel> tramites)
        {
            // The first step in the list is cloned and given this entity's linked documents, so
            // the variable values come from the first step. An empty list makes First throw, and a
            // null Resposta on either step raises a null reference exception.
            var tramiteClone = tramites.First().Clonar();

            tramiteClone.DocumentoVinculado = entidade.DocumentoVinculado;
            tramiteClone.Resposta.DocumentoVinculado = entidade.Resposta.DocumentoVinculado;

            Executar(tramiteClone, 0);
        }

        public void Executar(TramitacaoModel tramite)
        {
            Executar(tramite, 0);
        }
    }
}
