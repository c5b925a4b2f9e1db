/*
 * Wraps a single description string, given at construction, as one report row.
 */
namespace Cydebex.Siscam.Relatorios.Transfers 
{
    public class AssinaturasFechamentoTransfer
    {
        public string Descricao { get; set; }

        public AssinaturasFechamentoTransfer(string descricao)
        {
            Descricao = descricao;
        }
    }
}
