/*
 * Describes an author of an agenda item: id, name, nickname, whether the nickname is preferred,
 * and the initiative as text.
 */
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("tipo")]
    public class MateriaAutorTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("nome")]
        public String Nome { get; set; }

        [XmlElement("apelido")]
        public String Apelido { get; set; }

        [XmlElement("usar-apelido")]
        public Boolean UsarApelido { get; set; }

        [XmlElement("iniciativa")]
        public String Iniciativa { get; set; }

        public MateriaAutorTransfer() { }

        public MateriaAutorTransfer(DocumentoAutorModel autor)
        {
            Id = autor.Autor.Id;
            Nome = autor.Autor.Nome;
            Apelido = autor.Autor.Apelido;
            UsarApelido = autor.Autor.UsarApelido;
            // The initiative is turned into text by indexing AutorIniciativaDescricao.Dicionario2
            // with it, so the element carries that text rather than the raw value.
            Iniciativa = AutorIniciativaDescricao.Dicionario2[autor.Iniciativa];
        }
    }
}
