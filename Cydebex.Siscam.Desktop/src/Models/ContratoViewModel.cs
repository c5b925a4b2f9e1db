/*
 * Contract row: the shared document row plus a contract total value column, formatted as currency.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class ContratoViewModel : DocumentoViewModel
    {
        public ContratoViewModel(ConfiguracaoDocumentoViewModel config, ContratoModel contrato, IList<TipoModel> tipos) : base(config, contrato, tipos)
        {
        }

        public ContratoViewModel(ConfiguracaoDocumentoViewModel config, ContratoModel contrato, IList<TipoModel> tipos, TipoDocumentoVinculoModel tipoDocumentoVinculoUmParaUm) : base(config, contrato, tipos, tipoDocumentoVinculoUmParaUm)
        {
        }

        [DisplayName("Valor Total")]
        public string ValorTotal
        {
            get
            {
                // Any other model in Dados, or a missing total, yields an empty cell.
                if (!(Dados is ContratoModel v))
                    return string.Empty;
                return v.ValorTotal == null ? string.Empty : v.ValorTotal.Value.ToString("C");
            }
        }
    }
}
