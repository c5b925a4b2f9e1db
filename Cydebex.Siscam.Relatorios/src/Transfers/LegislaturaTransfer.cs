/*
 * Projects legislative-term rows into flat objects for a report. Listar copies the caller's
 * NHibernate criteria and selects six columns by alias. AliasToBean fills the properties whose
 * names match those aliases, so Partido, Descricao, Votos and Posse always stay at their defaults.
 * The Tem* flags are computed from the loaded dates on each read.
 */
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class LegislaturaTransfer
    {
        public long Id { get; set; }
        public int Numero { get; set; }
        public DateTime DataEleicao { get; set; }

        public bool TemDataEleicao
        {
            // True only when the date is after the smallest SQL Server datetime, which excludes
            // an unset DateTime.MinValue; the two flags below follow the same rule.
            get { return (DataEleicao > SqlDateTime.MinValue.Value); }
        }

        public DateTime DataPosse { get; set; }

        public bool TemDataPosse
        {
            get { return (DataPosse > SqlDateTime.MinValue.Value); }
        }


        public DateTime DataEncerramento { get; set; }

        public bool TemDataEncerramento
        {
            get { return (DataEncerramento > SqlDateTime.MinValue.Value); }
        }

        
        public string Observacoes { get; set; }
        public string Partido { get; set; }
        public string Descricao { get; set; }
        public int Votos { get; set; }
        public string Posse { get; set; }


        public static IEnumerable<LegislaturaTransfer> Listar(ICriteria criteriosBase)
        {
            // Cloned because SetProjection and SetResultTransformer change the criteria object;
            // without the copy, the caller's criteria would come back already projected.
            var criterios = (ICriteria)criteriosBase.Clone();

            var projecoes = Projections.ProjectionList();
            projecoes.Add(Projections.Property("Id"), "Id");
            projecoes.Add(Projections.Property("Numero"), "Numero");
            projecoes.Add(Projections.Property("DataEleicao"), "DataEleicao");
            projecoes.Add(Projections.Property("DataPosse"), "DataPosse");
            projecoes.Add(Projections.Property("DataEncerramento"), "DataEncerramento");
            projecoes.Add(Projections.Property("Observacoes"), "Observacoes");
            criterios.SetProjection(projecoes);

            var lista = criterios.SetResultTransformer(Transformers.AliasToBean<LegislaturaTransfer>())
                    .List<LegislaturaTransfer>();

            // An empty result still yields one blank row, so the report always has a row to
            // render.
            if (!lista.Any())
            {
                lista.Add(new LegislaturaTransfer());
            }

            return lista;
        }

    }

}
