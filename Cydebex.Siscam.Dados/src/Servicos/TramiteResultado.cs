/*
 * Holds one possible routing step: a result, a recipient and an objective, plus an optional
 * deadline rule. It can build the step's deadline text, compute its due date and create the
 * routing entry that follows a given one. Equality and hashing use only the result, recipient and
 * objective. Because of that, hash sets built from the rules treat two steps that differ only in
 * deadline as one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class TramiteResultado
    {
        /// <summary>
        /// Only DiasUteis and DiasCorridos have texts; any other counting type makes DescricaoPrazo
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<TipoPrazoContagem, string> TiposSingular = new Dictionary<TipoPrazoContagem, string>
                            {
                                {TipoPrazoContagem.DiasUteis, "dia útil"},
                                {TipoPrazoContagem.DiasCorridos, "dia corrido"}
                            };

        private static readonly Dictionary<TipoPrazoContagem, string> TiposPlural = new Dictionary<TipoPrazoContagem, string>
                            {
                                {TipoPrazoContagem.DiasUteis, "dias úteis"},
                                {TipoPrazoContagem.DiasCorridos, "dias corridos"}
                            };

        private readonly SubTipoPorAutorModel _resultado;
        private readonly AutorModel _destinatario;
        private readonly TipoPorAutorModel _objetivo;

        public SubTipoPorAutorModel Resultado { get { return _resultado; } }
        public AutorModel Destinatario { get { return _destinatario; } }
        public TipoPorAutorModel Objetivo { get { return _objetivo; } }
        /// <summary>
        /// Caches the text built by DescricaoPrazo; it is filled on first call and reused after
        /// that.
        /// </summary>
        private string _prazo;

        public TramitacaoRegraModel.RegraModel.PrazoModel Prazo { get; set; }

        public TramiteResultado(SubTipoPorAutorModel resultado, TramitacaoRegraModel tramitacaoRegra)
        {
            _resultado = resultado;
            _objetivo = tramitacaoRegra.Regra.Objetivo;
            _destinatario = tramitacaoRegra.Regra.Destinatario;
            Prazo = tramitacaoRegra.Regra.Prazo;
        }

        public TramiteResultado(SubTipoPorAutorModel resultado, AutorModel destinatario, TipoPorAutorModel objetivo)
        {
            _objetivo = objetivo;
            _destinatario = destinatario;
            _resultado = resultado;
        }

        public TramiteResultado(SubTipoPorAutorModel resultado, AutorModel destinatario, TipoPorAutorModel objetivo, TramitacaoRegraModel.RegraModel.PrazoModel prazo) : this(resultado, destinatario, objetivo)
        {
            Prazo = prazo;
        }

        /// <summary>
        /// Prazo is left out, so steps from different rules with equal triples compare equal.
        /// </summary>
        protected bool Equals(TramiteResultado other)
        {
            return Equals(_resultado, other._resultado) && Equals(_destinatario, other._destinatario) && Equals(_objetivo, other._objetivo);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance.
            return obj.GetType() == GetType() && Equals((TramiteResultado) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same three fields as Equals with the usual multiply-by-397 and XOR
                // pattern; unchecked lets the multiplications wrap on overflow instead of
                // throwing.
                int hashCode = (_resultado != null ? _resultado.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_destinatario != null ? _destinatario.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_objetivo != null ? _objetivo.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override string ToString()
        { return string.Format("{0} - {1} - {2}", _destinatario, _objetivo, _resultado); }

        public bool TemPrazo()
        { return Prazo != null && Prazo.Dias.HasValue; }

        /// <summary>
        /// Prazo must be set, so check TemPrazo first; the date arithmetic is delegated to the
        /// deadline model.
        /// </summary>
        public DateTime CalcularPrazo(DateTime dataEnvio, IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos)
        { return Prazo.Calcular(dataEnvio, feriados, recessos); }

        public string DescricaoPrazo()
        {
            // No deadline or no day count gives an empty text, and nothing is cached.
            if (Prazo == null || !Prazo.Dias.HasValue)
                            return string.Empty;
            if (!string.IsNullOrEmpty(_prazo))
                return _prazo;
            // Example: Dias 10, DiasCorridos, SaoVariosDias true, both include flags set gives "10
            // dias corridos, incluindo feriados e recessos". Dias 1 in working days with
            // SaoVariosDias false gives "1 dia útil".
            var tipos = Prazo.SaoVariosDias() ? TiposPlural : TiposSingular;
            // The text is built once; changes to Prazo after the first non-empty result are not
            // reflected.
            _prazo = string.Format("{0} {1}", Prazo.Dias, tipos[Prazo.TipoContagem]);
            if (Prazo.IncluirRecessosOuFeriados())
            {
                var visibilidades = new List<string>();
                if (Prazo.IncluirFeriados)
                    visibilidades.Add("feriados");
                if (Prazo.IncluirRecessos)
                    visibilidades.Add("recessos");
                _prazo += ", incluindo " + string.Join(" e ", visibilidades);
            }
            return _prazo;
        }
        /// <summary>
        /// The new entry follows tramitacao: it links to it as parent, copies its document and uses
        /// its recipient as the new sender. Recipient and objective come from this step. Objetivo
        /// must not be null. A FluxoModel parent produces a FluxoModel marked as sent, with the
        /// current time of day on SqlDateTime's minimum date.
        /// </summary>
        public TramitacaoModel CriarTramite(TramitacaoModel tramitacao, DateTime dataEnvio, DateTime? dataPrazo, string complemento)
        {
            if (tramitacao is FluxoModel)
            {
                return new FluxoModel
                           {
                               Status = StatusFluxo.Enviado,
                               HoraEnvio = SqlDateTime.MinValue.Value + DateTime.Now.TimeOfDay,
                               VinculoPai = tramitacao,
                               Documento = tramitacao.Documento,
                               DataEnvio = dataEnvio,
                               DataPrazo = dataPrazo,
                               Complemento = complemento,
                               Remetente = tramitacao.Destinatario,
                               Destinatario = Destinatario,
                               Objetivo = Objetivo.Tipo
                           };
            }
            return new TramitacaoModel
                       {
                           VinculoPai = tramitacao,
                           Documento = tramitacao.Documento,
                           DataEnvio = dataEnvio,
                           DataPrazo = dataPrazo,
                           Complemento = complemento,
                           Remetente = tramitacao.Destinatario,
                           Destinatario = Destinatario,
                           Objetivo = Objetivo.Tipo
                       };
        }
    }
}
