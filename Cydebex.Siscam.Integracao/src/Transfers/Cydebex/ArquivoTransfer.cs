/*
 * Describes a stored file as an arquivo element with its metadata. When a base address is
 * supplied, it adds a download URL built from a parameters dictionary, a route and the file id.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("arquivo")]
    public class ArquivoTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("descricao")]
        public String Descricao { get; set; }

        [XmlElement("data")]
        public DateTime Data { get; set; }

        [XmlElement("tamanho")]
        public long Tamanho { get; set; }

        [XmlElement("extensao")]
        public string Extensao { get; set; }

        [XmlElement("url")]
        public String Url { get; set; }

        public ArquivoTransfer() { }

        public ArquivoTransfer(Dictionary<String, Object> parametros, String rota, ArquivoModel arquivo)
        {
            Id = arquivo.Id;
            Descricao = arquivo.Descricao;
            Data = arquivo.Data;
            Tamanho = arquivo.Tamanho;
            Extensao = arquivo.Extensao;

            var urlBase = default(String);
            Object value;
            // The base is looked up under url first, then under Url. A missing key, or a value
            // that is not a string, leaves it null.
            if (parametros.TryGetValue("url", out value))
            {
                urlBase = value as String;
            }
            else
            {
                if (parametros.TryGetValue("Url", out value))
                {
                    urlBase = value as String;
                }
            }
            // Without a base, Url stays null and the url element is omitted.
            if (!String.IsNullOrEmpty(urlBase))
            {
                // The URL is plain concatenation: base B, route /Home/Arquivo/ and id 42 give
                // B/Home/Arquivo/42. new Uri needs an absolute result and throws
                // UriFormatException otherwise.
                Url = new Uri(String.Format("{0}{1}{2}", urlBase, rota, Id)).ToString();
            }
        }
    }
}
