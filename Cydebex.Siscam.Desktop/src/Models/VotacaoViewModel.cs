/*
 * Presents one vote held in a session as a grid row. Only the publish flag is editable; the other
 * columns read the document, session, tallies, phase, quorum and result from Dados. The document,
 * session, type and result must be set, because their columns read through them with no null
 * check.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista votações.
    /// </summary>
    public class VotacaoViewModel
    {
        public VotacaoModel Dados;

        public VotacaoViewModel(VotacaoModel votacao)
        {
            Dados = votacao;
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        public string Subtipo
        {
            // Yields null, shown as an empty cell, when the document has no subtype.
            get { return (Dados.Documento.SubTipo?.Descricao); }
        }

        public string Autoria
        {
            get { return (Dados.Documento.Autoria("{0}")); }
        }

        public string Tipo
        {
            get { return (Dados.Tipo.Descricao); }
        }

        [System.ComponentModel.DisplayName("Sessão")]
        public string Sessao
        {
            get { return (Dados.Sessao.Descricao); }
        }

        public string Documento
        {
            get { return (Dados.Documento.DescricaoCompleta); }
        }

        [System.ComponentModel.DisplayName("Data da Sessão")]
        public DateTime DataSessao
        {
            get { return (Dados.Sessao.Data); }
        }

        /// <summary>
        /// The tallies stay nullable, so a count that was never entered shows as an empty cell
        /// rather than 0.
        /// </summary>
        public int? Favor
        {
            get { return (Dados.Favor); }
        }

        public int? Contra
        {
            get { return (Dados.Contra); }
        }

        public int? Branco
        {
            get { return (Dados.Branco); }
        }

        public int? Ausente
        {
            get { return (Dados.Ausente); }
        }

        [System.ComponentModel.DisplayName("Abstenção")]
        public int? Abstencao
        {
            get { return (Dados.Abstencao); }
        }

        public string Fase
        {
            // An unset phase shows as an empty string.
            get { return ((Dados.Fase == null) ? (string.Empty) : (Dados.Fase.Descricao)); }
        }

        [System.ComponentModel.DisplayName("Quórum")]
        public string Quorum
        {
            get { return (Dados.Documento.QuorumDescricao); }
        }

        public string Resultado
        {
            get { return (Dados.Resultado.Descricao); }
        }
    }
}
