/*
 * Models a complete case file as documents that hold their PDF files with page counts, and
 * ProcessoCompletoEstrategia is the abstract step whose Gerar builds such a model from a document
 * and the file service. Each file's page count comes from opening its stream through
 * ArquivoModelService and parsing it with iTextSharp, and the totals are summed on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using iTextSharp.text.pdf;

namespace Cydebex.Siscam.Texto
{
    

    public class ProcessoCompletoArquivoDocumentoModel
    {
        public long Id { get; set; }
        public int TotalPaginas { get; set; }
        public string Descricao { get; set; }
        public bool Publicar { get; set; }

        public ProcessoCompletoArquivoDocumentoModel(ArquivoDocumentoModel arquivo, ArquivoModelService arquivoModelService)
        {
            Id = arquivo.Id;
            Descricao = arquivo.Descricao;
            Publicar = arquivo.Publicar;
            // A failure opening or parsing the file is written to the console and leaves
            // TotalPaginas at 0, so the file is still listed but adds no pages.
            try
            {
                using (var stream = arquivoModelService.AbrirStream(arquivo))
                {
                    var localFile = new PdfReader(stream);
                    try
                    {
                        TotalPaginas = localFile.NumberOfPages;
                    }
                    finally
                    {
                        localFile.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }

    public class ProcessoCompletoDocumentoModel
    {
        private List<ProcessoCompletoArquivoDocumentoModel> _arquivos;
        public long Id { get; set; }
        public string Descricao { get; set; }
        public string Processo { get; set; }
        public bool Publicar { get; set; }

        public List<ProcessoCompletoArquivoDocumentoModel> Arquivos
        {
            // The list is created on first read, so Arquivos is never null, even after null has
            // been assigned.
            get { return _arquivos ?? (_arquivos = new List<ProcessoCompletoArquivoDocumentoModel>()); }
            set { _arquivos = value; }
        }

        public bool Anexo { get; set; }

        /// <summary>
        /// Recomputed on every read from the files' counts.
        /// </summary>
        public int TotalPaginas => Arquivos.Sum(s => s.TotalPaginas);

        public ProcessoCompletoDocumentoModel(DocumentoModel documentoBase, DocumentoModel documento,
            ArquivoModelService arquivoModelService)
        {
            Id = documento.Id;
            // Removes the base document's connector, a space and the base's full description from
            // this description. Example: connector "ao" and base "Projeto 10" turn "Parecer 5 ao
            // Projeto 10" into "Parecer 5 ".
            Descricao =
                documento.DescricaoCompleta.Replace(
                    documentoBase.TipoDocumento.Conector + " " + documentoBase.DescricaoCompleta, "");
            Publicar = documento.Publicar;

            // When TemProcesso is false, Processo stays null.
            if (documento.TemProcesso)
            {
                Processo = string.Format("Processo {0}", documento.ProcessoDescricao);
            }
            // Only files for which DaMesmaExtensao(".pdf") holds and that are not Protegido are
            // included, in ascending Ordem.
            foreach (
                var arquivo in
                    documento.Arquivos.Where(w => w.DaMesmaExtensao(".pdf") && !w.Protegido).OrderBy(ob => ob.Ordem))
            {
                Arquivos.Add(new ProcessoCompletoArquivoDocumentoModel(arquivo, arquivoModelService));
            }
        }
    }

    public class ProcessoCompletoModel
    {
        private List<ProcessoCompletoDocumentoModel> _documentos;

        public List<ProcessoCompletoDocumentoModel> Documentos
        {
            get { return _documentos ?? (_documentos = new List<ProcessoCompletoDocumentoModel>()); }
            set { _documentos = value; }
        }
    }

    public abstract class ProcessoCompletoEstrategia
    {
        public abstract ProcessoCompletoModel Gerar(DocumentoModel documento, ArquivoModelService arquivoModelService);
    }
}
