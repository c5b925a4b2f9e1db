/*
 * Turns a travel request into text fields for document templates, on top of the document fields
 * its base class fills. There are two constructors. The first takes the request alone and hands it
 * to the base. The second builds the base from a separate document record and also fills the
 * porExtenso and extended date variants that the first leaves null. Both format dates, times and
 * the expense total the same way, then copy the base's authorship text into Solicitantes.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class SolicitacaoViagemModel : DocumentoModel
    {
        /// <summary>
        /// Fills only the plain and default written-out dates. DataSaidaNumeroExtenso,
        /// DataSaidaExtensoEx, DataSaidaNumeroExtensoEx and the matching return fields stay null
        /// with this constructor.
        /// </summary>
        public SolicitacaoViagemModel(Dados.Models.SolicitacaoViagemModel solViagem) : base(solViagem)
        {
            CidadeDestino = solViagem.CidadeDestino;
            UfDestino = solViagem.UfDestino;
            LocalDestino = solViagem.LocalDestino;
            Veiculo = solViagem.Veiculo;
            // Motorista must be set, or this line throws a NullReferenceException.
            // MotoristaUsarApelido chooses the nickname over the full name.
            Motorista = solViagem.MotoristaUsarApelido ? solViagem.Motorista.Apelido : solViagem.Motorista.Nome;
            DataSaida = solViagem.DataSaida.ToString("dd/MM/yyyy");
            DataSaidaExtenso = solViagem.DataSaida.ToExtenso();
            HoraSaida = solViagem.HoraSaida.ToString("HH:mm");

            // Return date and time are optional, and their text fields stay null when they are
            // absent.
            if (solViagem.DataRetorno != null)
            {
                DataRetorno = solViagem.DataRetorno.Value.ToString("dd/MM/yyyy");
                DataRetornoExtenso = solViagem.DataRetorno.Value.ToExtenso();
            }

            if (solViagem.HoraRetorno != null)
            {
                HoraRetorno = solViagem.HoraRetorno.Value.ToString("HH:mm");
            }

            // The total is shown twice: currency-formatted under the current culture, and in words
            // built from the whole part plus any cents. For 12.50 the whole part 12 gets " reais".
            // The remainder 0.50 becomes 50 cents, adding " e ", the words for 50 and " centavos".
            // The plural suffix is used only above one, so 1 gives " real" and one cent gives "
            // centavo".
            if (solViagem.TotalDespesas != null)
            {
                var value = solViagem.TotalDespesas.Value;
                TotalDespesas = value.ToString("C");
                var inteiro = (int) Math.Truncate(value);
                TotalDespesasExtenso = inteiro.ToExtenso() + (inteiro > 1 ? " reais" : " real");
                var centavos = value - inteiro;
                if (centavos > 0)
                {
                    // Rounding after scaling turns the fractional remainder into whole cents
                    // before the cast, for example 0.3 into 30.
                    var cents = (int) Math.Round(centavos * 100);
                    TotalDespesasExtenso += " e " + cents.ToExtenso() + (cents > 1 ? " centavos" : " centavo");
                }
            }

            // Autoria was filled by the base constructor, so Solicitantes repeats the authorship
            // text of the object passed to base.
            Solicitantes = Autoria;
        }

        /// <summary>
        /// Use this when the document record and the travel request are separate objects. Base
        /// fields come from documento and travel fields from solViagem, and every date variant is
        /// filled.
        /// </summary>
        public SolicitacaoViagemModel(Dados.Models.DocumentoModel documento,
            Dados.Models.SolicitacaoViagemModel solViagem) : base(documento)
        {
            CidadeDestino = solViagem.CidadeDestino;
            UfDestino = solViagem.UfDestino;
            LocalDestino = solViagem.LocalDestino;
            Veiculo = solViagem.Veiculo;
            Motorista = solViagem.MotoristaUsarApelido ? solViagem.Motorista.Apelido : solViagem.Motorista.Nome;
            DataSaida = solViagem.DataSaida.ToString("dd/MM/yyyy");
            DataSaidaExtenso = solViagem.DataSaida.ToExtenso();
            DataSaidaNumeroExtenso = solViagem.DataSaida.ToExtenso(porExtenso: true);
            DataSaidaExtensoEx = solViagem.DataSaida.ToExtenso(true);
            DataSaidaNumeroExtensoEx = solViagem.DataSaida.ToExtenso(true, true);
            HoraSaida = solViagem.HoraSaida.ToString("HH:mm");

            if (solViagem.DataRetorno != null)
            {
                DataRetorno = solViagem.DataRetorno.Value.ToString("dd/MM/yyyy");
                DataRetornoExtenso = solViagem.DataRetorno.Value.ToExtenso();
                DataRetornoNumeroExtenso = solViagem.DataRetorno.Value.ToExtenso(porExtenso: true);
                DataRetornoExtensoEx = solViagem.DataRetorno.Value.ToExtenso(true);
                DataRetornoNumeroExtensoEx = solViagem.DataRetorno.Value.ToExtenso(true, true);
            }

            if (solViagem.HoraRetorno != null)
            {
                HoraRetorno = solViagem.HoraRetorno.Value.ToString("HH:mm");
            }

            // Same conversion as in the other constructor: the whole part and the cents are
            // written out separately and joined with " e ".
            if (solViagem.TotalDespesas != null)
            {
                var value = solViagem.TotalDespesas.Value;
                TotalDespesas = value.ToString("C");
                var inteiro = (int) Math.Truncate(value);
                TotalDespesasExtenso = inteiro.ToExtenso() + (inteiro > 1 ? " reais" : " real");
                var centavos = value - inteiro;
                if (centavos > 0)
                {
                    var cents = (int) Math.Round(centavos * 100);
                    TotalDespesasExtenso += " e " + cents.ToExtenso() + (cents > 1 ? " centavos" : " centavo");
                }
            }

            Solicitantes = Autoria;
        }

        public string CidadeDestino { get; set; }
        public string UfDestino { get; set; }
        public string LocalDestino { get; set; }
        public string Veiculo { get; set; }
        public string Motorista { get; set; }
        public string DataSaida { get; set; }
        public string DataSaidaExtenso { get; set; }
        public string DataSaidaNumeroExtenso { get; set; }
        public string DataSaidaExtensoEx { get; set; }
        public string DataSaidaNumeroExtensoEx { get; set; }
        public string HoraSaida { get; set; }
        public string DataRetorno { get; set; }
        public string DataRetornoExtenso { get; set; }
        public string DataRetornoNumeroExtenso { get; set; }
        public string DataRetornoExtensoEx { get; set; }
        public string DataRetornoNumeroExtensoEx { get; set; }
        public string HoraRetorno { get; set; }
        public string TotalDespesas { get; set; }
        public string TotalDespesasExtenso { get; set; }
        public string Solicitantes { get; set; }
    }
}
