/*
 * Base for events that fill a document's template files. It holds the configuration, the acting
 * user and the file repository, picks a variable model matching the document's kind, substitutes
 * variables and adds a protocol stamp. Subclasses decide which files to load and save, and can
 * call ValidarChave to reject a key that is already stored.
 */
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Texto.Eventos
{
    public abstract class DocumentoTransformarArquivosEvento<TConfig> : IEntidadeEvento<DocumentoModel> where TConfig : Configuracao2
    {
        protected UsuarioModel Usuario;
        protected TConfig Configuracao;
        protected IRepositorio<ArquivoDocumentoModel> Repositorio;

        public abstract void Executar(DocumentoModel entidade);

        protected DocumentoTransformarArquivosEvento(TConfig configuracao, UsuarioModel usuario, IRepositorio<ArquivoDocumentoModel> repositorio)
        {
            Usuario = usuario;
            Configuracao = configuracao;
            Repositorio = repositorio;
        }

        protected virtual void Transformar(DocumentoTexto doc, DocumentoModel documento)
        {
			var documentoPrincipal = documento.DocumentoPrincipal();

			Models.Variaveis.BaseModel dadosDocumento;
			// Contracts, tenders and travel requests get their own variable models; any other
			// document uses the linked model when it has a principal document, and the plain model
			// otherwise.
			switch (documento)
            {
                case Dados.Models.ContratoModel model:
                    dadosDocumento = new Models.Variaveis.ContratoModel(model);
                    break;
                case Dados.Models.LicitacaoModel model:
                    dadosDocumento = new Models.Variaveis.LicitacaoModel(model);
                    break;
                case Dados.Models.SolicitacaoViagemModel model:
                    dadosDocumento = new Models.Variaveis.SolicitacaoViagemModel(model);
                    break;
				default:
					dadosDocumento = documentoPrincipal != null ? new Models.Variaveis.DocumentoVinculoModel(documentoPrincipal, documento) : new Models.Variaveis.DocumentoModel(documento);
					break;
            }

            doc.TrocarVariaveis(dadosDocumento);

            // The stamp is drawn only when stamping is enabled and the built stamp text is
            // non-empty.
            if (Configuracao.DiversosCarimboProtocolo)
            {
                var carimbo = Extensions.MontarCarimbo(Configuracao, documento, Usuario);

                if (!string.IsNullOrEmpty(carimbo))
                    using (var fonte = new Font("Courier New", 10))
                        doc.GerarCarimbo(carimbo, fonte, Color.Black, 40);
            }
        }

        protected void ValidarChave(ArquivoDocumentoModel arquivoDocumento)
        {
            // Files without a key are always accepted; otherwise any stored file carrying the same
            // key raises an exception.
            if (!arquivoDocumento.TemChave()) return;

            if (Repositorio.Consultar().Any(a => a.Chave == arquivoDocumento.Chave)) throw new System.Exception("CHAVE em uso por outro documento!");
        }
    }
}
