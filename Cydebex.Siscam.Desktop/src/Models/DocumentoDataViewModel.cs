/*
 * Shows one additional date of a document as a grid row: its type, and the date and time, which
 * are written back into Dados when edited.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class DocumentoDataViewModel
    {
        public DocumentoDataModel Dados;

        public DocumentoDataViewModel(DocumentoDataModel documentoData)
        {
            Dados = documentoData;
        }

        public string Tipo
        {
            get { return Dados.Tipo.Descricao; }
        }

        public DateTime Data
        {
            get { return Dados.Data; }
            set { Dados.Data = value; }
        }

        public TimeSpan? Hora
        {
            get { return Dados.Hora; }
            set { Dados.Hora = value; }
        }
    }
}
