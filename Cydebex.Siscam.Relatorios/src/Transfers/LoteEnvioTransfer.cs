/*
 * Builds one report row for each document movement, combining the dispatch document
 * (DocumentoVinculado), the attached document (Documento) and the batch details stored on the
 * dispatch document's additional number fields. Listar maps already loaded TramitacaoModel objects
 * and runs no query. Unlike the other report rows, an empty input here gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class LoteEnvioTransfer
    {
        [DataMember(Order = 0)]
        public string TipoDocumentoEnvio { get; set; }

        [DataMember(Order = 1)]
        public string TiposDocumentoEnvio { get; set; }

        [DataMember(Order = 2)]
        public string DocumentoEnvioDescricao { get; set; }

        [DataMember(Order = 3)]
        public int DocumentoEnvioNumero { get; set; }

        [DataMember(Order = 4)]
        public char DocumentoEnvioComplemento { get; set; }

        [DataMember(Order = 5)]
        public int DocumentoEnvioAno { get; set; }

        [DataMember(Order = 6)]
        public string DocumentoEnvioNumeracao { get; set; }

        [DataMember(Order = 7)]
        public string TipoDocumentoAnexo { get; set; }

        [DataMember(Order = 8)]
        public string TiposDocumentoAnexo { get; set; }

        [DataMember(Order = 9)]
        public string DocumentoAnexoDescricao { get; set; }

        [DataMember(Order = 10)]
        public int DocumentoAnexoNumero { get; set; }

        [DataMember(Order = 11)]
        public char DocumentoAnexoComplemento { get; set; }

        [DataMember(Order = 12)]
        public int DocumentoAnexoAno { get; set; }

        [DataMember(Order = 13)]
        public string DocumentoAnexoNumeracao { get; set; }

        [DataMember(Order = 14)]
        public int LoteNumero { get; set; }

        [DataMember(Order = 15)]
        public int LoteAno { get; set; }

        [DataMember(Order = 14)]
        public string LoteNumeracao { get; set; }

        [DataMember(Order = 15)]
        public DateTime LoteData { get; set; }

        [IgnoreDataMember]
        public bool TemLoteData { get { return LoteData > new DateTime(1900, 1, 1); } }

        /// <summary>
        /// Documento, DocumentoVinculado and both of their TipoDocumento values must be present, or
        /// a NullReferenceException is thrown. A null Complemento becomes '\0', so the char
        /// property always has a value.
        /// </summary>
        public LoteEnvioTransfer(TramitacaoModel tramitacao)
        {
            DocumentoModel docAnexo = tramitacao.Documento;
            DocumentoModel docEnvio = tramitacao.DocumentoVinculado;

            TipoDocumentoEnvio = docEnvio.TipoDocumento.Descricao;
            TiposDocumentoEnvio = docEnvio.TipoDocumento.Descricoes;
            DocumentoEnvioDescricao = docEnvio.DescricaoCompleta;
            DocumentoEnvioNumero = docEnvio.Numero;
            DocumentoEnvioComplemento = docEnvio.Complemento ?? '\0';
            DocumentoEnvioAno = docEnvio.Ano;
            // Both numberings are built with the same argument, 5, so dispatch and attachment
            // numbers have the same format.
            DocumentoEnvioNumeracao = docEnvio.NumeracaoCompleta(5);

            TipoDocumentoAnexo = docAnexo.TipoDocumento.Descricao;
            TiposDocumentoAnexo = docAnexo.TipoDocumento.Descricoes;
            DocumentoAnexoDescricao = docAnexo.DescricaoCompleta;
            DocumentoAnexoNumero = docAnexo.Numero;
            DocumentoAnexoComplemento = docAnexo.Complemento ?? '\0';
            DocumentoAnexoAno = docAnexo.Ano;
            DocumentoAnexoNumeracao = docAnexo.NumeracaoCompleta(5);

            // The batch number and year come from the dispatch document, and null becomes 0. A
            // dispatch with no additional number gives LoteNumero 0 and LoteAno 0.
            LoteNumero = docEnvio.NumeroAdicional ?? 0;
            LoteAno = docEnvio.AnoAdicional ?? 0;
            LoteNumeracao = docEnvio.NumeroAdicionalDescricaoSimples;
            // A missing DataAdicional becomes 1900-01-01 instead of staying null.
            LoteData = docEnvio.DataAdicional ?? new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// Builds the list right away with ToList, so every constructor runs before this method
        /// returns, and any missing reference throws here, not later.
        /// </summary>
        public static IList<LoteEnvioTransfer> Listar(IEnumerable<TramitacaoModel> tramitacoes)
        {
            return tramitacoes.Select(s => new LoteEnvioTransfer(s)).ToList();
        }
    }
}
