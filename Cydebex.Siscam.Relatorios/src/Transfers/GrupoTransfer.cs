/*
 * Lists groups as Id and Nome rows projected from a copy of the caller's criteria; unlike the
 * other lists, an empty result stays empty, with no blank row.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class GrupoTransfer
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public static IEnumerable<GrupoTransfer> Listar(ICriteria criteriosBase)
        {
            var criteriosGrupos = (ICriteria)criteriosBase.Clone();
            var propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.Property("Id"), "Id");
            propriedades.Add(Projections.Property("Nome"), "Nome");
            criteriosGrupos.SetProjection(propriedades);

            // ToList copies the query results into a new list before returning it.
            return criteriosGrupos.SetResultTransformer(Transformers.AliasToBean<GrupoTransfer>()).List<GrupoTransfer>().ToList();
        }
    }
}
