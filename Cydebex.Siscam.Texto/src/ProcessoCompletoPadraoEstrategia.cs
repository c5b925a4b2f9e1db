/*
 * Builds the ordered document list of a full process view from one document. A recursive walk
 * first collects the document and its linked children. A session-type document then adds the
 * owners of its linked documents' files, in file order. Any other type adds documents reached
 * through its tramitações, sorts by Data and Id, and appends leftover ExigeCriacaoRelacao children
 * flagged as Anexo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto
{
    public class ProcessoCompletoPadraoEstrategia : ProcessoCompletoEstrategia
    {
        public override ProcessoCompletoModel Gerar(DocumentoModel documento, ArquivoModelService arquivoModelService)
        {
            var listaDocumento = new List<DocumentoModel>();
            var processo = new ProcessoCompletoModel();

            this.AdicionarDocumentosFilhosVinculados(listaDocumento, documento);

            // Only this exact description selects the session path, whose list keeps insertion
            // order and is not sorted.
            if (documento.SubTipo.TipoDocumento.Descricao == "Documento Sessão")
            {
                foreach (var d in documento.DocumentosVinculados())
                {
                    // Files are taken by Ordem, so the documents owning them enter the list in
                    // file-number order within each linked document.
                    foreach (var x in d.Arquivos.OrderBy(ob => ob.Ordem))
                    {
                        if (!listaDocumento.Contains(x.Documento))
                        {
                            listaDocumento.Add(x.Documento);
                        }
                    }
                }
                processo.Documentos = listaDocumento.Select(s => new ProcessoCompletoDocumentoModel(documento, s, arquivoModelService)).ToList();
            }
            else
            {
                foreach (var d in documento.Tramitacoes.OrderBy(ob => ob.Sequencia))
                {
                    if (d.TemDocumentoVinculado() && !listaDocumento.Contains(d.DocumentoVinculado))
                    {
                        listaDocumento.Add(d.DocumentoVinculado);
                        // Only the direct children of the linked document are added here, whatever
                        // their link type, without recursing further.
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

                // Id breaks ties between documents with the same Data, so the chronological order
                // is deterministic.
                processo.Documentos = listaDocumento.OrderBy(ob => ob.Data).ThenBy(tb => tb.Id)
                .Select(s =>
                        new ProcessoCompletoDocumentoModel(documento, s, arquivoModelService)).ToList();

                // ExigeCriacaoRelacao children not yet collected go after the chronological list,
                // so they appear at the end as attachments rather than interleaved.
                var listaPosicaoAposJuntada = new List<DocumentoModel>();
                foreach (var d in documento.VinculosFilho)
                {
                    if (d.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.ExigeCriacaoRelacao && 
                        !listaDocumento.Contains(d.Filho) && 
                        !listaPosicaoAposJuntada.Contains(d.Filho))
                    {
                        listaPosicaoAposJuntada.Add(d.Filho);
                    }
                }

                processo.Documentos.AddRange(listaPosicaoAposJuntada.OrderBy(ob => ob.Data).ThenBy(tb => tb.Id)
                        .Select(s => new ProcessoCompletoDocumentoModel(documento, s, arquivoModelService) { Anexo = true }));
            }

            return processo;
        }
        /// <summary>
        /// Adds the document once and recurses into children whose link type is not
        /// ExigeCriacaoRelacao. ExigeCriacaoRelacao children are added without recursing, and only
        /// when the child's Descricao contains "Despacho" or the link's Vinculacao description
        /// contains "Juntada". The early return on a listed document stops cycles.
        /// </summary>
        private void AdicionarDocumentosFilhosVinculados(ICollection<DocumentoModel> lista, DocumentoModel documento)
        {
            if (lista.Contains(documento)) return;
            lista.Add(documento);

            foreach (var vinculoFilho in documento.VinculosFilho)
            {
                if (vinculoFilho.TipoDocumentoVinculo.TipoVinculo != TipoDocumentoVinculo.ExigeCriacaoRelacao)
                {
                    this.AdicionarDocumentosFilhosVinculados(lista, vinculoFilho.Filho);
                }
                else if (vinculoFilho.Filho.Descricao.Contains("Despacho") || (vinculoFilho.Vinculacao != null && vinculoFilho.Vinculacao.Descricao.Contains("Juntada")))
                {
                    if (!lista.Contains(vinculoFilho.Filho))
                    {
                        lista.Add(vinculoFilho.Filho);
                    }
                }
            }
        }
    }
}
