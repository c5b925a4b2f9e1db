/*
 * Turns a free-text search phrase into an NHibernate query over documents. The static constructor
 * finds the indexed pattern classes once, and each instance constructor normalizes the phrase. It
 * then splits the phrase into comma-separated clauses and offers each clause to the patterns in
 * index order until one accepts it. Accepting patterns write into this object's public properties.
 * Preencher later reads those properties, adds one restriction per value that is set, and wraps
 * everything in a distinct-id subquery. Unset means zero for numbers, DateTime.MinValue for dates,
 * and an empty list or empty string otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados
{
    public class ConsultaAvancada
    {
        /// <summary>
        /// When true, Preencher also looks for the subject in attached file content and composition
        /// texts, not only in the Assunto column.
        /// </summary>
        private readonly bool _notexto;
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; the shown patterns
        /// keep only readonly fields and write their results into the ConsultaAvancada they are
        /// given.
        /// </summary>
        private static readonly List<IConsultaAvancadaPadrao> Padroes;
        private readonly ISession _session;

        public List<TipoDocumentoModel> TipoDocumento { get; set; }
        public int Numero { get; set; }
        public char? Complemento { get; set; }
        /// <summary>
        /// Zero means no year; Preencher compares with Between only when both AnoInicial and
        /// AnoFinal are positive, and otherwise requires Ano to equal AnoInicial.
        /// </summary>
        public int AnoInicial { get; set; }
        public int AnoFinal { get; set; }
        /// <summary>
        /// DateTime.MinValue means no date, following the same range-or-equality rule as the years.
        /// </summary>
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int ProtocoloNumero { get; set; }
        public int ProtocoloAnoInicial { get; set; }
        public int ProtocoloAnoFinal { get; set; }
        public DateTime ProtocoloDataInicial { get; set; }
        public DateTime ProtocoloDataFinal { get; set; }
        public int ProcessoNumero { get; set; }
        public int ProcessoAnoInicial { get; set; }
        public int ProcessoAnoFinal { get; set; }
        public string Assunto { get; set; }
        public List<TipoModel> Situacoes { get; set; }
        public List<TipoModel> SubTipos { get; set; }
        public List<AutorModel> Autores { get; set; }

        /// <summary>
        /// Scans the assembly that declares IConsultaAvancadaPadrao for classes implementing it
        /// that carry ConsultaAvancadaIndexAttribute, sorts them by Index ascending and creates
        /// each through its parameterless constructor. Unmarked patterns, such as the date patterns
        /// nested inside ConsultaAvancadaPadraoNumeracaoProtocolo, are never tried directly.
        /// </summary>
        static ConsultaAvancada()
        {
            Padroes = new List<IConsultaAvancadaPadrao>();
            var type = typeof (IConsultaAvancadaPadrao);
            foreach (var tipoPadrao in
                Assembly.GetAssembly(type)
                        .GetTypes()
                        .Where(w => type.IsAssignableFrom(w) && w.IsClass && Attribute.GetCustomAttribute(w, typeof (ConsultaAvancadaIndexAttribute)) != null)
                        .OrderBy(ob => ((ConsultaAvancadaIndexAttribute) Attribute.GetCustomAttribute(ob, typeof (ConsultaAvancadaIndexAttribute))).Index)
                        .ToList())
            {
                Padroes.Add((IConsultaAvancadaPadrao) Activator.CreateInstance(tipoPadrao));
            }
        }

        public ConsultaAvancada(string padrao, ISession session)
        {
            _session = session;
            TipoDocumento = new List<TipoDocumentoModel>();
            Situacoes = new List<TipoModel>();
            SubTipos = new List<TipoModel>();
            Autores = new List<AutorModel>();

            // Appending string.Empty turns a null phrase into an empty one; runs of whitespace
            // then collapse, so "  lei   10  " becomes "lei 10".
            padrao = Regex.Replace(padrao + string.Empty, @"\s+", " ").Trim();
            // The word que between spaces, in any case, becomes a clause separator, so "protocolos
            // que de 2010" splits into "protocolos" and "de 2010".
            padrao = Regex.Replace(padrao, @"\sque\s", ",", RegexOptions.IgnoreCase);

            // A clause is accepted by the first pattern returning zero or more, and a clause no
            // pattern accepts is dropped. An empty phrase still yields one empty clause.
            foreach (var item in padrao.Split(','))
            {
                foreach (var consultaAvancadaPadrao in Padroes)
                {
                    if (consultaAvancadaPadrao.Casar(item.Trim(), this, session) > -1)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The flag is assigned after the chained constructor has already parsed the phrase, so
        /// patterns never see it.
        /// </summary>
        public ConsultaAvancada(string padrao, ISession session, bool notexto)
            : this(padrao, session)
        {
            _notexto = notexto;
        }

        /// <summary>
        /// Builds a detached criteria from the parsed properties and returns a session criteria for
        /// documents whose Id is in that subquery. documentosPermitidos holds the document type ids
        /// the results are limited to.
        /// </summary>
        public ICriteria Preencher(List<long> documentosPermitidos)
        {
            var criteria = DetachedCriteria.For<DocumentoModel>();

            // Keeps the requested types that are also permitted; when none remain, every permitted
            // type is used. For example, requested {3, 9} with permitted {1, 3} gives {3}, and
            // requested {9} gives {1, 3}.
            var ids = TipoDocumentoIds(documentosPermitidos);
            if (ids.None())
            {
                ids = documentosPermitidos;
            }

            // Always added, so results stay within the permitted or requested types even when the
            // phrase set nothing else.
            criteria.Add(Restrictions.In("TipoDocumento.Id", ids));
            if (TemNumero())
            {
                criteria.Add(Restrictions.Eq("Numero", Numero));
            }
            // Only AnoFinal being set adds no year restriction, because the fallback tests
            // AnoInicial alone.
            if (TemAnoInicialFinal())
            {
                criteria.Add(Restrictions.Between("Ano", AnoInicial, AnoFinal));
            }
            else if (TemAnoInicial())
            {
                criteria.Add(Restrictions.Eq("Ano", AnoInicial));
            }
            if (TemDataInicialFinal())
            {
                criteria.Add(Restrictions.Between("Data", DataInicial, DataFinal));
            }
            else if (TemDataInicial())
            {
                criteria.Add(Restrictions.Eq("Data", DataInicial));
            }
            // The protocol number, year and date restrictions below address the protocol through
            // the alias p created here.
            if (TemProtocolo())
            {
                criteria.CreateAlias("Protocolo", "p");
            }
            if (TemProtocoloNumero())
            {
                criteria.Add(Restrictions.Eq("p.Numero", ProtocoloNumero));
            }
            if (TemProtocoloAnoInicialFinal())
            {
                criteria.Add(Restrictions.Between("p.Ano", ProtocoloAnoInicial, ProtocoloAnoFinal));
            }
            else if (TemProtocoloAnoInicial())
            {
                criteria.Add(Restrictions.Eq("p.Ano", ProtocoloAnoInicial));
            }
            if (TemProtocoloDataInicialFinal())
            {
                criteria.Add(Restrictions.Between("p.Data", ProtocoloDataInicial, ProtocoloDataFinal));
            }
            else if (TemProtocoloDataInicial())
            {
                criteria.Add(Restrictions.Eq("p.Data", ProtocoloDataInicial));
            }
            if (TemProcessoNumero())
            {
                criteria.Add(Restrictions.Eq("Processo.Numero", ProcessoNumero));
            }
            if (TemProcessoAnoInicialFinal())
            {
                criteria.Add(Restrictions.Between("Processo.Ano", ProcessoAnoInicial, ProcessoAnoFinal));
            }
            else if (TemProcessoAnoInicial())
            {
                criteria.Add(Restrictions.Eq("Processo.Ano", ProcessoAnoInicial));
            }
            if (TemSituacao())
            {
                criteria.Add(Restrictions.In("Situacao.Id", SituacoesIds()));
            }
            if (TemSubTipos())
            {
                criteria.Add(Restrictions.In("SubTipo.Id", SubTiposIds()));
            }
            // The author join can yield one row per author link; a document matches when any link
            // has an author in the list with Iniciativa Autor or CoAutor.
            if (TemAutores())
            {
                criteria.CreateAlias("Autores", "a", JoinType.LeftOuterJoin);
                criteria.Add(Restrictions.In("a.Autor.Id", AutoresIds()));
                criteria.Add(Restrictions.In("a.Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
            }
            if (TemAssunto())
            {
                // Any one of the five conditions is enough. Every alias is a left outer join, so
                // documents without files or compositions can still match on Assunto.
                if (_notexto)
                {
                    criteria.CreateAlias("Arquivos", "ad", JoinType.LeftOuterJoin);
                    var disjunction = Restrictions.Disjunction();
                    disjunction.Add(new ContainsRestrictionsParser("Assunto").Parse(Assunto));
                    disjunction.Add(new ContainsRestrictionsParser("ad.Conteudo").Parse(Assunto));
                    criteria.CreateAlias("Composicoes", "cc", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("cc.Altera", "alcc", JoinType.LeftOuterJoin);
                    criteria.CreateAlias("cc.Alterada", "adcc", JoinType.LeftOuterJoin);
                    disjunction.Add(new LikeExRestrictionsParser("cc.Conteudo").Parse(Assunto));
                    disjunction.Add(new LikeExRestrictionsParser("alcc.Texto").Parse(Assunto));
                    disjunction.Add(new LikeExRestrictionsParser("adcc.Texto").Parse(Assunto));
                    criteria.Add(disjunction);
                }
                else
                {
                    criteria.Add(new ContainsRestrictionsParser("Assunto").Parse(Assunto));
                }
            }

            // Distinct ids remove the repeated rows that the author, file and composition joins
            // can produce.
            criteria.SetProjection(Projections.Distinct(Projections.Id()));

            // The outer criteria selects whole documents by Id in the subquery, so joined rows
            // never reach the result.
            return _session.CreateCriteria<DocumentoModel>()
                .Add(Subqueries.PropertyIn("Id", criteria));
        }

        private bool TemProtocoloNumero()
        {
            return ProtocoloNumero > 0;
        }

        private bool TemProcessoNumero()
        {
            return ProcessoNumero > 0;
        }

        private bool TemSituacao()
        {
            return Situacoes.Any();
        }

        private bool TemSubTipos()
        {
            return SubTipos.Any();
        }

        private bool TemAutores()
        {
            return Autores.Any();
        }

        private bool TemNumero()
        {
            return Numero > 0;
        }

        private bool TemAnoInicialFinal()
        {
            return AnoInicial > 0 && AnoFinal > 0;
        }

        /// <summary>
        /// Any protocol number, year or date makes Preencher create the p alias.
        /// </summary>
        private bool TemProtocolo()
        {
            return ProtocoloNumero > 0 || ProtocoloAnoInicial > 0 || ProtocoloAnoFinal > 0 || (DateTime.MinValue != ProtocoloDataInicial || DateTime.MinValue != ProtocoloDataFinal);
        }

        private bool TemProtocoloAnoInicialFinal()
        {
            return ProtocoloAnoInicial > 0 && ProtocoloAnoFinal > 0;
        }

        private bool TemProcessoAnoInicialFinal()
        {
            return ProcessoAnoInicial > 0 && ProcessoAnoFinal > 0;
        }

        private bool TemAnoInicial()
        {
            return AnoInicial > 0;
        }

        private bool TemProtocoloAnoInicial()
        {
            return ProtocoloAnoInicial > 0;
        }

        private bool TemProcessoAnoInicial()
        {
            return ProcessoAnoInicial > 0;
        }

        private bool TemDataInicialFinal()
        {
            return DateTime.MinValue != DataInicial && DateTime.MinValue != DataFinal;
        }

        private bool TemProtocoloDataInicialFinal()
        {
            return DateTime.MinValue != ProtocoloDataInicial && DateTime.MinValue != ProtocoloDataFinal;
        }

        private bool TemDataInicial()
        {
            return DateTime.MinValue != DataInicial;
        }

        private bool TemProtocoloDataInicial()
        {
            return DateTime.MinValue != ProtocoloDataInicial;
        }

        private bool TemProcessoDataInicial()
        {
            return DateTime.MinValue != ProtocoloDataInicial;
        }

        /// <summary>
        /// Intersect keeps the order of documentosPermitidos and drops duplicate ids.
        /// </summary>
        private List<long> TipoDocumentoIds(List<long> documentosPermitidos)
        {
            var ids = TipoDocumento.Select(s => s.Id).ToList();
            return documentosPermitidos.Intersect(ids).ToList();
        }

        private List<long> SituacoesIds()
        {
            return Situacoes.Select(s => s.Id).ToList();
        }

        private List<long> SubTiposIds()
        {
            return SubTipos.Select(s => s.Id).ToList();
        }

        private List<long> AutoresIds()
        {
            return Autores.Select(s => s.Id).ToList();
        }

        private bool TemAssunto()
        {
            // Null and empty both mean no subject filter.
            return !string.IsNullOrEmpty(Assunto);
        }
    }
}
