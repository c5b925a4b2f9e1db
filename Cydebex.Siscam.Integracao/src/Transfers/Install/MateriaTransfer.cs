/*
 * Flattens one agenda item into the panel's materia element, reducing author names, quorum, vote
 * kind, session phase and type to plain strings and ids. The constructor takes the position number
 * from the caller rather than from the document. Resultado, Vereadores, Bloco and Observacoes are
 * not set by the constructor. TipoDocumentoSigla and SubTipo are kept out of the XML, and the
 * sigla is what SessoesTransfer.MontarBlocos matches against panel blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("materia")]
    public class MateriaTransfer
    {
        [XmlElement("nr_protocolo")]
        public string NrProtocolo { get; set; }
        
        [XmlIgnore]
        public long Id
        {
            // Id is stored as the protocol string. Prefixing "0" makes a null or empty protocol
            // read back as 0, while "123" becomes "0123" and parses to 123.
            get { return int.Parse("0" + NrProtocolo); }
            set { NrProtocolo = value.ToString(); }
        }

        [XmlIgnore]
        public String TipoDocumentoSigla { get; set; }

        [XmlIgnore]
        public long SubTipo { get; set; }

        [XmlElement("nr_item")]
        public String Numero { get; set; }

        [XmlElement("nr_sub_item")]
        public String SubNumero { get; set; }

        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        [XmlElement("descricao_item")]
        public String Descricao { get; set; }

        [XmlElement("imenta_item")]
        public String Assunto { get; set; }

        [XmlElement("proponente_item")]
        public String Autoria { get; set; }

        [XmlElement("quorum_item")]
        public String Quorum { get; set; }

        [XmlElement("fase_item")]
        public String SessaoDocumento { get; set; }

        [XmlElement("nr_fase_item")]
        public long SessaoDocumentoTipo { get; set; }

        [XmlElement("resultado_votacao")]
        public String Resultado { get; set; }

        [XmlElement("tipo_votacao_item")]
        public String Votacao { get; set; }

        [XmlElement("vereador")]
        public List<VereadorTransfer> Vereadores { get; set; }

        [XmlElement("bloco_item")]
        public int Bloco { get; set; }

        [XmlElement("turno_item")]
        public String Fase { get; set; }

        [XmlElement("obs_item")]
        public String Observacoes { get; set; }

        [XmlElement("id_tipo_materia")]
        public long TipoDocumentoId { get; set; }

        [XmlElement("desc_tipo_materia")]
        public String TipoDocumentoDescricao { get; set; }

        public MateriaTransfer()
        {
        }

        public MateriaTransfer(SessaoDocumentoModel sessaoDocumento, DocumentoModel materia, TipoModel fase, int numero)
        {
            Id = materia.Id;
            TipoDocumentoSigla = materia.TipoDocumento.Sigla;
            TipoDocumentoDescricao = materia.TipoDocumento.Descricao;
            TipoDocumentoId = materia.TipoDocumento.Id;
            // Documents without a subtype get SubTipo 0.
            SubTipo = materia.TemSubTipo ? materia.SubTipo.Id : 0;
            Numero = numero.ToString();
            Data = materia.Data;
            Descricao = materia.DescricaoTotal;
            Assunto = materia.Assunto;
            Quorum = materia.QuorumDescricao;
            // fase_item and nr_fase_item carry the session document's subtype description and id,
            // not the item's own.
            SessaoDocumento = sessaoDocumento.SubTipo.Descricao;
            SessaoDocumentoTipo = sessaoDocumento.SubTipo.Id;
            Votacao = materia.VotacaoDescricao;

            if (fase != null)
            {
                Fase = fase.Descricao;
            }

            // Authors are ordered by Ordem and joined with ", ", each one using the nickname when
            // UsarApelido is set, so two authors give e.g. "A, B".
            Autoria = String.Join(", ", materia.Autores.OrderBy(ob => ob.Ordem).Select(s => s.UsarApelido ? s.Autor.Apelido : s.Autor.Nome));
        }
    }
}
