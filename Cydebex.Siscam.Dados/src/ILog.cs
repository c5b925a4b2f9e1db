/*
 * Logging contract with error entries (from an exception or a message), info entries and warnings.
 */
namespace Cydebex.Siscam.Dados
{
    using System;

    public interface ILog
    {
        void Erro(Exception exception);
        void Erro(string mensagem);
        void Info(string mensagem);
        void Alerta(string mensagem);
    }
}
