/*
 * Message handler shared by every ServicosHttpClient: it goes through the proxy of the settings
 * (Configuracao2.GetHandler) and, before the first request, logs in at the services' Account/Login
 * with the configured user and password. The session cookie the login returns is kept by the inner
 * handler and sent with every later request; a 401 answer logs in again once.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop
{
    public class ServicosClientHandler : DelegatingHandler
    {
        private readonly ServicosConfiguracao _configuracao;
        /// <summary>
        /// Count of one, so a single login runs at a time. Requests that find _autenticado false
        /// together queue here, and once the first login succeeds the others return at the recheck
        /// below.
        /// </summary>
        private readonly SemaphoreSlim _login = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Read without the semaphore as a fast path in SendAsync. It is set to true only after a
        /// successful login and cleared when a 401 comes back.
        /// </summary>
        private bool _autenticado;

        public ServicosClientHandler(Configuracao2 configuracoes)
            : base(configuracoes.GetHandler())
        {
            _configuracao = configuracoes.ServicosConfiguracao;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!_autenticado)
            {
                await Autenticar(cancellationToken).ConfigureAwait(false);
            }
            var resposta = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // Only bodiless requests are repeated, because Copiar carries over method, URI and
            // headers but not content. A request with a body that gets a 401 has that answer
            // returned as it is.
            if (resposta.StatusCode == HttpStatusCode.Unauthorized && request.Content == null)
            {
                // Cleared first so Autenticar does not return at its recheck and really logs in
                // again.
                _autenticado = false;
                await Autenticar(cancellationToken).ConfigureAwait(false);
                // The retry sends a new message built by Copiar. Its answer, even another 401, is
                // returned with no further attempt.
                resposta = await base.SendAsync(Copiar(request), cancellationToken).ConfigureAwait(false);
            }
            return resposta;
        }

        private async Task Autenticar(CancellationToken cancellationToken)
        {
            await _login.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (_autenticado)
                {
                    return;
                }
                var login = new HttpRequestMessage(HttpMethod.Post, _configuracao.LoginEndpointUri)
                {
                    Content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        {"Username", _configuracao.Username},
                        {"Password", _configuracao.Password},
                    })
                };
                // Sent through base.SendAsync rather than this class's SendAsync, so the login
                // neither starts another Autenticar nor waits on the semaphore this call already
                // holds.
                var resposta = await base.SendAsync(login, cancellationToken).ConfigureAwait(false);
                // A failed login throws here and leaves _autenticado false, so the next request
                // tries to log in again.
                resposta.EnsureSuccessStatusCode();
                _autenticado = true;
            }
            finally
            {
                // Released in finally so a failed login does not block every later login.
                _login.Release();
            }
        }

        private static HttpRequestMessage Copiar(HttpRequestMessage request)
        {
            var copia = new HttpRequestMessage(request.Method, request.RequestUri);
            foreach (var cabecalho in request.Headers)
            {
                // Headers are copied without validation, exactly as they stood on the original
                // request.
                copia.Headers.TryAddWithoutValidation(cabecalho.Key, cabecalho.Value);
            }
            return copia;
        }
    }
}
