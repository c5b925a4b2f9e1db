/*
 * Builds the sessao XML element in one of two shapes. From a SessaoDocumentoModel it takes
 * identity and time from the linked Sessao, nests the session document itself, and groups the
 * document's agenda links into phases, each turned into a FaseTransfer with the shared parametros.
 * From a SessaoModel it fills the vote and attendance lists instead and leaves Documento and Fases
 * null. Lists left null are omitted from the serialized XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable]
    [XmlRoot("sessao")]
    public class SessaoTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("tipo")]
        public TipoTransfer Tipo { get; set; }

        [XmlElement("numero")]
        public int Numero { get; set; }

        [XmlElement("ano")]
        public int Ano { get; set; }

        [XmlElement("data", DataType = "date")]
        public DateTime Data { get; set; }

        /// <summary>
        /// Hora, HoraInicial and HoraFinal are serialized as xs:time, so only the time-of-day part
        /// of each DateTime is written.
        /// </summary>
        [XmlElement("hora", DataType = "time")]
        public DateTime Hora { get; set; }

        [XmlElement("horaInicial", DataType = "time")]
        public DateTime HoraInicial { get; set; }

        [XmlElement("horaFinal", DataType = "time")]
        public DateTime HoraFinal { get; set; }

        [XmlElement("sessao-documento")]
        public SessaoDocumentoTransfer Documento { get; set; }
        
        [XmlArray("fases")]
        [XmlArrayItem("fase")]
        public List<FaseTransfer> Fases { get; set; }

        [XmlArray("votacoes")]
        [XmlArrayItem("votacao")]
        public List<VotacaoTransfer> Votacoes { get; set; }

        [XmlArray("frequencias")]
        [XmlArrayItem("lista-frequencia")]
        public List<ListaFrequenciaTransfer> Frequencias { get; set; }

        [XmlArray("oradores")]
        [XmlArrayItem("lista-frequencia")]
        public List<ListaOradoresTransfer> Oradores { get; set; }

        public SessaoTransfer()
        {
        }

        public SessaoTransfer(SessaoDocumentoModel sessaoDocumento)
            : this(new Dictionary<string, object>(), sessaoDocumento)
        {
        }

        public SessaoTransfer(Dictionary<string, object> parametros, SessaoDocumentoModel sessaoDocumento)
        {
            Id = sessaoDocumento.Sessao.Id;

            Tipo = new TipoTransfer(sessaoDocumento.Sessao.Tipo);

            Documento = new SessaoDocumentoTransfer(sessaoDocumento);

            Numero = sessaoDocumento.Sessao.Numero;
            Ano = sessaoDocumento.Sessao.Ano;
            Data = sessaoDocumento.Sessao.Data;
            Hora = sessaoDocumento.Sessao.Hora;

            // The links are sorted by Ordem before ChunkBy groups them by Fase, with
            // EntidadeComparer<TipoModel> supplied as the rule for which phases are equal. Each
            // group's Key and its links are then handed to FaseTransfer together with parametros.
            Fases = (from s in sessaoDocumento.Documentos.OrderBy(ob => ob.Ordem).ChunkBy(gb => gb.Fase, new EntidadeComparer<TipoModel>())
                     select new FaseTransfer(parametros, s.Key, s.ToList())).ToList();
        }

        public SessaoTransfer(SessaoModel sessao)
        {
            Id = sessao.Id;
            Tipo = new TipoTransfer(sessao.Tipo);
            Numero = sessao.Numero;
            Ano = sessao.Ano;
            Data = sessao.Data;
            Hora = sessao.Hora;
            // Each vote and each attendance list of the session maps one-to-one, in the session's
            // own order.
            Votacoes = (from s in sessao.Votacoes
                        select new VotacaoTransfer(s)).ToList();
            Frequencias = (from s in sessao.Frequencias
                           select new ListaFrequenciaTransfer(s)).ToList();
        }
    }
}
