/*
 * Adds a total travel expense column to the shared document row for travel requests; every other
 * column comes from the base row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class SolicitacaoViagemViewModel : DocumentoViewModel
    {
        public SolicitacaoViagemViewModel(ConfiguracaoDocumentoViewModel config, SolicitacaoViagemModel solViagem, IList<TipoModel> tipos) :
            base(config, solViagem, tipos)
        {
        }

        public SolicitacaoViagemViewModel(ConfiguracaoDocumentoViewModel config, SolicitacaoViagemModel solViagem, IList<TipoModel> tipos, TipoDocumentoVinculoModel tipoDocumentoVinculoUmParaUm) :
            base(config, solViagem, tipos, tipoDocumentoVinculoUmParaUm)
        {
        }

        [DisplayName("Total de Despesas")]
        public string TotalDespesas
        {
            get
            {                                
                // Dados is a public field of the base type, so its type is checked before use; any
                // other model gives an empty cell, as does a missing total.
                if (!(Dados is SolicitacaoViagemModel v))
                    return string.Empty;
                return v.TotalDespesas == null ? string.Empty : v.TotalDespesas.Value.ToString("C");
            }
        }
    }
}
