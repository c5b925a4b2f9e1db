/*
 * Records one amendment to a contract, tied to the contract and to the supporting document, with
 * its effective date, type, optional total value and validity period. The display methods format
 * dates and currency for screens and reports. Clonar attaches a copy of the amendment to another
 * contract.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>Classe persistente do banco de dados</summary>
    [Serializable]
    [Description("Contrato - Alterações")]
    public class ContratoAlteracaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        /// <summary>Código do contrato com o qual se relaciona a alteração ou licitacao. Chave do contrato. Obrigatória</summary>
        public virtual ContratoModel Contrato { get; set; }
        /// <summary>Código do Protocolo/Documento relacionado com a alteração.</summary>
        public virtual DocumentoModel Documento { get; set; }
        /// <summary>Resumo da Alteração, no tópico OBJETIVO do sistema WEB</summary>
        public virtual String Resumo { get; set; }
        /// <summary>Data na qual a alteração entrou em vigor</summary>
        public virtual DateTime DataAlteracao { get; set; }
        /// <summary>Tipo da alteração: F = Fim de Vigência, I = Início Vigência, R = Reajuste, P = Reajuste de Preço, L = Acréscimo % , * = Outros Acréscimos, - = Outros Decréscimos.(Código do Tipo). Chave do Tipo. Obrigatórios</summary>
        public virtual TipoModel TipoAlteracao { get; set; }
        /// <summary>Orçamento Base (somente do Contrato) - Valores Anteriores do Contrato. Se este campo for informado será considerado para totalizar valor do Contrato. </summary>
        public virtual Double? ValorTotal { get; set; }
        /// <summary>Data inicial de vigência.</summary>
        public virtual DateTime DataVigenciaInicial { get; set; }
        /// <summary>Data final de vigência.</summary>
        public virtual DateTime DataVigenciaFinal { get; set; }

        /// <summary>
        /// Left out of XML serialization and auditing, yet Clonar still carries it over.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public virtual String Vigencia()
        {
            // Prints both dates as day/month/year joined by 'à'; an unset DateTime shows as
            // 01/01/0001.
            return String.Format("{0:dd/MM/yyyy} à {1:dd/MM/yyyy}", DataVigenciaInicial, DataVigenciaFinal);
        }

        public virtual Boolean TemValorTotal()
        {
            return ValorTotal.HasValue;
        }

        public virtual String ValorTotalDescricao()
        {
            // Reading Value while ValorTotal is null throws InvalidOperationException, which
            // TemValorTotal lets callers avoid; 'C' formats with the current culture's currency
            // symbol and decimals.
            return ValorTotal.Value.ToString("C");
        }

        public virtual Boolean TemResumo()
        {
            return !String.IsNullOrEmpty(Resumo);
        }

        public override string ToString()
        {
            // Needs both Contrato and Documento set; either one null makes this throw.
            return Contrato.DescricaoCompleta + " - " + "Alteração: " + Documento.DescricaoCompleta;
        }

        public virtual ContratoAlteracaoModel Clonar(ContratoModel contrato)
        {
            // Id and Versao stay at their defaults, so the copy is a new record; Documento and
            // TipoAlteracao are shared references, not duplicated.
            return new ContratoAlteracaoModel
                       {
                           Contrato = contrato,
                           Acao = Acao,
                           ValorTotal = ValorTotal,
                           DataAlteracao = DataAlteracao,
                           DataVigenciaFinal = DataVigenciaFinal,
                           DataVigenciaInicial = DataVigenciaInicial,
                           Documento = Documento,
                           Resumo = Resumo,
                           TipoAlteracao = TipoAlteracao
                       };
        }
    }
}
