/*
 * Lists every user with the id of each group they belong to, one row per user and group pair, with
 * a blank row added when the query returns nothing.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class GrupoUsuarioTransfer
    {
        public string UsuarioNome { get; set; }
        public string UsuarioLogin { get; set; }
        public string UsuarioEmail { get; set; }
        public long IdGrupo { get; set; }
        public static IEnumerable<GrupoUsuarioTransfer> Listar(ISession session)
        {
            // These null locals are never read; the lambdas below use them only to name the
            // projection aliases and the join alias.
            GrupoUsuarioTransfer transfer = null;

            GrupoUsuarioModel grupoUsuario = null;

            // The left outer join keeps users who belong to no group, and each such user gets a
            // single row.
            var consulta = session.QueryOver<UsuarioModel>()
               .JoinAlias(ja => ja.Grupos, () => grupoUsuario, JoinType.LeftOuterJoin)
               .SelectList(sl => sl
                  .Select(s => s.Nome).WithAlias(() => transfer.UsuarioNome)
                  .Select(s => s.Login).WithAlias(() => transfer.UsuarioLogin)
                  .Select(s => s.Email).WithAlias(() => transfer.UsuarioEmail)
                  .Select(s => grupoUsuario.Grupo.Id).WithAlias(() => transfer.IdGrupo)
               )
               .TransformUsing(Transformers.AliasToBean<GrupoUsuarioTransfer>()).List<GrupoUsuarioTransfer>();

            if (!consulta.Any())
            {
                consulta.Add(new GrupoUsuarioTransfer());
            }

            return consulta;
        }
    }
}
