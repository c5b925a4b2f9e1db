/*
 * Carries the speaker lists of each agenda item in a session. ToXML and LoadFromXMLString convert
 * it to and from text with XmlSerializer.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("oradoresMaterias")]
    public class OradoresMateriasTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlArray("materias"), XmlArrayItem("materia")]
        public List<MateriaOradoresTransfer> Materias { get; set; }

        public string ToXML()
        {
            using (var stringWriter = new StringWriter())
            {
                // Uses the runtime type, so a subclass instance is written with its own extra
                // members.
                var serializer = new XmlSerializer(GetType());
                serializer.Serialize(stringWriter, this);
                return stringWriter.ToString();
            }
        }

        public static OradoresMateriasTransfer LoadFromXMLString(string xmlText)
        {
            using (var stringReader = new StringReader(xmlText))
            {
                var serializer = new XmlSerializer(typeof (OradoresMateriasTransfer));
                // Deserialize throws InvalidOperationException on malformed or mismatched XML, so
                // a bad string does not come back as null.
                return serializer.Deserialize(stringReader) as OradoresMateriasTransfer;
            }
        }
    }
}
