/*
 * Three implicit action codes: Finalizar = 0, Encaminhar = 1, EncaminharDepois = 2.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TramitacaoResponderAcaoPadrao
    {
        Finalizar,
        Encaminhar,
        EncaminharDepois
    }
}
