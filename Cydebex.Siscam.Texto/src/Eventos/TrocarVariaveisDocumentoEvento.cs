/*
 * Fills every template file of a document with variable values and, when enabled, a protocol
 * stamp, then saves each file in place. A procedure step passed at construction makes its data the
 * variable source. Without one, the document is filled either in relation to its principal
 * document or on its own.
 */
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class TrocarVariaveisDocumentoEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly TramitacaoModel _tramitacao;
        private readonly Configuracao2 _configuracao;
        private readonly IClienteConfiguracao _clienteConfiguracao;
        private readonly UsuarioModel _usuario;

        /// <summary>
        /// Without a procedure step, the document's own data or its link to a principal document
        /// drives the substitution.
        /// </summary>
        public TrocarVariaveisDocumentoEvento(Configuracao2 configuracao, IClienteConfiguracao clienteConfiguracao, UsuarioModel usuario) : this(null, configuracao, clienteConfiguracao, usuario) { }
        public TrocarVariaveisDocumentoEvento(TramitacaoModel tramitacao, Configuracao2 configuracao, IClienteConfiguracao clienteConfiguracao, UsuarioModel usuario)
        {
            _tramitacao = tramitacao;
            _configuracao = configuracao;
            _clienteConfiguracao = clienteConfiguracao;
            _usuario = usuario;
        }

        public void Executar(DocumentoModel documento)
        {
            var arquivos = documento.Arquivos.Where(w => w.Modelo);

            foreach (var arquivo in arquivos)
            {
                using (var doc = DocumentoTexto.Carregar(arquivo.Caminho))
                {
                    Models.Variaveis.DocumentoModel modelo;
                    // A procedure step takes priority over a principal-document link.
                    if (_tramitacao != null)
						modelo = new Models.Variaveis.TramitacaoModel(_tramitacao, documento);
					else if (documento.TemDocumentoPrincipal())
						modelo = new Models.Variaveis.DocumentoVinculoModel(documento.DocumentoPrincipal(), documento);
					else 
						modelo = new Models.Variaveis.DocumentoModel(documento);
                    // Letter-case handling during substitution comes from the client
                    // configuration.
                    doc.TrocarVariaveis(modelo, maiMin: _clienteConfiguracao.VariaveisCaixaAltaBaixa);

                    // Stamping runs after substitution and before the save, so the stamp is
                    // written together with the filled file.
                    if (_configuracao.DiversosCarimboProtocolo)
                        CarimbarProtocolo(documento, doc);

                    doc.Salvar();
                }
            }
        }

        /// <summary>
        /// Builds the stamp text from the configuration, document and user and draws it in 10-point
        /// black Courier New; empty stamp text leaves the file unchanged.
        /// </summary>
        public void CarimbarProtocolo(DocumentoModel documento, DocumentoTexto doc)
        {
            var carimbo = Extensions.MontarCarimbo(_configuracao, documento, _usuario);
            if (string.IsNullOrEmpty(carimbo)) return;

            using (var fonte = new Font("Courier New", 10))
                doc.GerarCarimbo(carimbo, fonte, Color.Black, 40);
		}
    }
}
