/*
 * Query filters: one selects entities by id, the other searches authors either by a CpfCnpj prefix
 * or by name.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Extensions {
    public static class QueryableExtensions {
        public static IQueryable<TEntidade> PeloId<TEntidade>(this IQueryable<TEntidade> queryable, long id) where TEntidade : IEntidade {
            return queryable.Where(s => s.Id == id);
        }

        public static IQueryable<AutorModel> PeloTexto(this IQueryable<AutorModel> queryable, string texto) {
            // Text that starts with two or more digits is treated as a CpfCnpj prefix made of
            // those leading digits, so "123abc" filters on CpfCnpj starting with "123". Any other
            // text, including null, goes to the Contains filter on Nome.
            var match = Regex.Match(texto ?? "", @"(?<cpf>^\d\d+).*?", RegexOptions.IgnoreCase);
            queryable = match.Success ?
                queryable.Where(w => ((CorrespondenteModel)w).CpfCnpj.StartsWith(match.Groups["cpf"].Value)) :
                queryable.Contains(c => c.Nome, texto);
            return queryable;
        }
    }
}
