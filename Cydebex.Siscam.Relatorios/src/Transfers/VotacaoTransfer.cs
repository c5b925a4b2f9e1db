/*
 * Turns voting records into flat report rows, either from one loaded VotacaoModel through the
 * constructor or from many at once through Listar, which queries only the columns it needs. Listar
 * works on a copy of the caller's criteria, joins the related tables, maps each result column onto
 * the property with the same name, and never returns an empty list. The two paths do not fill the
 * same properties, so a row's contents depend on which path built it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class VotacaoTransfer
    {
        public long Id { get; set; }
        public string Documento { get; set; }
        public long DocumentoId { get; set; }
        public string DocumentoAssunto { get; set; }
        public string DocumentoSubTipo { get; set; }
        public string Tipo { get; set; }
        public string Fase { get; set; }
        public DateTime Data { get; set; }
        public bool TemData { get { return Data > SqlDateTime.MinValue.Value; } }
        public string Observacoes { get; set; }
        public string Resultado { get; set; }
        public string Quorum { get; set; }
        public int Favor { get; set; }
        public int Contra { get; set; }
        public int Branco { get; set; }
        public int Ausente { get; set; }
        public int Abstencao { get; set; }
        public int Ordem { get; set; }

        public long IdSessao { get; set; }
        public int NumeroSessao { get; set; }
        public int AnoSessao { get; set; }
        public string TipoSessao { get; set; }
        public int ClasseSessao { get; set; }
        public DateTime DataSessao { get; set; }
        public bool TemDataSessao { get { return DataSessao > SqlDateTime.MinValue.Value; } }
        public DateTime HoraSessao { get; set; }

        /// <summary>
        /// Neither the constructor nor Listar sets Votos or DocumentoItemInfo, so both stay null
        /// until something else assigns them.
        /// </summary>
        public IEnumerable<VotoTransfer> Votos { get; set; }
        public DocumentoTransfer DocumentoItemInfo { get; set; }

        /// <summary>
        /// AliasToBean in Listar needs this parameterless constructor to create each row, and
        /// Listar also uses it to build the blank placeholder row.
        /// </summary>
        public VotacaoTransfer()
        {
        }

        /// <summary>
        /// A missing Documento, Tipo, Fase, Resultado or Sessao gives "" or 0, and null vote counts
        /// become 0. The one exception is a present Sessao whose Tipo is null, which throws a
        /// NullReferenceException. Ordem is never set here and stays 0.
        /// </summary>
        public VotacaoTransfer(VotacaoModel vm)
        {
            Id = vm.Id;
            Documento = vm.Documento != null ? vm.Documento.DescricaoCompleta : "";
            DocumentoId = vm.Documento != null ? vm.Documento.Id : 0;
            DocumentoAssunto = vm.Documento != null ? vm.Documento.Assunto : "";
            DocumentoSubTipo = vm.Documento != null && vm.Documento.SubTipo != null ? vm.Documento.SubTipo.Descricao : "";
            Tipo = vm.Tipo != null ? vm.Tipo.Descricao : "";
            Fase = vm.Fase != null ? vm.Fase.Descricao : "";
            Data = vm.Data;
            Observacoes = vm.Observacoes;
            Resultado = vm.Resultado != null ? vm.Resultado.Descricao : "";
            Favor = vm.Favor ?? 0;
            Contra = vm.Contra ?? 0;
            Branco = vm.Branco ?? 0;
            Ausente = vm.Ausente ?? 0;
            Abstencao = vm.Abstencao ?? 0;
            // With no session, HoraSessao and DataSessao both get the default DateTime value,
            // which is the same as DateTime.MinValue.
            HoraSessao = vm.Sessao != null ? vm.Sessao.Hora : new DateTime();
            IdSessao = vm.Sessao != null ? vm.Sessao.Id : 0;
            NumeroSessao = vm.Sessao != null ? vm.Sessao.Numero : 0;
            AnoSessao = vm.Sessao != null ? vm.Sessao.Ano : 0;
            TipoSessao = vm.Sessao != null ? vm.Sessao.Tipo.Descricao : "";
            ClasseSessao = vm.Sessao != null ? (int)vm.Sessao.Classe : 0;
            DataSessao = vm.Sessao != null ? vm.Sessao.Data : DateTime.MinValue;
            Quorum = vm.Documento != null && vm.Documento.Quorum != null ? vm.Documento.Quorum.Descricao : "";
        }


        public static IEnumerable<VotacaoTransfer> Listar(ICriteria criteriosBase)
        {
            // Aliases and the projection go onto a clone, so the caller's criteria stays unchanged
            // and can be reused for other queries.
            ICriteria novoCriterios = (ICriteria)criteriosBase.Clone();
            // Left outer joins keep votings that have no type, phase, document, subtype, result or
            // session, and the columns from those joins come back null. For example, a voting with
            // no session still appears, with TipoSessao null and not "".
            novoCriterios.CreateAlias("Tipo", "t", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("Fase", "f", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("d.SubTipo", "dst", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("Resultado", "r", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("Sessao", "s", JoinType.LeftOuterJoin);
            novoCriterios.CreateAlias("s.Tipo", "sst", JoinType.LeftOuterJoin);
            // Each alias has to match a property name exactly for AliasToBean to set it.
            // DocumentoId, Quorum, IdSessao and HoraSessao are not projected, so rows from Listar
            // keep their defaults there, unlike rows from the constructor.
            ProjectionList projections = Projections.ProjectionList();
            projections.Add(Projections.Property("Id"), "Id");
            projections.Add(Projections.Property("Observacoes"), "Observacoes");
            projections.Add(Projections.Property("Data"), "Data");
            projections.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
            projections.Add(Projections.Property("d.Assunto"), "DocumentoAssunto");
            projections.Add(Projections.Property("dst.Descricao"), "DocumentoSubTipo");
            projections.Add(Projections.Property("t.Descricao"), "Tipo");
            projections.Add(Projections.Property("f.Descricao"), "Fase");
            projections.Add(Projections.Property("r.Descricao"), "Resultado");
            projections.Add(Projections.Property("s.Classe"), "ClasseSessao");
            projections.Add(Projections.Property("s.Numero"), "NumeroSessao");
            projections.Add(Projections.Property("s.Ano"), "AnoSessao");
            projections.Add(Projections.Property("s.Data"), "DataSessao");
            projections.Add(Projections.Property("sst.Descricao"), "TipoSessao");
            projections.Add(Projections.Property("Favor"), "Favor");
            projections.Add(Projections.Property("Contra"), "Contra");
            projections.Add(Projections.Property("Branco"), "Branco");
            projections.Add(Projections.Property("Ausente"), "Ausente");
            projections.Add(Projections.Property("Abstencao"), "Abstencao");
            projections.Add(Projections.Property("Ordem"), "Ordem");
            novoCriterios.SetProjection(projections);
            IList<VotacaoTransfer> lista = novoCriterios
                .SetResultTransformer(Transformers.AliasToBean<VotacaoTransfer>())
                .List<VotacaoTransfer>();
            // When nothing matches, one blank row is added so the report still has a row to print.
            if (!lista.Any())
                lista.Add(new VotacaoTransfer());
            return lista;
        }

    }


}
