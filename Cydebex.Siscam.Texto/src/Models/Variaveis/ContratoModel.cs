/*
 * Template variables for a contract: the base DocumentoModel fields plus object, contractor, start
 * and end of validity in five date forms each, and the total value as currency and in words. The
 * two constructors fill identical fields and differ only in which record the base is built from,
 * so a change to one needs the same change in the other.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class ContratoModel : DocumentoModel
    {
        public ContratoModel(Dados.Models.ContratoModel contrato) : base(contrato)
        {
            // Runs after the base constructor, so Assunto and Autoria are already set, and Objeto
            // and Contratado are copies of them.
            this.Objeto = this.Assunto;
            this.Contratado = this.Autoria;
            // Each validity date gets dd/MM/yyyy plus four ToExtenso variants selected by its two
            // flags.
            this.DataVigenciaInicial= contrato.DataVigenciaInicial.ToString("dd/MM/yyyy");
            this.DataVigenciaInicialExtenso= contrato.DataVigenciaInicial.ToExtenso();
            this.DataVigenciaInicialNumeroExtenso= contrato.DataVigenciaInicial.ToExtenso(false, true);
            this.DataVigenciaInicialExtensoEx= contrato.DataVigenciaInicial.ToExtenso(true);
            this.DataVigenciaInicialNumeroExtensoEx= contrato.DataVigenciaInicial.ToExtenso(true,true);
            this.DataVigenciaFinal= contrato.DataVigenciaFinal.ToString("dd/MM/yyyy");
            this.DataVigenciaFinalExtenso= contrato.DataVigenciaFinal.ToExtenso();
            this.DataVigenciaFinalNumeroExtenso= contrato.DataVigenciaFinal.ToExtenso(false, true);
            this.DataVigenciaFinalExtensoEx= contrato.DataVigenciaFinal.ToExtenso(true);
            this.DataVigenciaFinalNumeroExtensoEx= contrato.DataVigenciaFinal.ToExtenso(true,true);
            
            // A null ValorTotal leaves both value fields null.
            if (contrato.ValorTotal != null)
            {
                var valorEstimado = (Double)contrato.ValorTotal;
                ValorTotal = valorEstimado.ToString("C");
                // The whole part is spelled in reais and the cents separately. For 2.01, valor 2
                // takes " reais" and then centavos 1 takes " centavo".
                int valor = (int)Math.Truncate(Math.Round(valorEstimado, 2, MidpointRounding.AwayFromZero));
                ValorTotalExtenso = valor.ToExtenso() +
                                       (valor > 1 ? " reais" :
                                           " real");
                // Whole values such as 1500.00 skip the cents entirely.
                if (valorEstimado - valor > 0)
                {
                    // ToString(".00") rounds the fraction to two digits, and Substring(1) removes
                    // the separator whatever character the culture uses, so 0.01 becomes ".01",
                    // then "01", then 1.
                    var centavosStr =
                        (valorEstimado - valor).ToString(".00").Substring(1);
                    int centavos = int.Parse(centavosStr);
                    if (centavos > 0)
                        ValorTotalExtenso += " e " + centavos.ToExtenso() +
                                                (centavos > 1 ? " centavos" :
                                                    " centavo");
                }
            }
        }
        /// <summary>
        /// The base fields come from documento, not from contrato, and the contract-specific fields
        /// are filled exactly as above.
        /// </summary>
        public ContratoModel(Dados.Models.DocumentoModel documento, Dados.Models.ContratoModel contrato) : base(documento)
        {
            this.Objeto = this.Assunto;
            this.Contratado = this.Autoria;
            this.DataVigenciaInicial= contrato.DataVigenciaInicial.ToString("dd/MM/yyyy");
            this.DataVigenciaInicialExtenso= contrato.DataVigenciaInicial.ToExtenso();
            this.DataVigenciaInicialNumeroExtenso= contrato.DataVigenciaInicial.ToExtenso(false, true);
            this.DataVigenciaInicialExtensoEx= contrato.DataVigenciaInicial.ToExtenso(true);
            this.DataVigenciaInicialNumeroExtensoEx= contrato.DataVigenciaInicial.ToExtenso(true,true);
            this.DataVigenciaFinal= contrato.DataVigenciaFinal.ToString("dd/MM/yyyy");
            this.DataVigenciaFinalExtenso= contrato.DataVigenciaFinal.ToExtenso();
            this.DataVigenciaFinalNumeroExtenso= contrato.DataVigenciaFinal.ToExtenso(false, true);
            this.DataVigenciaFinalExtensoEx= contrato.DataVigenciaFinal.ToExtenso(true);
            this.DataVigenciaFinalNumeroExtensoEx= contrato.DataVigenciaFinal.ToExtenso(true,true);
            if (contrato.ValorTotal != null)
            {
                var valorEstimado = (Double)contrato.ValorTotal;
                ValorTotal = valorEstimado.ToString("C");
                int valor = (int)Math.Truncate(Math.Round(valorEstimado, 2, MidpointRounding.AwayFromZero));
                // Values at or below 1 use " real", and only values above 1 use " reais".
                ValorTotalExtenso = valor.ToExtenso() +
                                       (valor > 1 ? " reais" :
                                           " real");
                if (valorEstimado - valor > 0)
                {
                    var centavosStr =
                        (valorEstimado - valor).ToString(".00").Substring(1);
                    int centavos = int.Parse(centavosStr);
                    if (centavos > 0)
                        ValorTotalExtenso += " e " + centavos.ToExtenso() +
                                                (centavos > 1 ? " centavos" :
                                                    " centavo");
                }
            }
        }
        public String Objeto { get; set; }
        public String Contratado { get; set; }
        public String DataVigenciaInicial { get; set; }
        public String DataVigenciaInicialExtenso { get; set; }
        public String DataVigenciaInicialNumeroExtenso { get; set; }
        public String DataVigenciaInicialExtensoEx { get; set; }
        public String DataVigenciaInicialNumeroExtensoEx { get; set; }
        public String DataVigenciaFinal { get; set; }
        public String DataVigenciaFinalExtenso { get; set; }
        public String DataVigenciaFinalNumeroExtenso { get; set; }
        public String DataVigenciaFinalExtensoEx { get; set; }
        public String DataVigenciaFinalNumeroExtensoEx { get; set; }
        public String ValorTotal { get; set; }
        public String ValorTotalExtenso { get; set; }
    }
}
