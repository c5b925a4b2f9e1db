/*
 * Exposes a SessaoLegislativaModel's number, start date and end date for editing. Every getter and
 * setter goes straight to Dados, so a form edit changes the wrapped model immediately, with no
 * check between the two dates.
 */
using System;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class SessaoLegislativaViewModel
    {
        public SessaoLegislativaModel Dados;
        public SessaoLegislativaViewModel(SessaoLegislativaModel legislaturaAutorVinculo)
        {
            Dados = legislaturaAutorVinculo;
        }

        public int Numero
        {
            get { return Dados.Numero; }
            set { Dados.Numero = value; }
        }

        [DisplayName("Data de início")]
        public DateTime DataInicio

        {
            get { return Dados.DataInicio; }
            set { Dados.DataInicio = value; }
        }
        [DisplayName("Data de Término")]
        public DateTime DataTermino

        {
            get { return Dados.DataTermino; }
            set { Dados.DataTermino = value; }
        }
    }
}
