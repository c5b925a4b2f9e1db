/*
 * Entity kind: Usuario, described as "Usuário", or Grupo.
 */
namespace Cydebex.Siscam.Dados
{
    using System.ComponentModel;

    public enum TipoEntidade
    {
        [Description("Usuário")]
        Usuario,
        Grupo,
    }
}
