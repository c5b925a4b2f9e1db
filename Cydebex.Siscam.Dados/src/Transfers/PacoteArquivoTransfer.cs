/*
 * Describes one published document file for the service, filled from an ArquivoDocumentoModel. Its
 * download address is not set at construction but later, by
 * PacoteDocumentoTransfer.CorrigirUrlArquivos. Members carry explicit Order values, which fix
 * their position in the serialized contract.
 */
using System;
using System.Runtime.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Transfers
{
    /// <summary>
    /// Arquivo retornado pelo serviço
    /// </summary>
    [Serializable]
    [DataContract(Name="Arquivo")]
    public class PacoteArquivoTransfer
    {
        /// <summary>
        /// Id do arquivo SISCAM
        /// </summary>
        [DataMember(Order = 0)]
        public long Id {get;set;}
        
        /// <summary>
        /// Descrição do arquivo ex: Autógrafo do Prefeito, Autógrafo da Câmara, Lei Orgânica...
        /// </summary>
        [DataMember(Order = 1)]
        public string Descricao {get;set;}

        /// <summary>
        /// Extensão do arquivo ex: PDF, DOCX, ODT
        /// </summary>
        [DataMember(Order = 2)]
        public string Extensao {get;set;}


        /// <summary>
        /// Data do upload do arquivo
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Data {get;set;}

        /// <summary>
        /// URL para download do arquivo
        /// </summary>
        [DataMember(Order = 4)]
        public string Endereco {get;set;}

        /// <summary>
        /// Tamanho em bytes
        /// </summary>
        [DataMember(Order = 5)]
        public long Tamanho { get; set; }

        /// <summary>
        /// Leaves every member at its default: Endereco and Descricao are null and Data is
        /// DateTime.MinValue.
        /// </summary>
        public PacoteArquivoTransfer()
        {
        }

        /// <summary>
        /// Endereco stays null here. Descricao is trimmed, so the model's description must not be
        /// null.
        /// </summary>
        public PacoteArquivoTransfer(ArquivoDocumentoModel arquivoDocumento)
        {
            Id = arquivoDocumento.Id;
            Descricao = arquivoDocumento.Descricao.Trim();
            Extensao = arquivoDocumento.Extensao;
            Tamanho = arquivoDocumento.Tamanho;
            Data = arquivoDocumento.Data;
        }
    }
}
