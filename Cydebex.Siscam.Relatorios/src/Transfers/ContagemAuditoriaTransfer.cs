/*
 * Runs grouped count queries over a caller-supplied criteria on audit records and returns rows of
 * this class. Each row is one combination of action, module, date and either user name or group
 * name, with the number of matching records in Total. Both list methods clone the base criteria
 * before adding joins and projections. AliasToBean fills each property from the projection alias
 * of the same name, so aliases must keep matching the property names.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ContagemAuditoriaTransfer
    {
        public int Acao { get; set; }
        /// <summary>
        /// Maps the stored action code to a plural label; any code other than Incluir, Alterar, Excluir,
        /// Consulta or Relatorio gives an empty string.
        /// </summary>
        public string AcaoDescricao
        {
            get
            {
                switch (Acao)
                {
                    case (int)TipoAcao.Incluir: return "Inclusões";
                    case (int)TipoAcao.Alterar: return "Alterações";
                    case (int)TipoAcao.Excluir: return "Exclusões";
                    case (int)TipoAcao.Consulta: return "Consultas";
                    case (int)TipoAcao.Relatorio: return "Relatórios";
                    default: return "";
                }
            }
        }
        public string Modulo { get; set; }
        public string Usuario { get; set; }
        public string Grupo { get; set; }
        public DateTime Data { get; set; }
        public int Total { get; set; }

        public static IEnumerable<ContagemAuditoriaTransfer> ListarPorUsuario(ICriteria criteriosBase)
        {
            // Cloning keeps the caller's criteria free of the aliases and projection added here,
            // so the same base can feed both methods.
            var criteria = (ICriteria)criteriosBase.Clone();
            // A left outer join keeps records that have no user; they group together under a null
            // Usuario.
            criteria.CreateAlias("Usuario", "u", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            var projList = Projections.ProjectionList();
            projList.Add(Projections.GroupProperty("Acao"), "Acao");
            projList.Add(Projections.GroupProperty("Modulo"), "Modulo");
            projList.Add(Projections.GroupProperty("u.Nome"), "Usuario");
            // Counts split per distinct stored value of Data, so each distinct value gets its own
            // row.
            projList.Add(Projections.GroupProperty("Data"), "Data");
            projList.Add(Projections.Count("Id"), "Total");

            return criteria
                .SetProjection(projList)
                .SetResultTransformer(Transformers.AliasToBean<ContagemAuditoriaTransfer>())
                .List<ContagemAuditoriaTransfer>();
        }

        public static IEnumerable<ContagemAuditoriaTransfer> ListarPorGrupo(ICriteria criteriosBase)
        {
            var criteria = (ICriteria)criteriosBase.Clone();
            criteria.CreateAlias("Usuario", "u", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // A user in several groups repeats each record once per group. Each record therefore
            // counts under every group of its user, and group totals can add up to more than the
            // number of records.
            criteria.CreateAlias("u.Grupos", "gu", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("gu.Grupo", "g", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            var projList = Projections.ProjectionList();
            projList.Add(Projections.GroupProperty("Acao"), "Acao");
            projList.Add(Projections.GroupProperty("Modulo"), "Modulo");
            projList.Add(Projections.GroupProperty("g.Nome"), "Grupo");
            projList.Add(Projections.GroupProperty("Data"), "Data");
            projList.Add(Projections.Count("Id"), "Total");

            return criteria
                .SetProjection(projList)
                .SetResultTransformer(Transformers.AliasToBean<ContagemAuditoriaTransfer>())
                .List<ContagemAuditoriaTransfer>();
        }
    }
}
