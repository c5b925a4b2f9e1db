/*
 * Turns one pending digital signature of a document file into a grid row of read-only text for
 * the signatures list: the document, its internal protocol and process, date, the signing author,
 * subject and the signature's status. Every column is read from Dados.
 */
using System;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de assinaturas digitais.
    /// </summary>
    public class AssinaturaDigitalViewModel
    {
        public ArquivoAssinaturaDigitalModel Dados;

        public AssinaturaDigitalViewModel(ArquivoAssinaturaDigitalModel assinatura)
        {
            Dados = assinatura;
        }

        public string Documento
        {
            get { return (Dados.Arquivo.Documento.DescricaoCompleta); }
        }

        [System.ComponentModel.DisplayName("Protocolo Interno")]
        public string ProtocoloInterno
        {
            get { return (Dados.ProtocoloInterno == null ? string.Empty : Dados.ProtocoloInterno.Numero + "/" + Dados.ProtocoloInterno.Ano); }
        }

        public string Processo
        {
            get { return (Dados.Arquivo.Documento.ProcessoProtocolo(Environment.NewLine)); }
        }

        public DateTime Data
        {
            get { return (Dados.Arquivo.Documento.Data); }
        }

        public string Autoria
        {
            get { return (Dados.Autor == null ? string.Empty : Dados.Autor.Descricao); }
        }

        public string Assunto
        {
            get { return (Dados.Arquivo.Documento.Assunto); }
        }

        [System.ComponentModel.DisplayName("Situação")]
        public string Situacao
        {
            get { return (Descricoes.StatusAssinaturaDigitalLista.First(f => f.Tipo == Dados.StatusAssinatura).Descricao); }
        }
    }
}
