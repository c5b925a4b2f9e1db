/*
 * Produces one row per module permission from two queries whose results are appended. The first
 * takes permissions keyed by the id of the entity they are granted to. The second takes group
 * permissions, repeated for each user linked to that group.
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
    public class PermissaoTransfer
    {
        public string ModuloPai { get; set; }
        public string Modulo { get; set; }
        public bool PermiteInclusao { get; set; }
        public bool PermiteAlteracao { get; set; }
        public bool PermiteExclusao { get; set; }
        public long IdEntidade { get; set; }

        public static IEnumerable<PermissaoTransfer> Listar(ISession session)
        {
            // These locals serve only as alias markers; both queries reuse them, which works
            // because they are never assigned or read.
            ModuloModel modulo = null;
            ModuloModel moduloPai = null;
            ModuloVinculoModel moduloVinculo = null;
            PermissaoTransfer permissao = null;
            UsuarioModel usuario = null;
            GrupoUsuarioModel grupoUsuario = null;

            var permissoes = new List<PermissaoTransfer>();

            // Left joins through the module's parent link leave ModuloPai null for a module that
            // has no parent.
            var consulta = session.QueryOver<PermissaoModel>()
               .JoinAlias(ja => ja.Modulo, () => modulo, JoinType.LeftOuterJoin)
               .JoinAlias(ja => modulo.VinculoPai, () => moduloVinculo, JoinType.LeftOuterJoin)
               .JoinAlias(ja => moduloVinculo.Pai, () => moduloPai, JoinType.LeftOuterJoin)
               .JoinAlias(ja => ja.Entidade, () => usuario, JoinType.LeftOuterJoin)
               .SelectList(sl => sl
                  .SelectGroup(s => moduloPai.Nome).WithAlias(() => permissao.ModuloPai)
                  .SelectGroup(s => modulo.Nome).WithAlias(() => permissao.Modulo)
                  .SelectGroup(s => s.PermiteInclusao).WithAlias(() => permissao.PermiteInclusao)
                  .SelectGroup(s => s.PermiteAlteracao).WithAlias(() => permissao.PermiteAlteracao)
                  .SelectGroup(s => s.PermiteExclusao).WithAlias(() => permissao.PermiteExclusao)
                  .SelectGroup(s => s.Entidade.Id).WithAlias(() => permissao.IdEntidade)
               )
               .TransformUsing(Transformers.AliasToBean<PermissaoTransfer>()).List<PermissaoTransfer>();
            permissoes.AddRange(consulta);

            GrupoModel grupo = null;
            // Entidade is joined as a group and through its Vinculo to each member, so a group
            // permission gives one row per member user, with IdEntidade set to that user's id.
            var consultaGrupos = session.QueryOver<PermissaoModel>()
               .JoinAlias(ja => ja.Modulo, () => modulo, JoinType.LeftOuterJoin)
               .JoinAlias(ja => modulo.VinculoPai, () => moduloVinculo, JoinType.LeftOuterJoin)
               .JoinAlias(ja => moduloVinculo.Pai, () => moduloPai, JoinType.LeftOuterJoin)
               .JoinAlias(ja => ja.Entidade, () => grupo, JoinType.LeftOuterJoin)
               .JoinAlias(ja => grupo.Vinculo, () => grupoUsuario, JoinType.InnerJoin)
               .SelectList(sl => sl
                  .SelectGroup(s => moduloPai.Nome).WithAlias(() => permissao.ModuloPai)
                  .SelectGroup(s => modulo.Nome).WithAlias(() => permissao.Modulo)
                  .SelectGroup(s => s.PermiteInclusao).WithAlias(() => permissao.PermiteInclusao)
                  .SelectGroup(s => s.PermiteAlteracao).WithAlias(() => permissao.PermiteAlteracao)
                  .SelectGroup(s => s.PermiteExclusao).WithAlias(() => permissao.PermiteExclusao)
                  .SelectGroup(s => grupoUsuario.Usuario.Id).WithAlias(() => permissao.IdEntidade)
               )
               .TransformUsing(Transformers.AliasToBean<PermissaoTransfer>()).List<PermissaoTransfer>();
            // Rows from the two queries are not merged, so a user who holds the same permission
            // both directly and through a group appears twice.
            permissoes.AddRange(consultaGrupos);

            // The blank row has null module names, all three flags false and IdEntidade 0.
            if (!permissoes.Any())
            {
                permissoes.Add(new PermissaoTransfer());
            }

            return permissoes;
        }
    }
}
