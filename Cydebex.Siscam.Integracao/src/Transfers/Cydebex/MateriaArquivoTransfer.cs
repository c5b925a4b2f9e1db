/*
 * Adds the file's position among an agenda item's attachments to the common file description. The
 * base constructor builds the metadata and URL from the same parameters and route.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("arquivo")]
    public class MateriaArquivoTransfer : ArquivoTransfer
    {
        [XmlElement("ordem")]
        public int Ordem { get; set; }

        public MateriaArquivoTransfer() { }

        public MateriaArquivoTransfer(Dictionary<String, Object> parametros, String rota, ArquivoDocumentoModel arquivo) :
            base(parametros, rota, arquivo)
        {
            Ordem = arquivo.Ordem;
        }
    }
}
