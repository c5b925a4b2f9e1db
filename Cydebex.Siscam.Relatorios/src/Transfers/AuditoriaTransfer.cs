/*
 * Lists audit entries and their changed values for reports. AuditoriaTransfer.Listar projects each
 * entry matched by the caller's criteria into one flat row, taking the user's login and name from
 * an inner join. AuditoriaDadosTransfer.Listar fetches the property, old value and new value of
 * each change, keyed by IdAuditoria so a report can match the changes to their entry. Both return
 * one blank row rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class AuditoriaTransfer
    {
        public long Id { get; set; }
        public int Acao { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Hora is projected from its own column, separate from Data.
        /// </summary>
        public DateTime Hora { get; set; }

        public string UsuarioNome { get; set; }
        public string UsuarioLogin { get; set; }
        public string Computador { get; set; }

        public static IEnumerable<AuditoriaTransfer> Listar(ICriteria criteriosBase)
        {
            // The alias and the projection are added to a clone, not to criteriosBase.
            var criterios = (ICriteria)criteriosBase.Clone();
            // Inner join, so entries with no Usuario are left out.
            criterios.CreateAlias("Usuario", "u");
               
            // These are plain projections with no grouping, so there is one row per audit entry
            // matched by the criteria.
            var propriedades = Projections.ProjectionList();
            propriedades.
                Add(Projections.Property("Id"), "Id");
            propriedades.
                Add(Projections.Property("Acao"), "Acao");
            propriedades.
                Add(Projections.Property("Descricao"), "Descricao");
            propriedades.
                Add(Projections.Property("Data"), "Data");
            propriedades.
                Add(Projections.Property("Hora"), "Hora");
            propriedades.
                Add(Projections.Property("u.Login"), "UsuarioLogin");
            propriedades.
                Add(Projections.Property("u.Nome"), "UsuarioNome");
            propriedades.
                Add(Projections.Property("Computador"), "Computador");

            criterios.
                SetProjection(propriedades);

            var dados = criterios.
                SetResultTransformer(Transformers.AliasToBean<AuditoriaTransfer>()).
                List<AuditoriaTransfer>();
            // An empty result becomes one row of default values.
            if (!dados.Any()) dados.Add(new AuditoriaTransfer());

            return dados;
        }
    }

    public class AuditoriaDadosTransfer
    {
        public string Propriedade { get; set; }
        public string ValorAnterior { get; set; }
        public string ValorAtual { get; set; }
        /// <summary>
        /// IdAuditoria ties each change row to its AuditoriaTransfer.Id.
        /// </summary>
        public long IdAuditoria { get; set; }

        private static IEnumerable<AuditoriaDadosTransfer>
            Listar(ISession session)
        {
            // This variable stays null; the WithAlias lambdas only read property names from it,
            // never its value.
            AuditoriaDadosTransfer auditoriaDados = null;

            // There is no Where clause, so every change of every audit entry is loaded.
            var dados = session.
                QueryOver<AuditoriaDadosModel>()
                .SelectList(sl => sl
                                      .Select(s => s.Propriedade)
                                      .WithAlias(() => auditoriaDados.Propriedade)
                                      .Select(s => s.ValorAnterior)
                                      .WithAlias(() => auditoriaDados.ValorAnterior)
                                      .Select(s => s.ValorAtual)
                                      .WithAlias(() => auditoriaDados.ValorAtual)
                                      .Select(s => s.Auditoria.Id)
                                      .WithAlias(() => auditoriaDados.IdAuditoria)
                ).TransformUsing(Transformers.AliasToBean<AuditoriaDadosTransfer>()).List<AuditoriaDadosTransfer>();

            if (!dados.Any()) dados.Add(new AuditoriaDadosTransfer());

            return dados;
        }

        private static IEnumerable<AuditoriaDadosTransfer>
            Listar(ISession session, NHibernate.Criterion.ICriterion restrictions)
        {
            AuditoriaDadosTransfer auditoriaDados = null;

            // Same projection as the unfiltered overload, with restrictions applied to
            // AuditoriaDadosModel properties such as Auditoria.Id.
            var dados = session.
                QueryOver<AuditoriaDadosModel>()
                .SelectList(sl => sl
                    .Select(s => s.Propriedade)
                        .WithAlias(() => auditoriaDados.Propriedade)
                    .Select(s => s.ValorAnterior)
                        .WithAlias(() => auditoriaDados.ValorAnterior)
                    .Select(s => s.ValorAtual)
                        .WithAlias(() => auditoriaDados.ValorAtual)
                    .Select(s => s.Auditoria.Id)
                        .WithAlias(() => auditoriaDados.IdAuditoria)
                ).Where(restrictions).TransformUsing(Transformers.AliasToBean<AuditoriaDadosTransfer>()).List<AuditoriaDadosTransfer>();

            if (!dados.Any()) dados.Add(new AuditoriaDadosTransfer());

            return dados;
        }
        
        public static IEnumerable<AuditoriaDadosTransfer> Listar(ISession session,
             List<long> ids)
        {
            // Up to 1000 ids are filtered with IN. Above that, the unfiltered overload returns the
            // changes of all entries, so callers also get rows whose IdAuditoria is not in ids.
            if(ids.Count <= 1000)
                return Listar(session, Restrictions.In("Auditoria.Id", ids));

            return Listar(session);
        }

        public static IEnumerable<AuditoriaDadosTransfer> Listar(ISession session,
             long id)
        {
            // A single id uses an equality test instead of IN.
            return Listar(session, Restrictions.Eq("Auditoria.Id", id));
        }
    }
}
