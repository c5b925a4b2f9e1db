/*
 * A membership test for collections of document types, and queries listing the distinct document
 * types assigned to given entities for one or several assignment types.
 */
using Cydebex.Siscam.Dados.Models;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Dados.Extensions {
    public static class ModelExtensions {
        public static bool Contem(this IEnumerable<TipoDocumentoModel> tiposDocumento, long id, bool naHierarquia = false) {
            // With naHierarquia, each type's Hierarquia entries contribute their own id plus the
            // Pai ids of their Vinculos, so a match anywhere in those links counts. Without it,
            // only the types' own ids are compared.
            return naHierarquia
                ? tiposDocumento.SelectMany(sm => sm.Hierarquia.SelectMany(hsm => hsm.Vinculos.Select(s => s.Dados.Pai.Id).Concatenar(hsm.Id))).Any(tn => id == tn)
                : tiposDocumento.Any(a => a.Id == id);
        }
        private static IEnumerable<T> Concatenar<T>(this IEnumerable<T> list, params T[] p) {
            return list.Concat(p);
        }

        public static IQueryable<TipoDocumentoModel> TiposDocumento(this IQueryable<AtribuicaoModel> queryable, TipoAtribuicao atribuicao, System.Collections.Generic.List<EntidadeModel> entidades)
        {
            // Distinct keeps each document type once even when several of the given entities are
            // assigned it.
            return queryable.Where(w => w.TipoAtribuicao == atribuicao).Where(w => entidades.Contains(w.Entidade)).Select(s => s.TipoDocumento).Distinct();
        }

		public static IQueryable<TipoDocumentoModel> TiposDocumento(this IQueryable<AtribuicaoModel> queryable, List<TipoAtribuicao> atribuicoes, System.Collections.Generic.List<EntidadeModel> entidades)
		{
			return queryable.Where(w => atribuicoes.Contains(w.TipoAtribuicao)).Where(w => entidades.Contains(w.Entidade)).Select(s => s.TipoDocumento).Distinct();
		}
	}
}
