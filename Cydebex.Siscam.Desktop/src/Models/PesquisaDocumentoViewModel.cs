/*
 * Presents one document found by a search as a read-only grid row. Most cells read a description
 * straight from Dados. The session cell applies only to session documents, and the base-document
 * cell follows the document's first parent link.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Vinculação de processos.
    /// </summary>
    public class PesquisaDocumentoViewModel
    {
        public DocumentoModel Dados;
        public PesquisaDocumentoViewModel(DocumentoModel documento)
        {
            Dados = documento;
        }

        [System.ComponentModel.DisplayName("Sessão")]
        public string Sessao
        {
            // Only a SessaoDocumentoModel carries a session; any other document shows an empty
            // string.
            get { return (Dados is SessaoDocumentoModel s ? (s.Sessao.Descricao) : (string.Empty)); }
        }

        [System.ComponentModel.DisplayName("Documento Base")]
        public string Documento
        {
            // Uses the parent document of the first parent link. A document with no parent links
            // shows an empty string.
            get { return (Dados.Pais.FirstOrDefault()?.Pai.DescricaoCompleta ?? string.Empty); }
        }

        [System.ComponentModel.DisplayName("Número")]
        public string Numero
        {
            // Joins the number and the complement with no separator.
            get { return (Dados.Numero + Dados.Complemento.ToString()); }
        }

        public int Ano
        {
            get { return (Dados.Ano); }
        }

        [System.ComponentModel.DisplayName("Subtipo")]
        public string Tipo
        {
            get { return (Dados.TipoDocumento.Descricao); }
        }

        [System.ComponentModel.DisplayName("Subtipo")]
        public string SubTipo
        {
            get
            {
                // Adds the identification after " / " when there is one; for example, subtype "S"
                // with identification "I" gives "S / I". Otherwise the subtype stands alone.
                var subTipo = Dados.SubTipoDescricao;
                if (!string.IsNullOrEmpty(Dados.Identificacao))
                    subTipo += " / " + Dados.Identificacao;
                return (subTipo);
            }
        }

        public DateTime Data
        {
            get { return (Dados.Data); }
        }

        [System.ComponentModel.DisplayName("Situação")]
        public string Situacao
        {
            get { return (Dados.SituacaoDescricao); }
        }

        public string Regime
        {
            get { return (Dados.RegimeDescricao); }
        }

        [System.ComponentModel.DisplayName("Quórum")]
        public string Quorum
        {
            get { return (Dados.QuorumDescricao); }
        }

        public string Assunto
        {
            get { return (Dados.Assunto); }
        }
    }
}
