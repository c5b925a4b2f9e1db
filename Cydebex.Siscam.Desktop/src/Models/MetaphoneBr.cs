/*
 * Phonetic key for Brazilian Portuguese in the manner of Metaphone: each word is reduced to the
 * consonant sounds it is spoken with, so spellings that sound alike ("Luiz"/"Luis",
 * "Philipe"/"Felipe", "Thiago"/"Tiago", "Chácara"/"Xácara") give the same key. Accents are dropped, a vowel is kept
 * only at the start of a word, double letters count once and silent H is skipped. Digraphs get
 * their own codes: CH/SH/X = X, LH = 1, NH = 3, RR or initial R = 2.
 */
using System.Globalization;
using System.Linq;
using System.Text;

namespace Cydebex.Phonetic
{
    public class MetaphoneBr : IPhonetic
    {
        private const string Vogais = "AEIOUY";

        public string Translate(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return string.Empty;
            var palavras = Normalizar(str).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", palavras.Select(Palavra).Where(w => w.Length > 0));
        }

        /// <summary>
        /// Upper case without accents; Ç becomes S and anything other than letters becomes a
        /// space.
        /// </summary>
        private static string Normalizar(string texto)
        {
            var decomposto = texto.ToUpperInvariant().Replace('Ç', 'S').Normalize(NormalizationForm.FormD);
            var resultado = new StringBuilder(decomposto.Length);
            foreach (var c in decomposto)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark) continue;
                resultado.Append(c >= 'A' && c <= 'Z' ? c : ' ');
            }
            return resultado.ToString();
        }

        private static bool Vogal(char c)
        {
            return Vogais.IndexOf(c) >= 0;
        }

        private static string Palavra(string p)
        {
            var codigo = new StringBuilder();
            for (var i = 0; i < p.Length; i++)
            {
                var c = p[i];
                var anterior = i > 0 ? p[i - 1] : '\0';
                var proxima = i + 1 < p.Length ? p[i + 1] : '\0';

                // A repeated letter is read once, except RR and SS, which are read below.
                if (c == anterior && c != 'R' && c != 'S') continue;

                if (Vogal(c))
                {
                    if (i == 0) codigo.Append(c == 'Y' ? 'I' : c);
                    continue;
                }

                switch (c)
                {
                    case 'B':
                    case 'D':
                    case 'F':
                    case 'J':
                    case 'K':
                    case 'M':
                    case 'V':
                        codigo.Append(c);
                        break;
                    case 'C':
                        if (proxima == 'H') { codigo.Append('X'); i++; }
                        else if (proxima == 'E' || proxima == 'I' || proxima == 'Y') codigo.Append('S');
                        else codigo.Append('K');
                        break;
                    case 'G':
                        if (proxima == 'U' && i + 2 < p.Length && (p[i + 2] == 'E' || p[i + 2] == 'I')) { codigo.Append('G'); i++; }
                        else if (proxima == 'E' || proxima == 'I' || proxima == 'Y') codigo.Append('J');
                        else codigo.Append('G');
                        break;
                    case 'H':
                        // Silent on its own; the digraphs are read at their first letter.
                        break;
                    case 'L':
                        if (proxima == 'H') { codigo.Append('1'); i++; }
                        else codigo.Append('L');
                        break;
                    case 'N':
                        if (proxima == 'H') { codigo.Append('3'); i++; }
                        else codigo.Append('N');
                        break;
                    case 'P':
                        if (proxima == 'H') { codigo.Append('F'); i++; }
                        else codigo.Append('P');
                        break;
                    case 'Q':
                        codigo.Append('K');
                        if (proxima == 'U') i++;
                        break;
                    case 'R':
                        if (proxima == 'R') { codigo.Append('2'); i++; }
                        else codigo.Append(i == 0 ? '2' : 'R');
                        break;
                    case 'S':
                        if (proxima == 'S') { codigo.Append('S'); i++; }
                        else if (proxima == 'H') { codigo.Append('X'); i++; }
                        else if (proxima == 'C' && i + 2 < p.Length && p[i + 2] == 'H') { codigo.Append('X'); i += 2; }
                        else if (proxima == 'C' && i + 2 < p.Length && (p[i + 2] == 'E' || p[i + 2] == 'I')) { codigo.Append('S'); i++; }
                        else if (Vogal(anterior) && Vogal(proxima)) codigo.Append('Z');
                        else codigo.Append('S');
                        break;
                    case 'T':
                        codigo.Append('T');
                        if (proxima == 'H') i++;
                        break;
                    case 'W':
                        codigo.Append('V');
                        break;
                    case 'X':
                        codigo.Append('X');
                        break;
                    case 'Z':
                        codigo.Append(proxima == '\0' ? 'S' : 'Z');
                        break;
                }
            }
            return codigo.ToString();
        }
    }
}
