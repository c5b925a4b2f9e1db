/*
 * Reports a voting: phase, type, date, the voted item, result, partial tallies and each member's
 * vote. The constructor maps the vote model field by field and builds one vote entry for each
 * recorded vote.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable, XmlRoot("votacao")]
    public class VotacaoTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("fase")]
        public TipoTransfer Fase { get; set; }

        [XmlElement("tipo")]
        public TipoTransfer Tipo { get; set; }

        /// <summary>
        /// The date data type writes only the year-month-day part and drops the time.
        /// </summary>
        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        [XmlElement("materia")]
        public MateriaTransfer Materia { get; set; }

        [XmlElement("resultado")]
        public TipoTransfer Resultado { get; set; }

        [XmlElement("parciais")]
        public VotoParcialTransfer Parciais { get; set; }

        [XmlArray("votos"), XmlArrayItem("voto")]
        public List<VotoTransfer> Votos { get; set; }

        public VotacaoTransfer() { }

        public VotacaoTransfer(VotacaoModel votacao)
        {
            Id = votacao.Id;
            Fase = new TipoTransfer(votacao.Fase);
            Tipo = new TipoTransfer(votacao.Tipo);
            Data = votacao.Data;
            Materia = new MateriaTransfer(votacao.Documento);
            Resultado = new TipoTransfer(votacao.Resultado);
            Parciais = new VotoParcialTransfer
            {
                Favor = votacao.Favor ?? 0,
                Contra = votacao.Contra ?? 0,
                Branco = votacao.Branco ?? 0,
                Ausente = votacao.Ausente ?? 0,
                Abstencao = votacao.Abstencao ?? 0
            };
            // Vote entries keep the order of the model's Votos collection.
            Votos = votacao.Votos.Select(s => new VotoTransfer(s)).ToList();
        }
    }
}
