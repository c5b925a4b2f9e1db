/*
 * Builds a serializable view of a document from its model: identifiers, descriptions, published
 * files, authors and, one level deep, the child documents whose link IVinculoPermitidoService
 * allows. The package and link constructors both pass through to the DocumentoModel constructor,
 * and the link constructor defaults comVinculos to false, which stops the recursion. After
 * construction, CorrigirUrlArquivos must be called with the base address to fill each file's
 * Endereco, recursively through the children. Autoria joins the author descriptions with ", " and
 * needs Autores to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Servicos.Models;

namespace Cydebex.Siscam.Dados.Transfers
{
    /// <summary>
    /// Documento
    /// </summary>
    [Serializable]
    [DataContract(Name = "PacoteDocumento")]
    public class PacoteDocumentoTransfer
    {
        /// <summary>
        /// Id documento SISCAM
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Tipo de Documento
        /// </summary>
        [DataMember]
        public long IdTipoDocumento { get; set; }

        /// <summary>
        /// Descrição do Tipo de Documento
        /// </summary>
        [DataMember]
        public string TipoDocumentoDescricao { get; set; }


        /// <summary>
        /// Subtipo de Documento, caso o documento tenha.
        /// </summary>
        [DataMember]
        public long IdSubTipo { get; set; }

        /// <summary>
        /// Descrição do Subtipo de Documento, caso o documento tenha.
        /// </summary>
        [DataMember]
        public string SubTipoDescricao { get; set; }

        /// <summary>
        /// Descricao total do documento ex: Lei Ordinária, Lei Complementar, Lei Orgânica....
        /// </summary>
        [DataMember]
        public string Descricao { get; set; }

        /// <summary>
        /// Número do documento.
        /// </summary>
        [DataMember]
        public int Numero { get; set; }

        /// <summary>
        /// Ano do tipo de documento.
        /// </summary>
        [DataMember]
        public int Ano { get; set; }

        /// <summary>
        /// Data do documento.
        /// </summary>
        [DataMember]
        public DateTime DataDocumento { get; set; }

        /// <summary>
        /// Ementa do Documento.
        /// </summary>
        [DataMember]
        public string Ementa { get; set; }

        /// <summary>
        /// Vínculos de outros documentos filhos.
        /// </summary>
        [DataMember]
        public IEnumerable<PacoteDocumentoTransfer> Vinculos { get; set; }

        /// <summary>
        /// Autores do Documento
        /// </summary>
        [DataMember]
        public IEnumerable<AutorTransfer> Autores { get; set; }

        /// <summary>
        /// Retorna a autoria
        /// </summary>
        [IgnoreDataMember]
        public string Autoria => string.Join(", ", Autores.Select(s=>s.Descricao));

        /// <summary>
        /// Arquivos associados ao documento
        /// </summary>
        [DataMember]
        public IEnumerable<PacoteArquivoTransfer> Arquivos { get; set; }


        /// <summary>
        /// Corrigir a url dos documentos
        /// </summary>
        /// <param name="url">URL base</param>
        public void CorrigirUrlArquivos(string url)
        {
            // Arquivos must not be null. Every model constructor sets it, but the parameterless
            // one leaves it null.
            foreach (var arquivo in Arquivos)
            {
                // For url "srv" and file Id 42 this gives "srv/home/arquivo/42". A trailing slash
                // in url is kept, which yields a double slash.
                arquivo.Endereco = string.Format("{0}/home/arquivo/{1}", url, arquivo.Id);
            }

            // Vinculos is null when the object was built with comVinculos false, as every child
            // is.
            if (Vinculos != null)
            {
                foreach (var filho in Vinculos)
                {
                    filho.CorrigirUrlArquivos(url);
                }
            }
        }

        public PacoteDocumentoTransfer()
        {
            
        }

        public PacoteDocumentoTransfer(PacoteDocumentoModel pacoteDocumento,IVinculoPermitidoService vinculoPermitidoService,bool comVinculos = true) : this(pacoteDocumento.Documento,vinculoPermitidoService,comVinculos)
        {
            
        }

        /// <summary>
        /// Builds from the link's child and defaults to no children of its own, so nesting ends at
        /// one level.
        /// </summary>
        public PacoteDocumentoTransfer(DocumentoVinculoModel vinculo, IVinculoPermitidoService vinculoPermitidoService, bool comVinculos = false) : this(vinculo.Filho, vinculoPermitidoService, comVinculos)
        {
            
        }

        public PacoteDocumentoTransfer(DocumentoModel documento, IVinculoPermitidoService vinculoPermitidoService, bool comVinculos = true)
        {
            Id = documento.Id;
            IdTipoDocumento = documento.TipoDocumento.Id;
            TipoDocumentoDescricao = documento.TipoDocumento.Descricao;
            SubTipoDescricao = documento.SubTipoDescricao;
            // 0 marks a document without a subtype.
            IdSubTipo = documento.SubTipo?.Id ?? 0;
            Descricao = documento.DescricaoTotal;
            Numero = documento.Numero;
            Ano = documento.Ano;
            DataDocumento = documento.Data;
            Ementa = documento.Assunto;

            // Only files flagged Publicar are exposed. ToList fixes the items, so the addresses
            // set later by CorrigirUrlArquivos stay on the same objects instead of being lost when
            // a lazy query is enumerated again.
            Arquivos = documento.Arquivos.Where(w => w.Publicar).Select(s => new PacoteArquivoTransfer(s)).ToList();
            Autores = documento.Autores.Select(s => new AutorTransfer(s)).ToList();

            if (comVinculos)
            {
                // A child is kept only when the service allows the pair of parent type and child
                // type. Each child is built through the link constructor, so it carries no
                // Vinculos.
                Vinculos = documento.VinculosFilho.Where(w=> vinculoPermitidoService.VinculoPermitido(documento.TipoDocumento.Id, w.Filho.TipoDocumento.Id)).Select(s => new PacoteDocumentoTransfer(s, vinculoPermitidoService)).ToList();
            }
            
            
        }
    }
}
