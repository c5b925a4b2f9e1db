/*
 * Shows one legislature term as a grid row where only the publish flag is editable, with the
 * number and dates read from Dados. A missing election date is replaced by a placeholder, and a
 * separate flag tells the placeholder apart from a real date.
 */
using System;
using Cydebex.Siscam.Dados.Models;
using System.Data.SqlTypes;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de legislaturas.
    /// </summary>
    public class LegislaturaViewModel
    {
        public LegislaturaModel Dados;
        public LegislaturaViewModel(LegislaturaModel legislatura)
        {
            Dados = legislatura;
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        [System.ComponentModel.DisplayName("Número")]
        public string Numero
        {
            // Zero-pads the number to five characters; for example, 7 becomes "00007".
            get { return (Dados.Numero.ToString().PadLeft(5, '0')); }
        }

        [System.ComponentModel.DisplayName("Data eleição")]
        public DateTime DataEleicao
        {
            // A missing election date reads as SqlDateTime.MinValue, the smallest date SQL
            // Server's datetime accepts. Check TemDataEleicao before relying on this value.
            get { return (Dados.DataEleicao ?? SqlDateTime.MinValue.Value); }
        }

        public bool TemDataEleicao
        {
            get { return (Dados.DataEleicao != null); }
        }

        [System.ComponentModel.DisplayName("Data posse")]
        public DateTime DataPosse
        {
            get { return (Dados.DataPosse); }
        }

        [System.ComponentModel.DisplayName("Data encerramento")]
        public DateTime DataEncerramento
        {
            get { return (Dados.DataEncerramento); }
        }
    }
}
