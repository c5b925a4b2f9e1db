/*
 * Builds flat rows for the party caucus report from a caller-supplied query, projecting name,
 * notes and the two dates onto BancadaTransfer by alias. No joins are needed, and an empty result
 * is padded with one blank row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class BancadaTransfer
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Observacoes { get; set; }
        public DateTime DataCriacao { get; set; }

        public bool TemDataCriacao { get { return DataCriacao > System.Data.SqlTypes.SqlDateTime.MinValue.Value; } }

        public DateTime DataEncerramento { get; set; }

        public bool TemDataEncerramento { get { return DataEncerramento > System.Data.SqlTypes.SqlDateTime.MinValue.Value; } }

        /// <summary>
        /// Clones the caller's criteria, projects five columns and maps them by alias; the caller's
        /// criteria keeps no projection from this call.
        /// </summary>
        public static IEnumerable<BancadaTransfer> Listar(ICriteria criteriosBase)
        {
            var criterios = (ICriteria)criteriosBase.Clone();

            var projetado = Projections.ProjectionList();
            projetado.Add(Projections.Property("Id"), "Id");
            projetado.Add(Projections.Property("Nome"), "Nome");
            projetado.Add(Projections.Property("Observacoes"), "Observacoes");
            // The entity property DataCriacaoEleicao is exposed to the report under the alias
            // DataCriacao.
            projetado.Add(Projections.Property("DataCriacaoEleicao"), "DataCriacao");
            projetado.Add(Projections.Property("DataEncerramento"), "DataEncerramento");
            criterios.SetProjection(projetado);
            var ret = criterios.SetResultTransformer(Transformers.AliasToBean<BancadaTransfer>()).List<BancadaTransfer>();
            // One default row (null strings, default dates) is returned when the query matches
            // nothing.
            if (!ret.Any()) ret.Add(new BancadaTransfer());
            return ret;
        }
    }
}
