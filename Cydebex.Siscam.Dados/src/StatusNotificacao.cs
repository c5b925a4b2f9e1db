/*
 * Notification read state; Lida and NaoLida carry Description texts, while Nenhum has none.
 */
namespace Cydebex.Siscam.Dados
{
    using System.ComponentModel;

    public enum StatusNotificacao
    {
        Nenhum,
        [Description("Lida")]
        Lida,
        [Description("Não Lida")]
        NaoLida
    }
}
