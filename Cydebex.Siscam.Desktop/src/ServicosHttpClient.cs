/*
 * Client of the chamber's web services (protocol and document packages), addressed relative to
 * Configuracao2.ServicosConfiguracao.EndpointUri through the shared, logged-in ServicosClientHandler.
 * Get returns the answer read from JSON, or the type's default when the service answers 404; Post
 * sends the given content and reads the answer the same way. Any other failure raises.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop
{
    public class ServicosHttpClient : HttpClient
    {
        public ServicosHttpClient(ServicosClientHandler handler, Configuracao2 configuracoes)
            : base(handler, false)
        {
            BaseAddress = configuracoes.ServicosConfiguracao.EndpointUri;
            DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public T Get<T>(string url)
        {
            return Ler<T>(GetAsync(url).Result);
        }

        public T Post<T>(string url, HttpContent conteudo)
        {
            return Ler<T>(PostAsync(url, conteudo).Result);
        }

        private static T Ler<T>(HttpResponseMessage resposta)
        {
            if (resposta.StatusCode == HttpStatusCode.NotFound)
            {
                return default(T);
            }
            resposta.EnsureSuccessStatusCode();
            return resposta.Content.ReadAsAsync<T>().Result;
        }
    }
}
