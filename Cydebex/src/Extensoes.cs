/*
 * Extension methods shared by every part, on strings, sequences, numbers, dates, exceptions, types
 * and a few framework classes: accent removal, hashes in upper-case hex, tag stripping, initials,
 * number/suffix splitting, dates and numbers written out in Portuguese, next session date and
 * deadline arithmetic over holidays and recesses, and the type tests KeyValueSerializer uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Cydebex.Phonetic;
using NHibernate.Proxy;

namespace Cydebex
{
    public static class Extensoes
    {
        static readonly CultureInfo PtBr = CultureInfo.GetCultureInfo("pt-BR");

        #region Textos

        /// <summary>
        /// Remove os acentos: "Sessão Ordinária" dá "Sessao Ordinaria".
        /// </summary>
        public static string RemoveDiacritics(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            var sb = new StringBuilder();
            foreach (var c in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// MD5 do texto em UTF-8, em hexadecimal maiúsculo sem traços (o mesmo formato de
        /// ArquivoService.GerarMd5).
        /// </summary>
        public static string ToMd5(this string texto)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(texto))).Replace("-", string.Empty);
        }

        /// <summary>
        /// SHA-1 do texto em UTF-8, no mesmo formato de ToMd5.
        /// </summary>
        public static string ToSha1(this string texto)
        {
            using (var sha1 = SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(texto))).Replace("-", string.Empty);
        }

        /// <summary>
        /// Chave curta de 15 caracteres: o início do ToSha1.
        /// </summary>
        public static string ToSha15(this string texto)
        {
            return texto.ToSha1().Substring(0, 15);
        }

        public static string StripTags(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return System.Net.WebUtility.HtmlDecode(Regex.Replace(texto, "<[^>]*>", string.Empty));
        }

        /// <summary>
        /// Iniciais maiúsculas das palavras, sem as de até duas letras: "Comissão de Justiça" dá "CJ".
        /// </summary>
        public static string Iniciais(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return string.Concat(texto.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(w => w.Length > 2)
                .Select(s => char.ToUpper(s[0])));
        }

        /// <summary>
        /// Separa o número inicial do sufixo: "123A" dá 123 e "A"; sem sufixo, o sufixo é null.
        /// </summary>
        public static void SplitSuffix(this string texto, out int numero, out string sufixo)
        {
            var m = Regex.Match((texto ?? string.Empty).Trim(), @"^(\d*)\s*(.*)$");
            numero = m.Groups[1].Value.Length > 0 ? int.Parse(m.Groups[1].Value) : 0;
            sufixo = m.Groups[2].Value.Length > 0 ? m.Groups[2].Value : null;
        }

        public static string Formato(this string formato, params object[] args)
        {
            return string.Format(formato, args);
        }

        public static string FormatarCom(this string formato, params object[] args)
        {
            return string.Format(formato, args);
        }

        /// <summary>
        /// Quebra o texto em linhas de até tamanho caracteres, sem partir palavras (uma palavra
        /// maior que tamanho fica sozinha na sua linha).
        /// </summary>
        public static IEnumerable<string> TruncateWords(this string texto, int tamanho)
        {
            var linha = new StringBuilder();
            foreach (var palavra in (texto ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (linha.Length > 0 && linha.Length + 1 + palavra.Length > tamanho)
                {
                    yield return linha.ToString();
                    linha.Clear();
                }
                if (linha.Length > 0) linha.Append(' ');
                linha.Append(palavra);
            }
            if (linha.Length > 0)
                yield return linha.ToString();
        }

        /// <summary>
        /// Parte o texto em pedaços de tamanho caracteres: "ABCDEFGH".Split(4) dá "ABCD", "EFGH".
        /// </summary>
        public static IEnumerable<string> Split(this string texto, int tamanho)
        {
            for (var i = 0; i < texto.Length; i += tamanho)
                yield return texto.Substring(i, Math.Min(tamanho, texto.Length - i));
        }

        /// <summary>
        /// Primeira letra maiúscula, as demais minúsculas: "PRESENTE" dá "Presente".
        /// </summary>
        public static string ToCapitalize(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return char.ToUpper(texto[0]) + texto.Substring(1).ToLower();
        }

        /// <summary>
        /// Troca as sequências \t, \n e \r digitadas nas configurações pelos caracteres que
        /// representam, para uso em fórmulas de relatório.
        /// </summary>
        public static string UnescapeCrystal(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return texto.Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\r", "\r");
        }

        public static string RemoveIllegalFileNameChars(this string texto, string substituto)
        {
            return string.Join(substituto, (texto ?? string.Empty).Split(Path.GetInvalidFileNameChars()));
        }

        public static string GetDigits(this string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        public static string ToPhonetic(this string texto, IPhonetic fonetica)
        {
            return fonetica.Translate(texto);
        }

        public static string ToBase64(this byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        #endregion

        #region Sequências

        public static bool None<T>(this IEnumerable<T> source)
        {
            return !source.Any();
        }

        public static bool None<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            return !source.Any(predicate);
        }

        /// <summary>
        /// On a query, the test runs in the database.
        /// </summary>
        public static bool None<T>(this IQueryable<T> source)
        {
            return !source.Any();
        }

        public static bool None<T>(this IQueryable<T> source, System.Linq.Expressions.Expression<Func<T, bool>> predicate)
        {
            return !source.Any(predicate);
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        public static void Each<T>(this IEnumerable<T> source, Action<T> acao)
        {
            foreach (var item in source)
                acao(item);
        }

        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> source)
        {
            return source.Where(w => w != null);
        }

        /// <summary>
        /// Remove e devolve o último item da lista.
        /// </summary>
        public static T Pop<T>(this List<T> lista)
        {
            var item = lista[lista.Count - 1];
            lista.RemoveAt(lista.Count - 1);
            return item;
        }

        public static bool IsLast<T>(this IEnumerable<T> source, T item)
        {
            return source.Any() && Equals(source.Last(), item);
        }

        /// <summary>
        /// Agrupa itens consecutivos de mesma chave, mantendo a ordem: chaves A, A, B, A dão três
        /// grupos.
        /// </summary>
        public static IEnumerable<IGrouping<TKey, T>> ChunkBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> chave, IEqualityComparer<TKey> comparador)
        {
            var grupo = new List<T>();
            var chaveAtual = default(TKey);
            foreach (var item in source)
            {
                var k = chave(item);
                if (grupo.Count > 0 && !comparador.Equals(chaveAtual, k))
                {
                    yield return grupo.GroupBy(g => chaveAtual, comparador).First();
                    grupo = new List<T>();
                }
                chaveAtual = k;
                grupo.Add(item);
            }
            if (grupo.Count > 0)
                yield return grupo.GroupBy(g => chaveAtual, comparador).First();
        }

        /// <summary>
        /// Dispõe os itens em linhas de colunas itens: { a, b, c, d }.ToMatrix(2) dá [[a, b], [c, d]].
        /// </summary>
        public static string[,] ToMatrix<T>(this T[] itens, int colunas)
        {
            var matriz = new string[(itens.Length + colunas - 1) / colunas, colunas];
            for (var i = 0; i < itens.Length; i++)
                matriz[i / colunas, i % colunas] = Convert.ToString(itens[i]);
            return matriz;
        }

        public static IEnumerable<KeyValuePair<string, string>> ToKeyValuePairs(this NameValueCollection colecao)
        {
            return colecao.AllKeys.SelectMany(chave => (colecao.GetValues(chave) ?? new string[0])
                .Select(valor => new KeyValuePair<string, string>(chave, valor)));
        }

        public static void Add(this List<KeyValuePair<string, string>> lista, string chave, string valor)
        {
            lista.Add(new KeyValuePair<string, string>(chave, valor));
        }

        public static List<T> ExecuteList<T>(this IDbCommand comando, Func<IDataReader, T> converter)
        {
            var lista = new List<T>();
            using (var reader = comando.ExecuteReader())
            {
                while (reader.Read())
                    lista.Add(converter(reader));
            }
            return lista;
        }

        /// <summary>
        /// Lê o stream inteiro desde o início.
        /// </summary>
        public static byte[] ToArray(this Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Entidade real por trás de um proxy do NHibernate, convertida em T.
        /// </summary>
        public static T CastEntity<T>(this object entidade)
        {
            var proxy = entidade as INHibernateProxy;
            return (T)(proxy != null ? proxy.HibernateLazyInitializer.GetImplementation() : entidade);
        }

        /// <summary>
        /// Libera o semáforo ignorando a liberação que passaria da contagem máxima.
        /// </summary>
        public static void SafeRelease(this Semaphore semaforo)
        {
            try
            {
                semaforo.Release();
            }
            catch (SemaphoreFullException)
            {
            }
        }

        #endregion

        #region Tipos

        public static bool IsNullable(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// Dicionários genéricos, declarados pela classe ou pela interface.
        /// </summary>
        public static bool IsDictionary(this Type type)
        {
            return type.IsGenericType && Implementa(type, typeof(IDictionary<,>));
        }

        /// <summary>
        /// Coleções genéricas (listas), declaradas pela classe ou pela interface; texto e vetores
        /// não contam.
        /// </summary>
        public static bool IsEnumerable(this Type type)
        {
            return type.IsGenericType && Implementa(type, typeof(IEnumerable<>));
        }

        static bool Implementa(Type type, Type generico)
        {
            return new[] { type }.Concat(type.GetInterfaces()).Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == generico);
        }

        #endregion

        #region Exceções

        /// <summary>
        /// Mensagem para o usuário: a da exceção mais interna, cortada em max caracteres quando
        /// max é maior que zero.
        /// </summary>
        public static string Mensagem(this Exception excecao, int max = 0)
        {
            var mensagem = excecao.GetBaseException().Message;
            return max > 0 && mensagem.Length > max ? mensagem.Substring(0, max) : mensagem;
        }

        public static void RethrowWithPreservedStackTrace(this Exception excecao)
        {
            ExceptionDispatchInfo.Capture(excecao).Throw();
        }

        #endregion

        #region Datas

        public static bool InferiorA(this DateTime data, double horas, DateTime outra)
        {
            return outra < data.AddHours(horas);
        }

        /// <summary>
        /// Verdadeiro quando data ainda não passou e cai dentro de dias dias a partir de agora.
        /// </summary>
        public static bool EstaProxima(this DateTime agora, DateTime data, int dias)
        {
            return data > agora && data <= agora.AddDays(dias);
        }

        static bool EhFeriadoOuRecesso(DateTime data, IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos)
        {
            return feriados.Any(a => a.Date == data.Date) || recessos.Any(a => a.Contem(data));
        }

        /// <summary>
        /// Próxima data, depois de data, que cai num dos dias da semana e não é feriado nem recesso.
        /// </summary>
        public static DateTime Next(this DateTime data, IEnumerable<DayOfWeek> dias, IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos)
        {
            if (dias.None()) return data;
            var proxima = data.Date.AddDays(1);
            while (!dias.Contains(proxima.DayOfWeek) || EhFeriadoOuRecesso(proxima, feriados, recessos))
                proxima = proxima.AddDays(1);
            return proxima;
        }

        /// <summary>
        /// Soma dias dias que não sejam feriados nem recessos; com proximoDiaUtil, uma data final
        /// em fim de semana, feriado ou recesso passa ao dia útil seguinte.
        /// </summary>
        public static DateTime AddDays(this DateTime data, int dias, IEnumerable<DateTime> feriados, IEnumerable<DateTimeInterval> recessos, bool proximoDiaUtil)
        {
            var resultado = data;
            while (dias > 0)
            {
                resultado = resultado.AddDays(1);
                if (!EhFeriadoOuRecesso(resultado, feriados, recessos))
                    dias--;
            }
            while (proximoDiaUtil && (resultado.DayOfWeek == DayOfWeek.Saturday || resultado.DayOfWeek == DayOfWeek.Sunday
                                      || EhFeriadoOuRecesso(resultado, feriados, recessos)))
                resultado = resultado.AddDays(1);
            return resultado;
        }

        /// <summary>
        /// Data por extenso: "23 de março de 2024"; ex acrescenta o dia da semana ("sábado, 23 de
        /// março de 2024") e porExtenso escreve também os números ("vinte e três de março de dois
        /// mil e vinte e quatro").
        /// </summary>
        public static string ToExtenso(this DateTime data, bool ex = false, bool porExtenso = false)
        {
            var texto = porExtenso
                ? string.Format("{0} de {1} de {2}", data.Day == 1 ? "primeiro" : data.Day.ToExtenso(), PtBr.DateTimeFormat.GetMonthName(data.Month), data.Year.ToExtenso())
                : string.Format("{0} de {1} de {2}", data.Day, PtBr.DateTimeFormat.GetMonthName(data.Month), data.Year);
            return ex ? PtBr.DateTimeFormat.GetDayName(data.DayOfWeek) + ", " + texto : texto;
        }

        /// <summary>
        /// Dia e mês por extenso: "23 de março".
        /// </summary>
        public static string ToExtensoDiaMes(this DateTime data)
        {
            return string.Format("{0} de {1}", data.Day, PtBr.DateTimeFormat.GetMonthName(data.Month));
        }

        #endregion

        #region Números

        static readonly string[] Unidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez",
            "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        static readonly string[] Dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };

        /// <summary>
        /// Número cardinal por extenso: 1234 dá "mil duzentos e trinta e quatro".
        /// </summary>
        public static string ToExtenso(this int numero)
        {
            if (numero < 0) return "menos " + (-numero).ToExtenso();
            if (numero == 0) return Unidades[0];

            var partes = new List<string>();
            var escalas = new[] { new { Valor = 1000000000, Singular = "bilhão", Plural = "bilhões" },
                                  new { Valor = 1000000, Singular = "milhão", Plural = "milhões" } };
            foreach (var escala in escalas)
            {
                var q = numero / escala.Valor;
                if (q > 0)
                {
                    partes.Add(AteMil(q) + " " + (q == 1 ? escala.Singular : escala.Plural));
                    numero %= escala.Valor;
                }
            }
            var milhares = numero / 1000;
            if (milhares > 0)
            {
                partes.Add(milhares == 1 ? "mil" : AteMil(milhares) + " mil");
                numero %= 1000;
            }
            if (numero > 0)
                partes.Add(AteMil(numero));

            // O último grupo entra com "e" quando é menor que cem ou uma centena exata.
            if (partes.Count > 1 && (numero < 100 || numero % 100 == 0) && numero > 0)
                return string.Join(" ", partes.Take(partes.Count - 1)) + " e " + partes.Last();
            return string.Join(" ", partes);
        }

        static string AteMil(int numero)
        {
            if (numero == 100) return "cem";
            var partes = new List<string>();
            if (numero >= 100)
            {
                partes.Add(Centenas[numero / 100]);
                numero %= 100;
            }
            if (numero >= 20)
            {
                partes.Add(Dezenas[numero / 10]);
                numero %= 10;
            }
            if (numero > 0)
                partes.Add(Unidades[numero]);
            return string.Join(" e ", partes);
        }

        #endregion
    }
}
