/*
 * Describes a routing rule. For a given objective, optionally narrowed by a result and a document
 * type, the nested RegraModel names the recipient (or only the recipient type), the next objective
 * and a deadline. PrazoModel holds the deadline as a day count plus two switches that decide
 * whether holiday dates and recess intervals are passed to the date calculation. The ...ComoLista
 * methods wrap single references in lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Regras de Tramitação")]
    public class TramitacaoRegraModel : IEntidade, ISincronizavel, IAuditoria
    {
        private RegraModel _regra;
        private SubTipoPorAutorModel _resultado;
        private TipoPorAutorModel _objetivo;
        private Int32 _ordem;
        private TipoDocumentoModel _tipoDocumento;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; }
        }

        public virtual TipoPorAutorModel Objetivo
        {
            get { return _objetivo; }
            set { _objetivo = value; }
        }

        public virtual SubTipoPorAutorModel Resultado
        {
            get { return _resultado; }
            set { _resultado = value; }
        }

        public virtual RegraModel Regra
        {
            get { return _regra; }
            set { _regra = value; }
        }

        public virtual Int32 Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }

        public TramitacaoRegraModel() { }
        
        /// <summary>
        /// Leaves Resultado and TipoDocumento null, so TemResultado and TemTipoDocumento report
        /// false.
        /// </summary>
        public TramitacaoRegraModel(TipoPorAutorModel objetivo, RegraModel regra)
        {
            _objetivo = objetivo;
            _regra = regra;
        }

        /// <summary>
        /// Chains to the two-argument constructor, then adds the result.
        /// </summary>
        public TramitacaoRegraModel(TipoPorAutorModel objetivo, SubTipoPorAutorModel resultado, RegraModel regra)
            : this(objetivo, regra)
        {
            _resultado = resultado;
        }

        public virtual Boolean TemResultado()
        {
            return Resultado != null;
        }

        public virtual IList<SubTipoPorAutorModel> ResultadoComoLista()
        {
            // Always a one-element list; its element is null when TemResultado is false.
            return new List<SubTipoPorAutorModel> { Resultado };
        }

        public virtual Boolean TemTipoDocumento()
        {
            return TipoDocumento != null;
        }

        [Serializable]
        public class RegraModel
        {
            private AutorModel _regraDestinatario;
            private TipoPorAutorModel _regraObjetivo;
            private PrazoModel _prazo;

            /// <summary>
            /// Set on its own when a rule targets any author of a type; taken from the author when
            /// a specific recipient is given, so the two agree.
            /// </summary>
            public TipoAutor TipoDestinatario { get; set; }

            public virtual AutorModel Destinatario
            {
                get { return _regraDestinatario; }
                set { _regraDestinatario = value; }
            }

            public virtual TipoPorAutorModel Objetivo
            {
                get { return _regraObjetivo; }
                set { _regraObjetivo = value; }
            }

            public RegraModel() { }

            public RegraModel(TipoAutor tipoAutor, TipoPorAutorModel objetivo)
            {
                TipoDestinatario = tipoAutor;
                _regraObjetivo = objetivo;
            }

            public RegraModel(AutorModel destinatario, TipoPorAutorModel objetivo)
            {
                TipoDestinatario = destinatario.TipoAutor;
                _regraDestinatario = destinatario;
                _regraObjetivo = objetivo;
            }

            public override string ToString()
            {
                return string.Format("{0} - {1} - {2} - {3}", _regraDestinatario, _regraObjetivo, TipoDestinatario, _prazo != null ? _prazo.Dias : null);
            }

            public virtual Boolean TemDestinatario()
            {
                return Destinatario != null;
            }

            public virtual Boolean TemObjetivo()
            {
                return Objetivo != null;
            }

            public virtual PrazoModel Prazo
            {
                // Created on first read, so a rule without a stored deadline gets one with no days
                // and both switches off.
                get { return _prazo ?? (_prazo = new PrazoModel()); }
                set { _prazo = value; }
            }

            public virtual IList<AutorModel> DestinatarioComoLista()
            {
                // Same one-element shape as ResultadoComoLista, even when Destinatario is null;
                // ObjetivoComoLista works the same way.
                return new List<AutorModel> { Destinatario };
            }

            public virtual IList<TipoPorAutorModel> ObjetivoComoLista()
            {
                return new List<TipoPorAutorModel> { Objetivo };
            }

            [Serializable]
            public class PrazoModel
            {
                public virtual TipoPrazoContagem TipoContagem { get; set; }

                public virtual Int32? Dias { get; set; }

                public virtual Boolean IncluirFeriados { get; set; }

                public virtual Boolean IncluirRecessos { get; set; }

                public virtual Boolean SaoVariosDias()
                {
                    // Null, 0 and 1 all give false; 2 or more gives true.
                    return Dias.HasValue && Dias > 1;
                }

                public virtual Boolean IncluirRecessosOuFeriados()
                {
                    return IncluirFeriados || IncluirRecessos;
                }

                public virtual DateTime Calcular(DateTime dataEnvio, IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos)
                {
                    // A null Dias counts as zero days. When a switch is off, an empty collection
                    // replaces the given holidays or recesses. With IncluirFeriados on and
                    // IncluirRecessos off, only the holidays are passed; with both off, the
                    // calculation sees neither.
                    return dataEnvio.AddDays(Dias.GetValueOrDefault(), 
                                             IncluirFeriados ? feriados : new List<DateTime>(), 
                                             IncluirRecessos ? recessos : new List<DateTimeInterval>(),
                                             true);
                }
            }
        }
    }
}
