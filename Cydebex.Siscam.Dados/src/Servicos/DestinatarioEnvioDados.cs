/*
 * Carries the data of one forwarding step: recipient, purpose, send date, optional deadline and a
 * free-text complement. It is built either from separate values or from an existing
 * TramitacaoModel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class DestinatarioEnvioDados
    {
        /// <summary>
        /// 7.2.5. Nome do interlocutor de envio
        /// </summary>
        public AutorModel Destinatario { get; set; }

        /// <summary>
        /// 7.2.6. Objetivo da tramitação
        /// </summary>
        public TipoModel Objetivo { get; set; }

        /// <summary>
        /// 7.2.7. Data de envio
        /// </summary>
        public DateTime DataEnvio { get; set; }

        /// <summary>
        /// 7.5.4. Data Prazo
        /// </summary>
        public DateTime? DataPrazo { get; set; }

        /// <summary>
        /// 7.2.8.Complemento
        /// </summary>
        public string Complemento { get; set; }

        public DestinatarioEnvioDados(AutorModel destinatario, TipoModel objetivo, DateTime dataEnvio,
            DateTime? dataPrazo, string complemento)
        {
            Destinatario = destinatario;
            Objetivo = objetivo;
            DataEnvio = dataEnvio;
            DataPrazo = dataPrazo;
            Complemento = complemento;
        }

        /// <summary>
        /// Takes the recipient, purpose, dates and complement from an existing tramitacao; passing
        /// a null tramitacao throws NullReferenceException here.
        /// </summary>
        public DestinatarioEnvioDados(TramitacaoModel tramitacao)
            : this(tramitacao.Destinatario, tramitacao.Objetivo, tramitacao.DataEnvio, tramitacao.DataPrazo, tramitacao.Complemento)
        {
        }
    }
}
