/*
 * A licence: the client's name, the date it runs until and its serial. The serial is the upper-case
 * MD5 of the client name in upper case, the date as dd/MM/yyyy and the licence key, the same
 * formula the desktop program checks a licence server's answer with.
 */
using System;

namespace Cydebex.Models
{
    public class LicencaModel
    {
        const string Chave = "<chave-licenca>";

        public string Nome { get; set; }

        public DateTime Data { get; set; }

        public string Serial { get; set; }

        public LicencaModel()
        {
        }

        public LicencaModel(string nome, DateTime data)
        {
            Nome = nome;
            Data = data;
        }

        public static LicencaModel GerarLicenca(TipoSistema sistema, string cliente, DateTime data)
        {
            return new LicencaModel(cliente, data)
            {
                Serial = ((cliente ?? string.Empty).ToUpper() + data.ToString("dd/MM/yyyy") + Chave).ToMd5().ToUpper()
            };
        }
    }
}
