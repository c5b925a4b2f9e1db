/*
 * Four implicit codes; the ComAssinaturaDigital variants take values 2 and 3.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoProtocoloInterno
    {
        Padrao,
        Automatico,

        AutomaticoComAssinaturaDigital,

        PadraoComAssinaturaDigital
    }
}
