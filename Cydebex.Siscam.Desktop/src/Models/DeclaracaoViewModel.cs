/*
 * Wraps one delivered declaration, held in Dados, as a grid row. The delivery date and the file
 * icon are read-only. Edits to notes and value are written straight into Dados. The DisplayName
 * attributes give the grid its column headers.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Drawing;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de declarações entregues.
    /// </summary>
    public class DeclaracaoViewModel
    {
        public DeclaracaoModel Dados;

        public DeclaracaoViewModel(DeclaracaoModel declaracao)
        {
            Dados = declaracao;
        }

        [System.ComponentModel.DisplayName("Data Entrega")]
        public DateTime DataEntrega
        {
            get { return (Dados.DataEntrega); }
        }
            
        [System.ComponentModel.DisplayName("Observações")]
        public string Observacoes
        {
            get { return (Dados.Observacoes); }
            set { Dados.Observacoes = value; }
        }

        public double? Valor
        {
            get { return (Dados.ValorReal); }
            set { Dados.ValorReal = value; }
        }

        /// <summary>
        /// Returns the icon for the attached file's extension at size 24. When no file is attached,
        /// it returns the shared blank bitmap.
        /// </summary>
        public Bitmap Arquivo
        {
            get
            {
                return
                    (Dados.Arquivo == null) ?
                    (Vazio) :
                    (Servicos.ArquivoService.ObterIcone(Dados.Arquivo.Extensao, 24));
            }
        }
        /// <summary>
        /// One 1x1 bitmap is created once for the type and shared by every row, so rows without a
        /// file do not each allocate an image.
        /// </summary>
        private static readonly Bitmap Vazio = new Bitmap(1, 1);
    }
}
