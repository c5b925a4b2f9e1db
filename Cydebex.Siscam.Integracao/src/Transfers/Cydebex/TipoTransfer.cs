/*
 * Reduces each kind of type record to an id attribute and a descricao element, with one
 * constructor per model type so that every source maps to the same shape.
 */
using System;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Cydebex
{
    [Serializable]
    [XmlRoot("tipo")]
    public class TipoTransfer
    {
        [XmlAttribute("id")]
        public long Id { get; set; }

        [XmlElement("descricao")]
        public String Descricao { get; set; }

        public TipoTransfer()
        {
        }
        
        public TipoTransfer(TipoModel tipo)
        {
            Id = tipo.Id;
            Descricao = tipo.Descricao;
        }

        public TipoTransfer(TipoBaseModel tipo)
        {
            Id = tipo.Id;
            Descricao = tipo.Descricao;
        }

        public TipoTransfer(TipoComposicaoSessaoModel tipo)
        {
            // A missing composition is exported as id 0 with the description "Padrão". A
            // composition whose description is null keeps its id but also gets "Padrão".
            Id = tipo != null ? tipo.Id : 0;
            Descricao = (tipo != null ? tipo.Descricao : null) ?? "Padrão";
        }

        public bool TemDescricao()
        {
            return !String.IsNullOrEmpty(Descricao);
        }
    }
}
