/*
 * Names the program shows about itself: the application name (window and dialog titles), the maker's
 * name (menu item) and the maker's site (opened from that menu item). Carregar reads them from the
 * appSettings keys Aplicacao, Empresa and Site of the program's .config file; a missing key keeps the
 * default.
 */
using System.Configuration;

namespace Cydebex.Siscam.Desktop
{
    public static class ConfiguracaoLocal
    {
        public static string Aplicacao { get; set; } = "Siscam";

        public static string Empresa { get; set; } = "Cydebex Informática";

        public static string Site { get; set; } = "http://localhost/";

        public static void Carregar()
        {
            Aplicacao = ConfigurationManager.AppSettings["Aplicacao"] ?? Aplicacao;
            Empresa = ConfigurationManager.AppSettings["Empresa"] ?? Empresa;
            Site = ConfigurationManager.AppSettings["Site"] ?? Site;
        }
    }
}
