/*
 * Author roles, numbered implicitly from 0 (Autor) to 17 (Administrativo); Nenhum sits apart at
 * int.MaxValue.
 */
namespace Cydebex.Siscam.Dados
{
    public enum AutorIniciativa
    {
        Autor,
        CoAutor,
        Citado,
        Interessado,
        Analise,
        AutorProjeto,
        SancaoPromulgacao,
        Relator,
        Membro,
        Subescreve,
        Solicitante,
        Apoio,
        PrimeiroSecretario,
        Presidente,
        SecretarioGeral,
        SegundoSecretario,
        VicePresidente,
        Administrativo,
        Nenhum = int.MaxValue
    }
}
