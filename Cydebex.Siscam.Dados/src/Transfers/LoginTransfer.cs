/*
 * Pairs a token with its expiration time; it has no data contract attributes.
 */
using System;

namespace Cydebex.Siscam.Dados.Transfers
{
    public class LoginTransfer
    {
        public string Token { get; set; }
        public DateTime Expiration { get; set; }
    }
}
