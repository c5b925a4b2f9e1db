/*
 * Builds a full process document list that takes in every link type, sorted by Data and then Id.
 * The document and its children are collected recursively. Each tramitação then adds its linked
 * document with that document's direct children, plus the document linked to its response.
 * Contains checks keep each document once.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto
{
    public class ProcessoCompletoTodosVinculosEstrategia : ProcessoCompletoEstrategia
    {
        public override ProcessoCompletoModel Gerar(DocumentoModel documento, ArquivoModelService arquivoModelService)
        {
            var listaDocumento = new List<DocumentoModel>();

            AdicionarDocumentosVinculados(listaDocumento, documento);

            // Tramitações are read in stored order; the later sort by Data and Id decides the
            // output order.
            foreach (var d in documento.Tramitacoes)
            {
                if (d.TemDocumentoVinculado() && !listaDocumento.Contains(d.DocumentoVinculado))
                {
                    listaDocumento.Add(d.DocumentoVinculado);
                    foreach (var x in d.DocumentoVinculado.VinculosFilho)
                    {
                        if (!listaDocumento.Contains(x.Filho))
                        {
                            listaDocumento.Add(x.Filho);
                        }
                    }
                }

                if (d.TemDocumentoVinculadoResposta() && !listaDocumento.Contains(d.Resposta.DocumentoVinculado))
                {
                    listaDocumento.Add(d.Resposta.DocumentoVinculado);
                }
            }

            var processo = new ProcessoCompletoModel();
            processo.Documentos = listaDocumento.OrderBy(ob => ob.Data).ThenBy(tb => tb.Id)
                    .Select(s => new ProcessoCompletoDocumentoModel(documento, s, arquivoModelService)).ToList();

            return processo;
        }
        
        /// <summary>
        /// Recursively adds the document and the descendants reached through links other than
        /// ExigeCriacaoRelacao; children behind such links are left out entirely.
        /// </summary>
        private static void AdicionarDocumentosFilhosVinculados(ICollection<DocumentoModel> lista, DocumentoModel documento)
        {
            if (lista.Contains(documento)) return;
            lista.Add(documento);

            foreach (var vinculoFilho in documento.VinculosFilho.Where(w => w.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.ExigeCriacaoRelacao))
            {
                AdicionarDocumentosFilhosVinculados(lista, vinculoFilho.Filho);
            }
        }

        /// <summary>
        /// Adds the document once, recurses through ordinary links, and adds ExigeCriacaoRelacao
        /// children as leaves without descending into their links. The early return on an already
        /// listed document stops cycles.
        /// </summary>
        private static void AdicionarDocumentosVinculados(ICollection<DocumentoModel> lista, DocumentoModel documento)
        {
            if (lista.Contains(documento))
                return;
            
            lista.Add(documento);
            
            foreach (var vinculoFilho in documento.VinculosFilho)
            {
                if (vinculoFilho.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.ExigeCriacaoRelacao)
                {
                    if (!lista.Contains(vinculoFilho.Filho))
                    {
                        lista.Add(vinculoFilho.Filho);
                    }
                }
                else
                    AdicionarDocumentosVinculados(lista, vinculoFilho.Filho);
            }
        }
    }
}
