/*
 * Lists system users with their group names and the display names of their linked authors, one row
 * per user. The query joins groups and authors, so the database returns one row per user, group
 * and author combination. These rows are grouped by user Id in memory and merged into a single row
 * whose Grupos and Autores hold comma-separated lists.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class UsuarioTransfer
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Login { get; set; }
        public string Email { get; set; }
        public string Grupos { get; set; }
        public string Autores { get; set; }
        public long AutorId { get; set; }
        public string AutorNome { get; set; }
        public string AutorApelido { get; set; }
        public bool AutorUsarApelido { get; set; }

        public static IEnumerable<UsuarioTransfer> Listar(ICriteria criteriosBase)
        {
            // Cloning leaves the caller's criteria without the aliases and projection added below.
            ICriteria criteria = (ICriteria)criteriosBase.Clone();

            // Left outer joins keep users without groups or authors instead of dropping them.
            criteria.CreateAlias("Grupos", "gu", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("gu.Grupo", "g", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Autores", "au", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("au.Autor", "aut", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            var projList = Projections.ProjectionList();
            projList.Add(Projections.Property("Id"), "Id");
            projList.Add(Projections.Property("Nome"), "Nome");
            projList.Add(Projections.Property("Login"), "Login");
            projList.Add(Projections.Property("Email"), "Email");
            projList.Add(Projections.Property("g.Nome"), "Grupos");
            projList.Add(Projections.Property("aut.Id"), "AutorId");
            projList.Add(Projections.Property("aut.Nome"), "AutorNome");
            projList.Add(Projections.Property("aut.Apelido"), "AutorApelido");
            projList.Add(Projections.Property("au.UsarApelido"), "AutorUsarApelido");

            criteria.SetProjection(projList);
            criteria.SetResultTransformer(Transformers.AliasToBean<UsuarioTransfer>());

            // A user in groups A and B, linked to authors X and Y, comes back as four rows and
            // leaves as one row with Grupos "A, B" and Autores "X, Y".
            return criteria.List<UsuarioTransfer>()
                            .GroupBy(gb => gb.Id)
                            .Select(s =>
                            {
                                // The first row serves as the base because Id, Nome, Login and
                                // Email are the same in every row of the group.
                                var registro = s.First();
                                // Grouping by name removes the repeats caused by the author join
                                // and keeps first-seen order.
                                registro.Grupos = string.Join(", ", s.GroupBy(gb => gb.Grupos).Select(sm => sm.Key));
                                registro.Autores = string.Join(", ", s.GroupBy(gb => gb.AutorId).Select(sm =>
                                {
                                    var autor = sm.First();
                                    // Each author appears once, shown by Apelido when that
                                    // user-author link sets UsarApelido, and otherwise by Nome.
                                    return autor.AutorUsarApelido ? autor.AutorApelido : autor.AutorNome;
                                }));

                                return registro;
                            }).ToList();
        }
    }
}
