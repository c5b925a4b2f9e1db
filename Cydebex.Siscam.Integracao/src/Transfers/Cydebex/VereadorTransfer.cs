/*
 * Describes a bill author or council member as a vereador element. Any author gives an id and
 * names. Only a politician adds a party and, when it has a photo, a photo file whose URL is built
 * from the parameters under the /Home/Arquivo/ route.
 */
using NHibernate.Type;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("vereador")]
    public class VereadorTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("nome")]
        public String Nome { get; set; }

        [XmlElement("apelido")]
        public String Apelido { get; set; }

        [XmlElement("usarapelido")]
        public Boolean UsarApelido { get; set; }

        [XmlElement("partido")]
        public TipoTransfer Partido { get; set; }

        [XmlElement("foto")]
        public ArquivoTransfer Foto { get; set; }

        public VereadorTransfer() { }

        /// <summary>
        /// Empty parameters mean a photo, if present, is described without a URL.
        /// </summary>
        public VereadorTransfer(AutorModel autor) :
            this(new Dictionary<String, Object>(), autor) { }

        public VereadorTransfer(Dictionary<String, Object> parametros, AutorModel autor)
        {
            Id = autor.Id;
            Nome = autor.Nome;
            Apelido = autor.Apelido;
            UsarApelido = autor.UsarApelido;
            // An author that is not a politician leaves Partido and Foto null, and both elements
            // are omitted.
            var politico = autor as PoliticoModel;
            if (politico != null)
            {
                Partido = new TipoTransfer(politico.Partido);
                if (politico.Foto != null)
                {
                    Foto = new ArquivoTransfer(parametros, "/Home/Arquivo/", politico.Foto);
                }
            }
        }
    }
}
