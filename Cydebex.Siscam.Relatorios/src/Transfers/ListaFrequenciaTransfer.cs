/*
 * Turns attendance-list records into flat report rows with the moment description, the time, notes
 * and session details. Listar projects only the needed columns through left outer joins onto a
 * copy of the caller's criteria, and returns one blank row when nothing matches. The constructor
 * maps an already loaded model instead, and it requires that model's Momento, Sessao and
 * Sessao.Tipo to be present.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ListaFrequenciaTransfer
    {
        public long Id { get; set; }
        public string Momento { get; set; }
        public DateTime Hora { get; set; }
        public bool TemHora { get { return Hora > SqlDateTime.MinValue.Value; } }
        public string Observacoes { get; set; }
        public int NumeroSessao { get; set; }
        public int AnoSessao { get; set; }
        public string TipoSessao { get; set; }
        public int ClasseSessao { get; set; }
        public DateTime DataSessao { get; set; }
        public bool TemDataSessao { get { return DataSessao > SqlDateTime.MinValue.Value; } }
        /// <summary>
        /// Presentes is set by neither the constructor nor Listar.
        /// </summary>
        public string Presentes { get; set; }

        /// <summary>
        /// AliasToBean needs this constructor to create rows, and it also provides the blank
        /// placeholder row.
        /// </summary>
        public ListaFrequenciaTransfer()
        {
        }

        /// <summary>
        /// Unlike VotacaoTransfer, nothing here is checked for null: a missing Momento, Sessao or
        /// Sessao.Tipo throws a NullReferenceException.
        /// </summary>
        public ListaFrequenciaTransfer(ListaFrequenciaModel lfm)
        {
            Id = lfm.Id;
            Momento = lfm.Momento.Descricao;
            Hora = lfm.Hora;
            Observacoes = lfm.Observacoes;
            NumeroSessao = lfm.Sessao.Numero;
            AnoSessao = lfm.Sessao.Ano;
            TipoSessao = lfm.Sessao.Tipo.Descricao;
            ClasseSessao = (int) lfm.Sessao.Classe;
            DataSessao = lfm.Sessao.Data;
        }

        public static IEnumerable<ListaFrequenciaTransfer> Listar(ICriteria criteriosBase)
        {
            // Cloning keeps the aliases and projection off the caller's criteria.
            ICriteria novoCriterios = (ICriteria)criteriosBase.Clone();
            // Left outer joins keep lists that have no moment or session, and those columns come
            // back null.
            novoCriterios.CreateAlias("Momento", "m", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("Sessao", "s", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("s.Tipo", "st", JoinType.LeftOuterJoin);
            // Each alias must match a property name for AliasToBean to set it.
            ProjectionList projections = Projections.ProjectionList();
            projections.Add(Projections.Property("Id"), "Id");
            projections.Add(Projections.Property("Observacoes"), "Observacoes");
            projections.Add(Projections.Property("Hora"), "Hora");
            projections.Add(Projections.Property("m.Descricao"), "Momento");
            projections.Add(Projections.Property("s.Classe"), "ClasseSessao");
            projections.Add(Projections.Property("s.Numero"), "NumeroSessao");
            projections.Add(Projections.Property("s.Ano"), "AnoSessao");
            projections.Add(Projections.Property("s.Data"), "DataSessao");
            projections.Add(Projections.Property("st.Descricao"), "TipoSessao");
            novoCriterios.SetProjection(projections);
            IList<ListaFrequenciaTransfer> lista = novoCriterios
                .SetResultTransformer(Transformers.AliasToBean<ListaFrequenciaTransfer>())
                .List<ListaFrequenciaTransfer>();
            // An empty result is replaced by one blank row so the report always has something to
            // print.
            if (!lista.Any())
                lista.Add(new ListaFrequenciaTransfer());
            return lista;
        }

    }
}
