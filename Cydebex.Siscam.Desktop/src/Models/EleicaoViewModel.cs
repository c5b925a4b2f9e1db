/*
 * Shows one election as a grid row where only the publish flag is editable; year/round, date and
 * notes are read from Dados.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class EleicaoViewModel
    {
        public EleicaoModel Dados;

        public EleicaoViewModel(EleicaoModel eleicao)
        {
            Dados = eleicao;
        }

        public bool Publicar
        {
            get { return Dados.Publicar; }
            set { Dados.Publicar = value; }
        }

        [System.ComponentModel.DisplayName("Ano/Turno")]
        public string AnoTurno
        {
            get { return Dados.Descricao; }
        }

        public DateTime Data
        {
            get { return Dados.Data; }
        }

        [System.ComponentModel.DisplayName("Observações")]
        public string Observacoes
        {
            get { return Dados.Observacoes; }
        }
    }
}
