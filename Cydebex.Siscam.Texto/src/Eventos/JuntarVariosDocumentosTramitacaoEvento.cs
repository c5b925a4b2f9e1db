/*
 * Extends each template file of a document with one filled copy per additional procedure step. For
 * every template, the matching file of the base document is copied, its variables are filled with
 * one step's data, and the copy is appended to the template. An optional per-step event runs after
 * each append.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class JuntarVariosDocumentosTramitacaoEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly DocumentoModel _documentoBase;
        private readonly IEntidadeEvento<TramitacaoModel> _eventoTramitacao;
        private readonly IEnumerable<TramitacaoModel> _tramitacoes;

        public JuntarVariosDocumentosTramitacaoEvento(DocumentoModel documentoBase, IEnumerable<TramitacaoModel> tramitacoes, IEntidadeEvento<TramitacaoModel> eventoTramitacao = null)
        {
            _documentoBase = documentoBase;
            _eventoTramitacao = eventoTramitacao;
            // The first step is dropped and the rest are copied once, so only the second and later
            // steps produce appended copies; an empty or one-item list appends nothing.
            _tramitacoes = new List<TramitacaoModel>(tramitacoes.Skip(1));
        }

        public void Executar(DocumentoModel documento)
        {
            var arquivos = documento.Arquivos.Where(w => w.Modelo).ToList();

            foreach (var modelo in arquivos)
            {
                // The position among the document's template files indexes the base document's
                // template files, so both lists must line up; for example, the second template
                // takes the base's second template file.
                int indice = arquivos.IndexOf(modelo);

                var arquivoBase = _documentoBase.Arquivos.Where(w => w.Modelo).ElementAt(indice);
                using (var documentoTextoBase = DocumentoTexto.Carregar(modelo.Caminho))
                {
                    JuntarTramitacoes(documento, arquivoBase, documentoTextoBase);
                    documentoTextoBase.Salvar();
                }
            }
        }

        /// <summary>
        /// The per-step event runs once for every template, so with two templates it runs twice per
        /// step.
        /// </summary>
        private void JuntarTramitacoes(DocumentoModel documento, ArquivoDocumentoModel modelo, DocumentoTexto documentoTextoBase)
        {
            foreach (var tramitacao in _tramitacoes)
            {
                JuntarArquivo(documento, modelo, tramitacao, documentoTextoBase);

                if(_eventoTramitacao != null)
                    _eventoTramitacao.Executar(tramitacao);
            }
        }

        private static void JuntarArquivo(DocumentoModel documento, ArquivoDocumentoModel modelo, TramitacaoModel tramitacao, DocumentoTexto documentoTextoBase)
        {
            var caminho = ArquivoService.CopiarParaArquivoTemporario(modelo.Caminho);

            using (var documentoTexto = DocumentoTexto.Carregar(caminho))
            {
                var dadosTramitacao = new Models.Variaveis.TramitacaoModel(tramitacao, documento);

                // The copy is saved before it is appended, so the inserted content carries the
                // substituted values.
                documentoTexto.TrocarVariaveis(dadosTramitacao, true);

                documentoTexto.Salvar();
            }

            documentoTextoBase.InserirDocumento(caminho);
        }
    }
}
