/*
 * Internal contract for writing an int number and an int year into an advanced query.
 */
namespace Cydebex.Siscam.Dados
{
    internal interface IConsultaAvancadaPadraoDefinidorAnoNumero
    {
        void DefinirNumero(ConsultaAvancada consultaAvancada, int numero);
        void DefinirAno(ConsultaAvancada consultaAvancada, int value);
    }
}
