/*
 * Internal protocol statuses, numbered implicitly from 0 (Nenhum) to 7 (Expirado).
 */
namespace Cydebex.Siscam.Dados
{

    public enum StatusProcotoloInterno
    {
        Nenhum,
        Enviado,
        Recebido,
        Cancelado,
        Deferido,
        Indeferido,
        Finalizado,
        Expirado,
    }     
}
