/*
 * Shows one attendance list as a grid row. The publish flag and the notes are written into Dados,
 * while the moment's description and the time are read-only.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista frequencias.
    /// </summary>
    public class ListaFrequenciaViewModel
    {
        public ListaFrequenciaModel Dados;

        public ListaFrequenciaViewModel(ListaFrequenciaModel listaFrequencia)
        {
            Dados = listaFrequencia;
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        public string Momento
        {
            get { return (Dados.Momento.Descricao); }
        }

        /// <summary>
        /// Returns the full DateTime with no formatting, so the grid's column format decides which
        /// part of it is shown.
        /// </summary>
        public DateTime Hora
        {
            get { return (Dados.Hora); }
        }

        [System.ComponentModel.DisplayName("Observações")]
        public string Observacoes
        {
            get { return (Dados.Observacoes); }
            set { Dados.Observacoes = value; }
        }
    }
}
