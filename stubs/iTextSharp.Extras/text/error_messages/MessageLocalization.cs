/*
 * Stand-in for iTextSharp 5's iTextSharp.text.error_messages.MessageLocalization, which
 * iTextSharp.LGPLv2.Core lacks: composes the English text of the message keys the program uses,
 * with {1}, {2} … replaced by the parameters in order.
 */
using System.Collections.Generic;

namespace iTextSharp.text.error_messages
{
    public static class MessageLocalization
    {
        private static readonly Dictionary<string, string> Mensagens = new Dictionary<string, string>
        {
            { "invalid.http.response.1", "Invalid HTTP response: {1}" },
            { "invalid.tsa.1.response.code.2", "Invalid TSA '{1}' response, code {2}" },
            { "tsa.1.failed.to.return.time.stamp.token.2", "TSA '{1}' failed to return time stamp token: {2}" }
        };

        public static string GetComposedMessage(string key, params object[] p)
        {
            string mensagem;
            if (!Mensagens.TryGetValue(key, out mensagem))
                return "No message found for " + key;

            for (var i = 0; i < p.Length; i++)
                mensagem = mensagem.Replace("{" + (i + 1) + "}", p[i] + string.Empty);
            return mensagem;
        }
    }
}
