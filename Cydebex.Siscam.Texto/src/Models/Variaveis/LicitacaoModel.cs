/*
 * Template variables for a tender: the base DocumentoModel fields plus modality, participants,
 * type, opening date and time, and the estimated value both as currency and in words. Both
 * constructors fill the same fields; the first builds the base from the tender itself, the second
 * from a separate document record.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class LicitacaoModel : DocumentoModel
    {
        public LicitacaoModel(Dados.Models.LicitacaoModel licitacao) : base(licitacao)
        {
            // Runs after the base constructor, so SubTipo and Autoria are already filled and are
            // copied under the tender's names.
            this.Modalidade = this.SubTipo;
            this.Participantes = this.Autoria;

            if (licitacao.LicitacaoTipo != null)
                this.LicitacaoTipo=licitacao.LicitacaoTipo.Descricao;
            this.DataAbertura = licitacao.DataAbertura.ToString("dd/MM/yyyy");
            // Besides the dd/MM/yyyy text, the opening date appears in four extended forms, one
            // per ToExtenso flag combination.
            this.DataAberturaExtenso = licitacao.DataAbertura.ToExtenso();
            this.DataAberturaNumeroExtenso = licitacao.DataAbertura.ToExtenso(false, true);
            this.DataAberturaExtensoEx = licitacao.DataAbertura.ToExtenso(true);
            this.DataAberturaNumeroExtensoEx = licitacao.DataAbertura.ToExtenso(true,true);
            this.HoraAbertura = licitacao.HoraAbertura.ToString("HH:mm");
            if (licitacao.ValorEstimado != null)
            {
                var valorEstimado = (Double)licitacao.ValorEstimado;
                // "C" formats with the current culture's currency symbol and separators.
                ValorEstimado = valorEstimado.ToString("C");
                // Only the whole part is spelled in reais. Both 0 and 1 take the singular " real",
                // since only values above 1 take " reais".
                int valor = (int)Math.Truncate(Math.Round(valorEstimado, 2, MidpointRounding.AwayFromZero));
                ValorEstimadoExtenso = valor.ToExtenso() +
                                       (valor > 1 ? " reais" :
                                           " real");
                if (valorEstimado - valor > 0)
                {
                    // The fraction is rounded to two places and its leading decimal separator
                    // dropped. For 1234.56 this gives ".56", then "56", then 56 centavos, appended
                    // after " e ".
                    var centavosStr =
                        (valorEstimado - valor).ToString(".00").Substring(1);
                    int centavos = int.Parse(centavosStr);
                    // A fraction below half a cent, such as in 10.004, rounds to 0 and adds no
                    // centavos part.
                    if (centavos > 0)
                        ValorEstimadoExtenso += " e " + centavos.ToExtenso() +
                                                (centavos > 1 ? " centavos" :
                                                    " centavo");
                }
            }
        }
        /// <summary>
        /// Same field mapping as the constructor above, but the base fields come from documento
        /// instead of the tender.
        /// </summary>
        public LicitacaoModel(Dados.Models.DocumentoModel documento,Dados.Models.LicitacaoModel licitacao) : base(documento)
        {
            this.Modalidade = this.SubTipo;
            this.Participantes = this.Autoria;

            if (licitacao.LicitacaoTipo != null)
                this.LicitacaoTipo=licitacao.LicitacaoTipo.Descricao;
            this.DataAbertura = licitacao.DataAbertura.ToString("dd/MM/yyyy");
            this.DataAberturaExtenso = licitacao.DataAbertura.ToExtenso();
            this.DataAberturaNumeroExtenso = licitacao.DataAbertura.ToExtenso(false, true);
            this.DataAberturaExtensoEx = licitacao.DataAbertura.ToExtenso(true);
            this.DataAberturaNumeroExtensoEx = licitacao.DataAbertura.ToExtenso(true,true);
            this.HoraAbertura = licitacao.HoraAbertura.ToString("HH:mm");
            if (licitacao.ValorEstimado != null)
            {
                var valorEstimado = (Double)licitacao.ValorEstimado;
                ValorEstimado = valorEstimado.ToString("C");
                int valor = (int)Math.Truncate(Math.Round(valorEstimado, 2, MidpointRounding.AwayFromZero));
                ValorEstimadoExtenso = valor.ToExtenso() +
                                       (valor > 1 ? " reais" :
                                           " real");
                if (valorEstimado - valor > 0)
                {
                    var centavosStr =
                        (valorEstimado - valor).ToString(".00").Substring(1);
                    int centavos = int.Parse(centavosStr);
                    if (centavos > 0)
                        ValorEstimadoExtenso += " e " + centavos.ToExtenso() +
                                                (centavos > 1 ? " centavos" :
                                                    " centavo");
                }
            }
        }
        public String Modalidade { get; set; }
        public String Participantes { get; set; }
        public String LicitacaoTipo { get; set; }
        public String DataAbertura { get; set; }
        public String DataAberturaExtenso { get; set; }
        public String DataAberturaNumeroExtenso { get; set; }
        public String DataAberturaExtensoEx { get; set; }
        public String DataAberturaNumeroExtensoEx { get; set; }
        public String HoraAbertura { get; set; }
        public String ValorEstimado { get; set; }
        public String ValorEstimadoExtenso { get; set; }
    }
}
