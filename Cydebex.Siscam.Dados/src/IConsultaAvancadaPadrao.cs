/*
 * Matches a pattern string against an advanced query through an NHibernate session and returns an
 * int.
 */
namespace Cydebex.Siscam.Dados
{
    using NHibernate;

    public interface IConsultaAvancadaPadrao
    {
        int Casar(string padrao, ConsultaAvancada consultaAvancada, ISession session);
    }
}
