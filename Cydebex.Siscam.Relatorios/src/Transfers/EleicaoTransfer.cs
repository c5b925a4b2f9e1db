/*
 * Projects elections (id, round, year, date and notes) from a criteria query built by the caller
 * into flat report rows, adding one blank row when none match.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class EleicaoTransfer
    {
        public long Id { get; set; }
        public int Turno { get; set; }
        public int Ano { get; set; }
        public DateTime Data { get; set; }
        public bool TemData
        {
            get { return Data > SqlDateTime.MinValue.Value; }
        }
        public string Observacoes { get; set; }

        public static IEnumerable<EleicaoTransfer> Listar(ICriteria criteriosBase)
        {
            // Works on a clone, so the projection and transformer set below leave the caller's
            // criteria unchanged and reusable.
            var dados = (ICriteria)criteriosBase.Clone();
            var colunas = Projections.ProjectionList();
            // Each alias must equal a property name of this class for AliasToBean to fill that
            // property; an unmatched alias leaves the property at its default.
            colunas.Add(Projections.Property("Id"), "Id")
                   .Add(Projections.Property("Turno"), "Turno")
                   .Add(Projections.Property("Ano"), "Ano")
                   .Add(Projections.Property("Data"), "Data")
                   .Add(Projections.Property("Observacoes"), "Observacoes");
            dados.SetProjection(colunas);
            var retorno = dados.SetResultTransformer(Transformers.AliasToBean<EleicaoTransfer>()).List<EleicaoTransfer>();
            if (!retorno.Any())
                retorno.Add(new EleicaoTransfer());
            return retorno;
        }
    }
}
