/*
 * Carries an author's type, name, nickname and active flag in a data contract, built either from
 * an author or from a document-author link. Descricao yields Apelido when UsarApelido is true and
 * Nome otherwise: for example, Nome "A", Apelido "B" and UsarApelido true give "B".
 */
using System;
using System.Runtime.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Transfers
{
    /// <summary>
    /// Autor
    /// </summary>
    [Serializable]
    [DataContract(Name = "Autor")]
    public class AutorTransfer
    {

        /// <summary>
        /// Id do autor ou do DocumentoAutor
        /// </summary>
        [DataMember(Order = 0)]
        public long Id { get; set; }

        /// <summary>
        /// TipoAutor
        /// </summary>
        [DataMember(Order = 1)]
        public TipoAutor TipoAutor { get; set; }

        /// <summary>
        /// Autoria
        /// </summary>
        [DataMember(Order = 2)]
        public string Nome { get; set; }

        /// <summary>
        /// AutorApelido
        /// </summary>
        [DataMember(Order = 3)]
        public string Apelido { get; set; }

        /// <summary>
        /// Deve usar o apelido no lugar da autoria
        /// </summary>
        [DataMember(Order = 4)]
        public bool UsarApelido { get; set; }
        
        /// <summary>
        /// Define se o autor está ativo
        /// </summary>
        [DataMember(Order = 5)]
        public bool Ativo { get; set; }

        /// <summary>
        /// Descricao
        /// </summary>
        [IgnoreDataMember]
        public string Descricao => UsarApelido ? Apelido : Nome;

        public AutorTransfer()
        {
            
        }

        /// <summary>
        /// Ativo is not copied here, so it stays false.
        /// </summary>
        public AutorTransfer(AutorModel autor)
        {
            Id = autor.Id;
            TipoAutor = autor.TipoAutor;
            Nome = autor.Nome;
            Apelido = autor.Apelido;
            UsarApelido = autor.UsarApelido;
        }

        /// <summary>
        /// Id is the link's own id, not the author's. Nome comes from the link's Autoria and
        /// UsarApelido from the link, while TipoAutor and Apelido come from the linked author, so
        /// documentoAutor.Autor must not be null.
        /// </summary>
        public AutorTransfer(DocumentoAutorModel documentoAutor)
        {
            Id = documentoAutor.Id;
            TipoAutor = documentoAutor.Autor.TipoAutor;
            Nome = documentoAutor.Autoria;
            Apelido = documentoAutor.Autor.Apelido;
            UsarApelido = documentoAutor.UsarApelido;
        }
    }
}
