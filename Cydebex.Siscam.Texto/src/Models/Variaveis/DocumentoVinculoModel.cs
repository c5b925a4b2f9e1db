/*
 * Builds template fields for a document linked to a main document. The base class fills the linked
 * document's own fields, and this constructor adds a parallel set prefixed DocumentoPrincipal that
 * describes the main one. It composes the main document's numbering, process and protocol
 * references, dates, descriptive texts and authors. When the main document carries a travel
 * request, it also adds the trip's destination, schedule and expense total in figures and in
 * words. Each optional block leaves its fields null when its source is absent.
 */
using Cydebex.Siscam.Dados;
using System;
using System.Linq;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class DocumentoVinculoModel : DocumentoModel
    {
        /// <summary>
        /// DocumentoPrincipal is the main document, and documento is the linked one passed to the
        /// base. Both must be non-null, and the main one needs a TipoDocumento, since its members
        /// are read without checks.
        /// </summary>
        public DocumentoVinculoModel(
            Dados.Models.DocumentoModel DocumentoPrincipal,
            Dados.Models.DocumentoModel documento)
            : base(documento)
        {
            // The main document's Id is kept as a number, the only property of this class that is
            // not text.
            DocumentoPrincipalId = DocumentoPrincipal.Id;

            DocumentoPrincipalDocumento = DocumentoPrincipal.DescricaoCompleta;
            DocumentoPrincipalTipo = DocumentoPrincipal.TipoDocumento.Descricao;
            DocumentoPrincipalTipos = DocumentoPrincipal.TipoDocumento.Descricoes;
            // A number or year of zero or less becomes an empty string. Any Complemento is
            // appended straight after the number, so number 12 with complement A gives "12A".
            DocumentoPrincipalNumero = DocumentoPrincipal.Numero > 0 ? DocumentoPrincipal.Numero.ToString() : string.Empty;
            if (DocumentoPrincipal.Complemento != null)
                DocumentoPrincipalNumero += DocumentoPrincipal.Complemento.ToString();
            DocumentoPrincipalAno = DocumentoPrincipal.Ano > 0 ? DocumentoPrincipal.Ano.ToString() : string.Empty;
            // Numeracao starts as that number text and gets "/" plus the year unless the type's
            // OmitirAno flag is set, so "12A" turns into "12A/" followed by the year text.
            DocumentoPrincipalNumeracao = DocumentoPrincipalNumero;
            if (DocumentoPrincipal.TipoDocumento.Flags.OmitirAno == false)
                DocumentoPrincipalNumeracao += "/" + DocumentoPrincipalAno;

            // Process fields are filled only when TemProcesso is true. The reference gets "/year"
            // only when the type's process numbering is TipoNumeracao.Anual. Otherwise it is the
            // bare number, so number 8 gives "Processo 8" and "Processo Nº 8".
            if (DocumentoPrincipal.TemProcesso)
            {
                DocumentoPrincipalProcessoAno = DocumentoPrincipal.Processo.Ano.ToString();
                DocumentoPrincipalProcessoNumero = DocumentoPrincipal.Processo.Numero.ToString();
                DocumentoPrincipalProcesso = DocumentoPrincipalProcessoNumero;
                if (DocumentoPrincipal.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao == TipoNumeracao.Anual)
                    DocumentoPrincipalProcesso += "/" + DocumentoPrincipalProcessoAno;
                DocumentoPrincipalProcessoDescricao = "Processo " + DocumentoPrincipalProcesso;
                DocumentoPrincipalProcessoDescricaoEx = "Processo Nº " + DocumentoPrincipalProcesso;
            }

            // Unlike the process reference, the protocol reference always carries the year. Its
            // time is kept both with and without seconds.
            if (DocumentoPrincipal.TemProtocolo)
            {
                DocumentoPrincipalProtocoloAno = DocumentoPrincipal.Protocolo.Ano.ToString();
                DocumentoPrincipalProtocoloNumero = DocumentoPrincipal.Protocolo.Numero.ToString();
                DocumentoPrincipalProtocoloHora = DocumentoPrincipal.Protocolo.Hora.ToString("HH:mm");
                DocumentoPrincipalProtocoloHoraEx = DocumentoPrincipal.Protocolo.Hora.ToString("HH:mm:ss");
                DocumentoPrincipalProtocoloData = DocumentoPrincipal.Protocolo.Data.ToString("dd/MM/yyyy");
                DocumentoPrincipalProtocolo = DocumentoPrincipalProtocoloNumero + "/" + DocumentoPrincipalProtocoloAno;
                DocumentoPrincipalProtocoloDescricao = "Protocolo " + DocumentoPrincipalProtocolo;
                DocumentoPrincipalProtocoloDescricaoEx = "Protocolo Nº " + DocumentoPrincipalProtocolo;
            }

            // A date at or before SqlDateTime.MinValue leaves the three date fields null. Only the
            // default and first-flag written-out forms are produced for the main document, not the
            // porExtenso ones.
            if (DocumentoPrincipal.Data > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                DocumentoPrincipalData = DocumentoPrincipal.Data.ToString("dd/MM/yyyy");
                DocumentoPrincipalDataExtenso = DocumentoPrincipal.Data.ToExtenso();
                DocumentoPrincipalDataExtensoEx = DocumentoPrincipal.Data.ToExtenso(true);
            }

            DocumentoPrincipalAssunto = DocumentoPrincipal.Assunto;

            DocumentoPrincipalObservacoes = DocumentoPrincipal.Observacoes;
            DocumentoPrincipalSubTipo = DocumentoPrincipal.SubTipoDescricao;
            DocumentoPrincipalSituacao = DocumentoPrincipal.SituacaoDescricao;
            DocumentoPrincipalRegime = DocumentoPrincipal.RegimeDescricao;
            DocumentoPrincipalQuorum = DocumentoPrincipal.QuorumDescricao;
            DocumentoPrincipalClassificacao = DocumentoPrincipal.Classificacao;
            // Autoria receives the bare "{0}" pattern. The political name below instead joins
            // every author's Apelido with ", ", and becomes an empty string when Autores is null
            // or empty.
            DocumentoPrincipalAutoria = DocumentoPrincipal.Autoria("{0}");
            DocumentoPrincipalNomePolitico =
                (DocumentoPrincipal.Autores != null && DocumentoPrincipal.Autores.Any()
                ? string.Join(", ", DocumentoPrincipal.Autores.Select(s => s.Autor.Apelido))
                : string.Empty);
            // Travel fields are filled only when the main document has a travel request. The
            // driver text comes from MotoristaDescricao rather than from the nickname choice made
            // in SolicitacaoViagemModel.
            if (DocumentoPrincipal.SolicitacaoViagem != null)
            {
                DocumentoPrincipalCidadeDestino = DocumentoPrincipal.SolicitacaoViagem.CidadeDestino;
                DocumentoPrincipalUfDestino = DocumentoPrincipal.SolicitacaoViagem.UfDestino;
                DocumentoPrincipalLocalDestino = DocumentoPrincipal.SolicitacaoViagem.LocalDestino;
                DocumentoPrincipalVeiculo = DocumentoPrincipal.SolicitacaoViagem.Veiculo;
                DocumentoPrincipalMotorista = DocumentoPrincipal.SolicitacaoViagem.MotoristaDescricao();
                DocumentoPrincipalDataSaidaViagem = DocumentoPrincipal.SolicitacaoViagem.DataSaida.ToString("dd/MM/yyyy");
                // The departure date in words uses the first-flag form, while the return date
                // below uses the default form.
                DocumentoPrincipalDataSaidaViagemExtenso = DocumentoPrincipal.SolicitacaoViagem.DataSaida.ToExtenso(true);
                DocumentoPrincipalHoraSaida = DocumentoPrincipal.SolicitacaoViagem.HoraSaida.ToString("HH:mm");
                // Return date and time are optional, and their fields stay null when they are
                // missing.
                if (DocumentoPrincipal.SolicitacaoViagem.DataRetorno != null)
                {
                    DocumentoPrincipalDataRetorno = DocumentoPrincipal.SolicitacaoViagem.DataRetorno.Value.ToString("dd/MM/yyyy");
                    DocumentoPrincipalDataRetornoExtenso = DocumentoPrincipal.SolicitacaoViagem.DataRetorno.Value.ToExtenso();
                }
                if (DocumentoPrincipal.SolicitacaoViagem.HoraRetorno != null)
                {
                    DocumentoPrincipalHoraRetorno = DocumentoPrincipal.SolicitacaoViagem.HoraRetorno.Value.ToString("HH:mm");
                }
                // Same conversion as SolicitacaoViagemModel. For 1.05 the whole part 1 takes "
                // real", and the remainder becomes 5 cents, written out with " centavos".
                if (DocumentoPrincipal.SolicitacaoViagem.TotalDespesas != null)
                {
                    var value = DocumentoPrincipal.SolicitacaoViagem.TotalDespesas.Value;
                    DocumentoPrincipalTotalDespesas = value.ToString("C");
                    var inteiro = (int)Math.Truncate(value);
                    DocumentoPrincipalTotalDespesasExtenso = inteiro.ToExtenso() + (inteiro > 1 ? " reais" : " real");
                    var centavos = value - inteiro;
                    if (centavos > 0)
                    {
                        var cents = (int)Math.Round(centavos * 100);
                        DocumentoPrincipalTotalDespesasExtenso += " e " + cents.ToExtenso() + (cents > 1 ? " centavos" : " centavo");
                    }
                }
                // The request's Observacoes text is exposed as the justification field.
                DocumentoPrincipalJustificativa = DocumentoPrincipal.SolicitacaoViagem.Observacoes;
                // The requesters come from the travel request's own Autoria with the "{0}"
                // pattern, not from the main document's authorship.
                DocumentoPrincipalSolicitantes = DocumentoPrincipal.SolicitacaoViagem.Autoria("{0}");
            }
        }

        public long DocumentoPrincipalId { get; set; }
        public string DocumentoPrincipalDocumento { get; set; }
        public string DocumentoPrincipalTipo { get; set; }
        public string DocumentoPrincipalTipos { get; set; }
        public string DocumentoPrincipalNumeracao { get; set; }
        public string DocumentoPrincipalNumero { get; set; }
        public string DocumentoPrincipalAno { get; set; }
        public string DocumentoPrincipalProcessoAno { get; set; }
        public string DocumentoPrincipalProcessoNumero { get; set; }
        public string DocumentoPrincipalProcesso { get; set; }
        public string DocumentoPrincipalProcessoDescricao { get; set; }
        public string DocumentoPrincipalProcessoDescricaoEx { get; set; }
        public string DocumentoPrincipalProtocoloAno { get; set; }
        public string DocumentoPrincipalProtocoloNumero { get; set; }
        public string DocumentoPrincipalProtocoloHora { get; set; }
        public string DocumentoPrincipalProtocoloHoraEx { get; set; }
        public string DocumentoPrincipalProtocoloData { get; set; }
        public string DocumentoPrincipalProtocolo { get; set; }
        public string DocumentoPrincipalProtocoloDescricao { get; set; }
        public string DocumentoPrincipalProtocoloDescricaoEx { get; set; }
        public string DocumentoPrincipalData { get; set; }
        public string DocumentoPrincipalDataExtenso { get; set; }
        public string DocumentoPrincipalDataExtensoEx { get; set; }

        public string DocumentoPrincipalAssunto { get; set; }

        public string DocumentoPrincipalObservacoes { get; set; }
        public string DocumentoPrincipalSubTipo { get; set; }
        public string DocumentoPrincipalSituacao { get; set; }
        public string DocumentoPrincipalRegime { get; set; }
        public string DocumentoPrincipalQuorum { get; set; }
        public string DocumentoPrincipalClassificacao { get; set; }
        public string DocumentoPrincipalAutoria { get; set; }
        public string DocumentoPrincipalNomePolitico { get; set; }

        /// <summary>
        /// These travel properties stay null unless the main document carries a travel request.
        /// </summary>
        public string DocumentoPrincipalCidadeDestino { get; set; }
        public string DocumentoPrincipalUfDestino { get; set; }
        public string DocumentoPrincipalLocalDestino { get; set; }
        public string DocumentoPrincipalVeiculo { get; set; }
        public string DocumentoPrincipalMotorista { get; set; }
        public string DocumentoPrincipalDataSaidaViagem { get; set; }
        public string DocumentoPrincipalDataSaidaViagemExtenso { get; set; }
        public string DocumentoPrincipalHoraSaida { get; set; }
        public string DocumentoPrincipalDataRetorno { get; set; }
        public string DocumentoPrincipalDataRetornoExtenso { get; set; }
        public string DocumentoPrincipalHoraRetorno { get; set; }
        public string DocumentoPrincipalTotalDespesas { get; set; }
        public string DocumentoPrincipalTotalDespesasExtenso { get; set; }
        public string DocumentoPrincipalJustificativa { get; set; }
        public string DocumentoPrincipalSolicitantes { get; set; }
    }
}
