/*
 * Address found for a CEP (postal code) by the CEP web service, and the list of the states'
 * abbreviations (UF) the address forms offer. The service is named by the appSettings key
 * CepServico, a URL with {0} where the eight CEP digits go, and answers in the ViaCEP JSON form
 * (logradouro, complemento, bairro, localidade, uf); an answer without a city, or a 404, means
 * the CEP is unknown and Carregar returns null.
 */
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Cydebex.Siscam.Desktop
{
    [DataContract]
    public class Endereco
    {
        public static readonly string[] Ufs =
        {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"
        };

        [DataMember(Name = "logradouro")]
        public string Logradouro { get; set; }

        [DataMember(Name = "complemento")]
        public string Complemento { get; set; }

        [DataMember(Name = "bairro")]
        public string Bairro { get; set; }

        [DataMember(Name = "localidade")]
        public string Cidade { get; set; }

        [DataMember(Name = "uf")]
        public string Uf { get; set; }

        public static Endereco Carregar(string cep)
        {
            var endereco = string.Format(ConfigurationManager.AppSettings["CepServico"], cep);
            try
            {
                using (var cliente = new WebClient())
                using (var resposta = new MemoryStream(cliente.DownloadData(endereco)))
                {
                    var encontrado = (Endereco)new DataContractJsonSerializer(typeof(Endereco)).ReadObject(resposta);
                    return string.IsNullOrEmpty(encontrado.Cidade) ? null : encontrado;
                }
            }
            catch (WebException excecao) when ((excecao.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
        }
    }
}
