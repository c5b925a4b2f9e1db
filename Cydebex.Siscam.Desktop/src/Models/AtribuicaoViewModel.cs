/*
 * Read-only row showing which document subtype an assignment covers and what kind of assignment it
 * is.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;

    public class AtribuicaoViewModel
    {
        public AtribuicaoModel Dados;

        public AtribuicaoViewModel(AtribuicaoModel vinculo)
        {
            Dados = vinculo;
        }

        /// <summary>
        /// Subtipo do documento.
        /// </summary>
        [DisplayName("Tipo")]
        public string SubTipo
        {
            get { return (Dados.SubTipo == null) ? "Todos" : Dados.SubTipo.Descricao; }
        }

        /// <summary>
        /// Atribuição.
        /// </summary>
        [DisplayName("Atribuição")]
        public string Atribuicao
        {
            // The text comes from GetEnumDescription applied to the stored
            // assignment kind.
            get { return Cydebex.Siscam.Dados.Extensoes.GetEnumDescription(Dados.TipoAtribuicao); }
        }
    }
}
