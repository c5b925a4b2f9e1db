/*
 * Stand-in for the CEP (postal code) web service that Endereco.Carregar calls: a small HTTP
 * service on this machine that answers GET <prefixo><cep> in the ViaCEP JSON form from a table
 * file, one address per line, tab-separated: cep, logradouro, complemento, bairro, cidade, uf.
 * An unknown CEP gets 404. Run: CepServico.exe [prefixo] [arquivo]; by default
 * http://127.0.0.1:8086/cep/ and ceps.txt beside the program. The program's appSettings
 * CepServico then reads http://127.0.0.1:8086/cep/{0}.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace CepServico
{
    [DataContract]
    public class Endereco
    {
        [DataMember(Name = "cep")] public string Cep { get; set; }
        [DataMember(Name = "logradouro")] public string Logradouro { get; set; }
        [DataMember(Name = "complemento")] public string Complemento { get; set; }
        [DataMember(Name = "bairro")] public string Bairro { get; set; }
        [DataMember(Name = "localidade")] public string Cidade { get; set; }
        [DataMember(Name = "uf")] public string Uf { get; set; }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefixo = args.Length > 0 ? args[0] : "http://127.0.0.1:8086/cep/";
            var arquivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ceps.txt");
            var enderecos = Carregar(arquivo);

            var servidor = new HttpListener();
            servidor.Prefixes.Add(prefixo);
            servidor.Start();
            Console.WriteLine("CepServico: {0} ({1} CEPs de {2})", prefixo, enderecos.Count, arquivo);
            while (servidor.IsListening)
            {
                var contexto = servidor.GetContext();
                Responder(contexto, enderecos);
            }
        }

        private static Dictionary<string, Endereco> Carregar(string arquivo)
        {
            var enderecos = new Dictionary<string, Endereco>();
            foreach (var linha in File.ReadAllLines(arquivo, Encoding.UTF8))
            {
                var campos = linha.Split('\t');
                if (linha.StartsWith("#") || campos.Length < 6) continue;
                // The cep is kept as bare digits, while ViaCEP answers with it formatted with a
                // hyphen and also sends fields this class lacks.
                var endereco = new Endereco { Cep = Digitos(campos[0]), Logradouro = campos[1], Complemento = campos[2], Bairro = campos[3], Cidade = campos[4], Uf = campos[5] };
                enderecos[endereco.Cep] = endereco;
            }
            return enderecos;
        }

        private static string Digitos(string texto)
        {
            return new string(texto.Where(char.IsDigit).ToArray());
        }

        private static void Responder(HttpListenerContext contexto, Dictionary<string, Endereco> enderecos)
        {
            var resposta = contexto.Response;
            var cep = Digitos(contexto.Request.Url.Segments.LastOrDefault() ?? string.Empty);
            Endereco endereco;
            if (!enderecos.TryGetValue(cep, out endereco))
            {
                // An unknown CEP gets a bare 404 here, whereas ViaCEP answers a well-formed but
                // unknown CEP with status 200 and a body holding "erro": true.
                resposta.StatusCode = (int)HttpStatusCode.NotFound;
                resposta.Close();
                return;
            }
            resposta.ContentType = "application/json; charset=utf-8";
            using (var corpo = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(Endereco)).WriteObject(corpo, endereco);
                resposta.ContentLength64 = corpo.Length;
                corpo.WriteTo(resposta.OutputStream);
            }
            resposta.Close();
        }
    }
}
