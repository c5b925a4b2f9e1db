/*
 * Presents a TramiteResultado as read-only text: recipient and objective descriptions, both read
 * without null checks, and the deadline text built by its DescricaoPrazo method.
 */
using System.Runtime.CompilerServices;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TramitacaoResultadoViewModel 
    {
        public TramiteResultado Dados { get; set; }

        public TramitacaoResultadoViewModel(TramiteResultado resultado)
        {
            Dados = resultado;
        }

        public string Destinatario => Dados.Destinatario.Descricao;

        public string Objetivo => Dados.Objetivo.Descricao;

        public string Prazo => Dados.DescricaoPrazo();

       
    }
}
