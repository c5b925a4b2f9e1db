/*
 * Plain view models for internal protocol documents, parent-document keys and authors; only
 * DocumentoPaiViewModel has a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Dados.Transfers.Api
{
    public class ProtocoloInternoDocumentoViewModel
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string Ementa { get; set; }
        public long DocumentoPaiId { get; set; }
    }


    [DataContract]
    public class DocumentoPaiViewModel
    {
        /// <summary>
        /// A long always has a value, so [Required] never fails on it. IsRequired makes
        /// deserialization reject input that lacks the element.
        /// </summary>
        [Required]
        [DataMember(IsRequired = true)]
        public long TipoId { get; set; }

        /// <summary>
        /// Numero is a string here, while document numbers elsewhere are int.
        /// </summary>
        [Required]
        [DataMember(IsRequired = true)]
        public string Numero { get; set; }

        [Required]
        [DataMember(IsRequired = true)]
        public int Ano { get; set; }
    }

    public class ProtocoloInternoAutorViewModel
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Apelido { get; set; }
        public bool UsarApelido { get; set; }
        public string Tipo { get; set; }
    }
}
