/*
 * Turns archive-box records into flat report rows by cloning the caller's query, left-joining
 * location and type, and projecting scalar columns that NHibernate copies onto CaixaTransfer
 * properties by alias. A match-free query still yields a single blank row.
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
    /// <summary>
    /// Flat row for the box report: Tipo and Localizacao hold the descriptions of the joined
    /// entities, not the entities themselves.
    /// </summary>
    public class CaixaTransfer
    {
        public long Id { get; set; }
        public string Tipo { get; set; }
        public int Numero { get; set; }
        public int Ano { get; set; }
        public DateTime Data { get; set; }

        public bool TemData { get { return Data > System.Data.SqlTypes.SqlDateTime.MinValue.Value; } }

        public string Localizacao { get; set; }
        public string Identificacao { get; set; }
        public string Prateleira { get; set; }
        public string Conteudo { get; set; }
        public string Observacoes { get; set; }

        /// <summary>
        /// Runs the caller's criteria with this projection and returns one row per box, or one
        /// empty row when nothing matches.
        /// </summary>
        public static IEnumerable<CaixaTransfer> Listar(ICriteria criteriosBase)
        {
            // Works on a clone so the aliases and projection added here do not change the caller's
            // criteria, which can still be reused.
            var criterios = (ICriteria)criteriosBase.Clone();
            // Left outer joins keep boxes that have no location or type; their Localizacao or Tipo
            // is then null instead of the box being dropped.
            criterios.CreateAlias("Localizacao", "l", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterios.CreateAlias("Tipo", "t", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            var projetado = Projections.ProjectionList();
            projetado.Add(Projections.Property("Id"), "Id");
            projetado.Add(Projections.Property("t.Descricao"), "Tipo");
            projetado.Add(Projections.Property("Numero"), "Numero");
            projetado.Add(Projections.Property("Identificacao"), "Identificacao");
            projetado.Add(Projections.Property("Ano"), "Ano");
            projetado.Add(Projections.Property("Data"), "Data");
            projetado.Add(Projections.Property("l.Descricao"), "Localizacao");
            projetado.Add(Projections.Property("Prateleira"), "Prateleira");
            projetado.Add(Projections.Property("Conteudo"), "Conteudo");
            projetado.Add(Projections.Property("Observacoes"), "Observacoes");
            criterios.SetProjection(projetado);
            // AliasToBean assigns each projected value to the property with the same name as its
            // alias, so every alias above must match a property here.
            var ret = criterios.SetResultTransformer(Transformers.AliasToBean<CaixaTransfer>()).List<CaixaTransfer>();
            // Adds a default instance (zero numbers, null strings) so the report always gets at
            // least one row.
            if (!ret.Any()) ret.Add(new CaixaTransfer());
            return ret;
        }
    }
}
