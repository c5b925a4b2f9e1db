/*
 * Turns one protocol document into a grid row of read-only text: process number and year, date,
 * authorship, subject, boxes and classification. Most columns are computed from Dados on every
 * read. The document description is the exception: it is copied once, when the row is built.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Collections.Generic;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de documentos do protocolo.
    /// </summary>
    public class ProcessoViewModel
    {
        public DocumentoModel Dados;

        public ProcessoViewModel(DocumentoModel documento)
        {
            Dados = documento;
            // The description is copied into an auto-property at construction. Later changes to it
            // in Dados do not show in this column until Documento is set again.
            Documento = Dados.DescricaoCompleta;
        }

        /// <summary>
        /// Pads the number to five digits and appends the complement. For example, 42 with
        /// complement "A" gives "00042A". With no number the cell is empty.
        /// </summary>
        [System.ComponentModel.DisplayName("Número")]
        public string NumeroProcesso
        {
            get
            {
                return (
                    (!Dados.Processo.Numero.HasValue) ?
                    (string.Empty) :
                    (Dados.Processo.Numero.Value.ToString("00000") + Dados.Processo.Complemento)
                );
            }
        }

        /// <summary>
        /// Ano de tramitação.
        /// </summary>
        [System.ComponentModel.DisplayName("Ano")]
        public int AnoProcesso
        {
            // A missing year reads as 0.
            get { return (Dados.Processo.Ano.GetValueOrDefault()); }
        }

        public string Documento { get; set; }

        public DateTime Data
        {
            get { return (Dados.Data); }
        }

        public string ProcessoProtocolo
        {
            // Passes Environment.NewLine as the argument to ProcessoProtocolo.
            get { return (Dados.ProcessoProtocolo(Environment.NewLine)); }
        }

        public string Autoria
        {
            get { return (Dados.Autoria("{0}")); }
        }

        public string Assunto
        {
            get { return (Dados.Assunto); }
        }

        public string Caixa
        {
            get { return (Dados.CaixasDescricao()); }
        }

        [System.ComponentModel.DisplayName("Classificação")]
        public string Classificacao
        {
            get
            {
                // The cell is empty when the document has no classification plan.
                return (
                    Dados.TemPlanoClassificacao() ?
                    (Dados.PlanoClassificacao.Identificacao()) :
                    (string.Empty)
                );
            }
        }
    }
}
