/*
 * Wraps a ProtocoloInternoResultViewModel as a read-only grid row showing number, year, dates,
 * cancellation reason, type, parent document, document and subject. Each property reads through
 * Dados on every access, so the row always shows the wrapped object's current values.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Markup;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Transfers;
using Cydebex.Siscam.Dados.Transfers.Api;

namespace Cydebex.Siscam.Desktop.Models
{
    internal class ProtocoloExternoViewModel
    {
        public ProtocoloInternoResultViewModel Dados;
        
        public ProtocoloExternoViewModel(ProtocoloInternoResultViewModel dados)
        {
            Dados = dados;
        }

        public StatusProcotoloInterno Status => Dados.Status;

        [DisplayName("Número")]
        public int Numero => Dados.Numero;

        public int Ano => Dados.Ano;

        [DisplayName("Data Documento")]
        public DateTime DataDocumento => Dados.DataDocumento;

        [DisplayName("Data/Hora Envio")]
        public string DataHoraEnvio => $"{Dados.DataEnvio:d} {Dados.HoraEnvio:t}";

        [DisplayName("Data/Hora Recebimento")]
        public string DataHoraRecebimento => $"{Dados.DataRecebimento:d} {Dados.HoraRecebimento:t}";

        [DisplayName("Motivo Cancelamento")]
        public string MotivoCancelamento => Dados.MotivoCancelamento;

        [DisplayName("Tipo")]
        public string Tipo => Dados.TipoDocumento.Descricao;

        [DisplayName("Documento Pai")]
        public string DocumentoPai => Dados.DocumentoPai?.Descricao;

        [DisplayName("Documento")]
        public string Documento => Dados.Documento?.Descricao;

        [DisplayName("Assunto")]
        public string Assunto => Dados.Ementa;
    }
}
