/*
 * Supplies a user model, an IP string and a Version to the data layer.
 */
namespace Cydebex.Siscam.Dados
{
    using System;
    using Models;

    public interface IDomainContextAccessor
    {
        UsuarioModel GetUsuario();

        string GetIp();

        Version GetVersion();
    }
}
