/*
 * The program's own settings for this user and machine, kept in the registry under
 * HKEY_CURRENT_USER\Software\Cydebex\Siscam: font size, page size of the lists, database connection
 * (and the extra connections offered at start, index-aligned lists), scanner, temporary folder,
 * window state, whether the last run ended well and the version that ran. Carregar reads every value
 * (a missing one keeps its default), Salvar writes them all back. Also answers, per file, whether it
 * is fetched to a local copy before opening and whether Word interop opens it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop
{
    /// <summary>
    /// All settings live in static properties, so the whole program shares one copy. The property
    /// initializers hold the defaults until Carregar overwrites them from the registry, and changes
    /// made at runtime reach the registry only when Salvar runs.
    /// </summary>
    public static class RegistroConfiguracoes
    {
        /// <summary>
        /// This is a relative path under HKEY_CURRENT_USER. Carregar and Salvar both open it with
        /// CreateSubKey, which creates it when absent, so a first run reads an empty key and keeps
        /// every default.
        /// </summary>
        private const string Chave = @"Software\Cydebex\Siscam";

        /// <summary>
        /// Extensões de arquivos que o Word abre quando a automação do Word está ligada.
        /// </summary>
        private static readonly string[] ExtensoesWord = { ".doc", ".docx", ".rtf", ".odt" };

        #region Aparência

        /// <summary>
        /// Numeric values such as this float are written as text with the invariant culture and
        /// converted back through Convert.ChangeType.
        /// </summary>
        public static float TamanhoFonte { get; set; } = 8.25f;
        public static int PaginacaoRegistros { get; set; } = 50;
        public static FormWindowState EstadoJanela { get; set; } = FormWindowState.Maximized;
        public static bool VariaveisCaixaAltaBaixa { get; set; }

        #endregion

        #region Execução

        /// <summary>
        /// Verdadeiro na primeira execução, para que a pergunta de reconfiguração só apareça depois de uma execução que não terminou.
        /// </summary>
        public static bool FinalizouOk { get; set; } = true;
        /// <summary>
        /// With no initializer, Versao and CaminhoTemp start as null; while they are null, Gravar
        /// deletes their registry values instead of writing them.
        /// </summary>
        public static string Versao { get; set; }
        public static string CaminhoTemp { get; set; }
        /// <summary>
        /// This starts at DateTime.MinValue when never stored; it is written and parsed back with
        /// the invariant culture, so the round trip does not depend on the machine's date format.
        /// </summary>
        public static DateTime DataArquivoNovidades { get; set; }
        /// <summary>
        /// The default of 5000 is kept until a stored string parses as an int.
        /// </summary>
        public static int TempoImpressaoEntreDocumentos { get; set; } = 5000;
        public static string ExtensaoRelatorioArquivo { get; set; } = ".pdf";
        public static bool WordInterop { get; set; }

        #endregion

        #region Banco de dados

        /// <summary>
        /// Like every enum here, this is stored by member name (for example "MySql") and parsed
        /// back with Enum.Parse.
        /// </summary>
        public static TipoBancoDados BancoDadosTipo { get; set; } = TipoBancoDados.MySql;
        public static string BancoDadosHost { get; set; } = "localhost";
        public static string BancoDadosDB { get; set; } = "siscam";
        public static string BancoDadosUsuario { get; set; }
        public static string BancoDadosSenha { get; set; }
        public static string BancoDadosParametrosAdicionais { get; set; }

        /// <summary>
        /// These seven lists are parallel: entry i of each describes the same extra connection, so
        /// code that adds or removes a connection must touch all of them at the same index. Unlike
        /// the scalars, they get no default from the registry: a missing value yields an empty
        /// list.
        /// </summary>
        public static List<string> BancoDadosAdicionalNome { get; set; } = new List<string>();
        public static List<TipoBancoDados> BancoDadosAdicionalTipo { get; set; } = new List<TipoBancoDados>();
        public static List<string> BancoDadosAdicionalHost { get; set; } = new List<string>();
        public static List<string> BancoDadosAdicionalDB { get; set; } = new List<string>();
        public static List<string> BancoDadosAdicionalUsuario { get; set; } = new List<string>();
        public static List<string> BancoDadosAdicionalSenha { get; set; } = new List<string>();
        public static List<string> BancoDadosAdicionalParametros { get; set; } = new List<string>();

        #endregion

        #region Scanner

        public static TipoScanner ScannerTipo { get; set; } = TipoScanner.Twain;
        public static bool ScannerImplementacaoPadrao { get; set; } = true;
        public static string ScannerIdPadrao { get; set; }
        public static int ScannerDpi { get; set; } = 200;
        public static TipoScannerQualidade ScannerQualidade { get; set; } = TipoScannerQualidade.PretoBranco;
        /// <summary>
        /// The page defaults below, 210 by 297 millimetres, are the A4 dimensions that match this
        /// paper default.
        /// </summary>
        public static TipoPapel ScannerPapelTipo { get; set; } = TipoPapel.A4;
        /// <summary>
        /// Largura da página em milímetros
        /// </summary>
        public static double ScannerPaginaLargura { get; set; } = 210;
        /// <summary>
        /// Altura da página em milímetros
        /// </summary>
        public static double ScannerPaginaAltura { get; set; } = 297;
        public static bool ScannerAlimentadorAutomatico { get; set; }
        public static bool ScannerInterface { get; set; }
        public static bool ScannerSomenteFrente { get; set; } = true;
        public static bool ScannerSolicitarNovoEscaneamento { get; set; }
        public static bool ScannerInteligente { get; set; }

        #endregion

        public static void Carregar()
        {
            using (var chave = Registry.CurrentUser.CreateSubKey(Chave))
            {
                // Each Ler call passes the property's current value as the fallback. A missing,
                // non-string or unparsable value therefore leaves the property as it was, whether
                // that is the initializer default or something set before Carregar.
                TamanhoFonte = Ler(chave, "TamanhoFonte", TamanhoFonte);
                PaginacaoRegistros = Ler(chave, "PaginacaoRegistros", PaginacaoRegistros);
                EstadoJanela = Ler(chave, "EstadoJanela", EstadoJanela);
                VariaveisCaixaAltaBaixa = Ler(chave, "VariaveisCaixaAltaBaixa", VariaveisCaixaAltaBaixa);

                // The default true survives only while nothing was ever saved; once Salvar has
                // run, the stored value wins.
                FinalizouOk = Ler(chave, "FinalizouOk", FinalizouOk);
                Versao = Ler(chave, "Versao", Versao);
                CaminhoTemp = Ler(chave, "CaminhoTemp", CaminhoTemp);
                DataArquivoNovidades = Ler(chave, "DataArquivoNovidades", DataArquivoNovidades);
                TempoImpressaoEntreDocumentos = Ler(chave, "TempoImpressaoEntreDocumentos", TempoImpressaoEntreDocumentos);
                ExtensaoRelatorioArquivo = Ler(chave, "ExtensaoRelatorioArquivo", ExtensaoRelatorioArquivo);
                WordInterop = Ler(chave, "WordInterop", WordInterop);

                BancoDadosTipo = Ler(chave, "BancoDadosTipo", BancoDadosTipo);
                BancoDadosHost = Ler(chave, "BancoDadosHost", BancoDadosHost);
                BancoDadosDB = Ler(chave, "BancoDadosDB", BancoDadosDB);
                BancoDadosUsuario = Ler(chave, "BancoDadosUsuario", BancoDadosUsuario);
                BancoDadosSenha = Ler(chave, "BancoDadosSenha", BancoDadosSenha);
                BancoDadosParametrosAdicionais = Ler(chave, "BancoDadosParametrosAdicionais", BancoDadosParametrosAdicionais);

                // Each list replaces the previous list object, so references held to the old lists
                // do not see the loaded entries.
                BancoDadosAdicionalNome = LerLista(chave, "BancoDadosAdicionalNome");
                // Types are stored by name. Enum.Parse here sits outside Ler's try block, so a
                // name that matches no TipoBancoDados member throws out of Carregar instead of
                // falling back.
                BancoDadosAdicionalTipo = LerLista(chave, "BancoDadosAdicionalTipo").Select(s => (TipoBancoDados)Enum.Parse(typeof(TipoBancoDados), s)).ToList();
                BancoDadosAdicionalHost = LerLista(chave, "BancoDadosAdicionalHost");
                BancoDadosAdicionalDB = LerLista(chave, "BancoDadosAdicionalDB");
                BancoDadosAdicionalUsuario = LerLista(chave, "BancoDadosAdicionalUsuario");
                BancoDadosAdicionalSenha = LerLista(chave, "BancoDadosAdicionalSenha");
                BancoDadosAdicionalParametros = LerLista(chave, "BancoDadosAdicionalParametros");

                ScannerTipo = Ler(chave, "ScannerTipo", ScannerTipo);
                ScannerImplementacaoPadrao = Ler(chave, "ScannerImplementacaoPadrao", ScannerImplementacaoPadrao);
                ScannerIdPadrao = Ler(chave, "ScannerIdPadrao", ScannerIdPadrao);
                ScannerDpi = Ler(chave, "ScannerDpi", ScannerDpi);
                ScannerQualidade = Ler(chave, "ScannerQualidade", ScannerQualidade);
                ScannerPapelTipo = Ler(chave, "ScannerPapelTipo", ScannerPapelTipo);
                ScannerPaginaLargura = Ler(chave, "ScannerPaginaLargura", ScannerPaginaLargura);
                ScannerPaginaAltura = Ler(chave, "ScannerPaginaAltura", ScannerPaginaAltura);
                ScannerAlimentadorAutomatico = Ler(chave, "ScannerAlimentadorAutomatico", ScannerAlimentadorAutomatico);
                ScannerInterface = Ler(chave, "ScannerInterface", ScannerInterface);
                ScannerSomenteFrente = Ler(chave, "ScannerSomenteFrente", ScannerSomenteFrente);
                ScannerSolicitarNovoEscaneamento = Ler(chave, "ScannerSolicitarNovoEscaneamento", ScannerSolicitarNovoEscaneamento);
                ScannerInteligente = Ler(chave, "ScannerInteligente", ScannerInteligente);
            }
        }

        public static void Salvar()
        {
            // Values are written under the same names that Carregar reads. A property added to one
            // method needs the same name in the other, or it will not survive a restart.
            using (var chave = Registry.CurrentUser.CreateSubKey(Chave))
            {
                Gravar(chave, "TamanhoFonte", TamanhoFonte);
                Gravar(chave, "PaginacaoRegistros", PaginacaoRegistros);
                Gravar(chave, "EstadoJanela", EstadoJanela);
                Gravar(chave, "VariaveisCaixaAltaBaixa", VariaveisCaixaAltaBaixa);

                Gravar(chave, "FinalizouOk", FinalizouOk);
                // Versao, CaminhoTemp and the other nullable strings delete their value when null,
                // so the next Carregar returns them to the initializer default.
                Gravar(chave, "Versao", Versao);
                Gravar(chave, "CaminhoTemp", CaminhoTemp);
                Gravar(chave, "DataArquivoNovidades", DataArquivoNovidades);
                Gravar(chave, "TempoImpressaoEntreDocumentos", TempoImpressaoEntreDocumentos);
                Gravar(chave, "ExtensaoRelatorioArquivo", ExtensaoRelatorioArquivo);
                Gravar(chave, "WordInterop", WordInterop);

                Gravar(chave, "BancoDadosTipo", BancoDadosTipo);
                Gravar(chave, "BancoDadosHost", BancoDadosHost);
                Gravar(chave, "BancoDadosDB", BancoDadosDB);
                Gravar(chave, "BancoDadosUsuario", BancoDadosUsuario);
                Gravar(chave, "BancoDadosSenha", BancoDadosSenha);
                Gravar(chave, "BancoDadosParametrosAdicionais", BancoDadosParametrosAdicionais);

                GravarLista(chave, "BancoDadosAdicionalNome", BancoDadosAdicionalNome);
                // Enum members are turned into their names so that LerLista plus Enum.Parse can
                // read them back.
                GravarLista(chave, "BancoDadosAdicionalTipo", BancoDadosAdicionalTipo.Select(s => s.ToString()));
                GravarLista(chave, "BancoDadosAdicionalHost", BancoDadosAdicionalHost);
                GravarLista(chave, "BancoDadosAdicionalDB", BancoDadosAdicionalDB);
                GravarLista(chave, "BancoDadosAdicionalUsuario", BancoDadosAdicionalUsuario);
                GravarLista(chave, "BancoDadosAdicionalSenha", BancoDadosAdicionalSenha);
                GravarLista(chave, "BancoDadosAdicionalParametros", BancoDadosAdicionalParametros);

                Gravar(chave, "ScannerTipo", ScannerTipo);
                Gravar(chave, "ScannerImplementacaoPadrao", ScannerImplementacaoPadrao);
                Gravar(chave, "ScannerIdPadrao", ScannerIdPadrao);
                Gravar(chave, "ScannerDpi", ScannerDpi);
                Gravar(chave, "ScannerQualidade", ScannerQualidade);
                Gravar(chave, "ScannerPapelTipo", ScannerPapelTipo);
                Gravar(chave, "ScannerPaginaLargura", ScannerPaginaLargura);
                Gravar(chave, "ScannerPaginaAltura", ScannerPaginaAltura);
                Gravar(chave, "ScannerAlimentadorAutomatico", ScannerAlimentadorAutomatico);
                Gravar(chave, "ScannerInterface", ScannerInterface);
                Gravar(chave, "ScannerSomenteFrente", ScannerSomenteFrente);
                Gravar(chave, "ScannerSolicitarNovoEscaneamento", ScannerSolicitarNovoEscaneamento);
                Gravar(chave, "ScannerInteligente", ScannerInteligente);
            }
        }

        /// <summary>
        /// Coloca as macros da montagem das matrizes de autores e de membros na geração de textos de documentos.
        /// </summary>
        public static void DefinirMacrosDocumentoTexto()
        {
            // Clearing first makes the call repeatable: running it twice leaves exactly the two
            // macros, authors before members, rather than four.
            var macros = Texto.Models.Variaveis.DocumentoModel.Macros;
            macros.Clear();
            macros.Add(new Texto.Models.Variaveis.MontarMatrizAutoresDocumentoModelMacro());
            macros.Add(new Texto.Models.Variaveis.MontarMatrizMembrosDocumentoModelMacro());
        }

        /// <summary>
        /// Um arquivo é trazido para uma cópia local antes de abrir, salvo quando o Word o abre direto do armazenamento.
        /// </summary>
        public static bool DeveCarregar(ArquivoModel arquivo)
        {
            // Example: with WordInterop on, a ".docx" whose EmBanco is false gives false, so it is
            // opened in place. The same file with EmBanco true gives true regardless of the
            // extension.
            return arquivo.EmBanco || !UsarWordInterop(arquivo);
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the extension is only worked out when WordInterop is
        /// on.
        /// </summary>
        public static bool UsarWordInterop(ArquivoModel arquivo)
        {
            // The extension comes from Extensao when it is not null, otherwise from the file name;
            // lower-casing lets "Contrato.DOCX" match ".docx". Only a null Extensao falls back to
            // the name, so an empty Extensao matches nothing, and an extension stored without its
            // leading dot does not match either.
            return WordInterop && ExtensoesWord.Contains((arquivo.Extensao ?? Path.GetExtension(arquivo.Nome) ?? string.Empty).ToLower());
        }

        /// <summary>
        /// Only string values are read: a value of any other registry kind fails the "as string"
        /// cast and yields padrao, as does a missing value.
        /// </summary>
        private static T Ler<T>(RegistryKey chave, string nome, T padrao)
        {
            var valor = chave.GetValue(nome) as string;
            if (valor == null)
            {
                return padrao;
            }
            try
            {
                // Convert.ChangeType cannot produce an enum from a string, so enums go through
                // Enum.Parse, which accepts member names or numeric strings and is case-sensitive.
                if (typeof(T).IsEnum)
                {
                    return (T)Enum.Parse(typeof(T), valor);
                }
                // The invariant culture mirrors Gravar, so "8.25" parses as a float even on a
                // machine whose locale uses a comma. "True" and "False" become bools the same way.
                return (T)Convert.ChangeType(valor, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Any parse or conversion error, for example "abc" for ScannerDpi, is swallowed
                // and the caller keeps padrao.
                return padrao;
            }
        }

        private static List<string> LerLista(RegistryKey chave, string nome)
        {
            // Multi-string values come back as string[]; any other kind, or no value at all, gives
            // a new empty list.
            var valor = chave.GetValue(nome) as string[];
            return valor == null ? new List<string>() : valor.ToList();
        }

        private static void Gravar(RegistryKey chave, string nome, object valor)
        {
            if (valor == null)
            {
                // Passing false makes deleting an already absent value a no-op instead of an
                // exception.
                chave.DeleteValue(nome, false);
                return;
            }
            // Everything, numbers and dates included, is written as a string because Ler accepts
            // only strings. The invariant culture writes 8.25f as "8.25", never "8,25".
            chave.SetValue(nome, Convert.ToString(valor, CultureInfo.InvariantCulture), RegistryValueKind.String);
        }

        private static void GravarLista(RegistryKey chave, string nome, IEnumerable<string> valores)
        {
            // An empty list writes an empty multi-string, which reads back as an empty array and
            // so as an empty list.
            chave.SetValue(nome, valores.ToArray(), RegistryValueKind.MultiString);
        }
    }
}
