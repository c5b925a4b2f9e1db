/*
 * Maps a DocumentoModel agenda item into the XML element materia, carrying its type, number, date,
 * subject, optional regime and quorum, authors and publishable attachments. The constructor that
 * takes a SessaoDocumentoVinculoModel first chains to the document constructor and then adds the
 * composition type from the link, so Composicao is set only on that path. The parametros
 * dictionary is passed unchanged to each MateriaArquivoTransfer, and the single-argument
 * constructor supplies an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable]
    [XmlRoot("materia")]
    public class MateriaTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("tipo")]
        public TipoTransfer Tipo { get; set; }
        
        [XmlElement("numero")]
        public String Numero { get; set; }

        [XmlElement("ano")]
        public int Ano { get; set; }

        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        [XmlElement("descricao")]
        public String Descricao { get; set; }

        [XmlElement("assunto")]
        public String Assunto { get; set; }

        [XmlElement("regime")]
        public TipoTransfer Regime { get; set; }

        [XmlElement("quorum")]
        public TipoTransfer Quorum { get; set; }

        [XmlArray("autoria")]
        [XmlArrayItem("autor")]
        public List<MateriaAutorTransfer> Autoria { get; set; }

        [XmlArray("arquivos")]
        [XmlArrayItem("arquivo")]
        public List<MateriaArquivoTransfer> Arquivos { get; set; }
        
        [XmlElement("composicao")]
        public TipoTransfer Composicao { get; set; }

        public MateriaTransfer()
        {
        }

        public MateriaTransfer(DocumentoModel documento)
            : this(new Dictionary<string, object>(), documento)
        {
        }

        public MateriaTransfer(Dictionary<string, object> parametros, DocumentoModel documento)
        {
            Id = documento.Id;
            Tipo = new TipoTransfer((TipoBaseModel)documento.TipoDocumento);
            // Number and complement are joined with no separator, so number 12 with complement "A"
            // gives "12A", and a null complement formats as empty.
            Numero = String.Format("{0}{1}", documento.Numero, documento.Complemento);
            Ano = documento.Ano;
            Data = documento.Data;
            Assunto = documento.Assunto;
            Descricao = documento.DescricaoCompleta;

            // Regime and Quorum stay null when the document lacks them, so XmlSerializer omits
            // those elements.
            if (documento.TemRegime)
            {
                Regime = new TipoTransfer(documento.Regime);
            }

            if (documento.TemQuorum)
            {
                Quorum = new TipoTransfer(documento.Quorum);
            }

            Autoria = (from s in documento.Autores
                       select new MateriaAutorTransfer(s)).ToList();

            // Only attachments flagged Publicar are exported, and each one gets the base path
            // "/Home/Arquivo/" together with parametros.
            Arquivos = (from s in documento.Arquivos
                        where s.Publicar
                        select new MateriaArquivoTransfer(parametros, "/Home/Arquivo/", s)).ToList();
        }
        
        public MateriaTransfer(Dictionary<string, object> parametros, SessaoDocumentoVinculoModel vinculo)
            :this(parametros, vinculo.Documento)
        {
            Composicao = new TipoTransfer(vinculo.Composicao);
        }
    }
}
