/*
 * Builds flattened session records for printed reports, either from a criteria query or from a
 * loaded session model. Listar clones the caller's criteria, projects scalar columns plus the
 * type's description, and fills instances through NHibernate's alias-to-bean transformer. The
 * model constructor copies the same fields and maps the session's documents, attendance lists,
 * votes (each with its per-councillor votes) and speaker slots into the matching transfer types.
 * The computed properties turn the numeric class into singular or plural labels through two static
 * lookup tables.
 */
namespace Cydebex.Siscam.Relatorios.Transfers {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Transform;
    using Cydebex.Siscam.Dados.Models;

    public class SessaoTransfer {
        #region Atributos de Classe

        /// <summary>
        /// Both tables cover exactly the three ClasseSessao values, so a Classe outside them makes
        /// Descricao or Descricoes throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<ClasseSessao, string>
            Classes = new Dictionary<ClasseSessao, string> {
                {ClasseSessao.Sessao, "Sessão"}, {ClasseSessao.Reuniao, "Reunião"},
                {ClasseSessao.AudienciaPublica, "Audiência Pública"}
            };

        private static readonly Dictionary<ClasseSessao, string>
            ClassesPlural = new Dictionary<ClasseSessao, string> {
                {ClasseSessao.Sessao, "Sessões"}, {ClasseSessao.Reuniao, "Reuniões"},
                {ClasseSessao.AudienciaPublica, "Audiências Públicas"}
            };
        #endregion

        #region Propriedades Calculadas

        /// <summary>
        /// Casts the stored int back to the enum for the lookup; a Classe of Reuniao yields
        /// "Reunião", while Descricoes yields "Reuniões".
        /// </summary>
        public string Descricao
        {
            get { return Classes[(ClasseSessao)Classe]; }
        }

        public string Descricoes
        {
            get { return ClassesPlural[(ClasseSessao)Classe]; }
        }

        public bool TemData
        {
            // Compares against SQL Server's smallest datetime value, which is 1 January 1753.
            get { return (Data > SqlDateTime.MinValue.Value); }
        }

        public bool TemHora
        {
            get { return (Hora > SqlDateTime.MinValue.Value); }
        }

        #endregion

        #region Propriedades de Infraestrutura

        public long Id { get; set; }
        /// <summary>
        /// Kept as int, not as the enum, because the projection in Listar writes the raw column
        /// value into it.
        /// </summary>
        public int Classe { get; set; }
        public int Numero { get; set; }
        public int Ano { get; set; }
        public string Tipo { get; set; }
        public DateTime Data { get; set; }
        public DateTime Hora { get; set; }
        public string Observacoes { get; set; }

        #endregion

        #region Listas

        public IEnumerable<SessaoDocumentoTransfer> Documentos { get; set; }
        public IEnumerable<ListaFrequenciaTransfer> Frequencias { get; set; }
        public IEnumerable<VotacaoSessaoTransfer> Votacoes { get; set; }
        public IEnumerable<TribunaTransfer> Tribunas { get; set; }

        #endregion

        /// <summary>
        /// The clone keeps the alias and projection added here out of the caller's criteria, so the
        /// same base criteria can be reused for other queries.
        /// </summary>
        public static IEnumerable<SessaoTransfer> Listar(ICriteria criteriosBase) {
            var criterios = (ICriteria)criteriosBase.Clone();
            // The left outer join keeps sessions that have no type; for those the projected Tipo
            // is null.
            criterios.CreateAlias("Tipo", "t", JoinType.LeftOuterJoin);

            // Every alias must match a property name exactly, because AliasToBean assigns each
            // projected column to the property with that alias.
            var projecoes = Projections.ProjectionList();
            projecoes.Add(Projections.Property("Id"), "Id");
            projecoes.Add(Projections.Property("Classe"), "Classe");
            projecoes.Add(Projections.Property("Numero"), "Numero");
            projecoes.Add(Projections.Property("Ano"), "Ano");
            projecoes.Add(Projections.Property("t.Descricao"), "Tipo");
            projecoes.Add(Projections.Property("Data"), "Data");
            projecoes.Add(Projections.Property("Hora"), "Hora");
            projecoes.Add(Projections.Property("Observacoes"), "Observacoes");

            return criterios.SetProjection(projecoes)
                .SetResultTransformer(Transformers.AliasToBean<SessaoTransfer>()).List<SessaoTransfer>();
        }

        /// <summary>
        /// AliasToBean builds results through this public parameterless constructor before it sets
        /// the properties.
        /// </summary>
        public SessaoTransfer() {}

        public SessaoTransfer(SessaoModel sessao) {
            Id = sessao.Id;
            Data = sessao.Data;
            Classe = (int)sessao.Classe;
            Numero = sessao.Numero;
            Ano = sessao.Ano;
            Tipo = sessao.Tipo != null ? sessao.Tipo.Descricao : null;
            Data = sessao.Data;
            Hora = sessao.Hora;
            Observacoes = sessao.Observacoes;

            // These Select calls are deferred, so the model's collections are read only when the
            // report enumerates each list, and the model must still be usable at that point.
            Documentos = sessao.Documentos.Select(x => new SessaoDocumentoTransfer {
                Data = x.Data,
                Documento = x.DescricaoCompleta,
                Fase = x.TipoDocumento.Descricao,
                Id = x.Id,
                IdDocumento = x.Id,
                SubTipoDescricao = x.SubTipoDescricao,
                Observacoes = x.Observacoes
            });

            // Each attendance row repeats the session's number, class, date and type, so a report
            // can show it without a parent record; Presentes joins the author descriptions with ",
            // ", for example "A, B".
            Frequencias = sessao.Frequencias.Select(y => new ListaFrequenciaTransfer {
                AnoSessao = y.Sessao.Ano,
                ClasseSessao = (int)sessao.Classe,
                DataSessao = sessao.Data,
                Hora = y.Hora,
                Id = y.Id,
                Momento = y.Momento.Descricao,
                NumeroSessao = sessao.Numero,
                Observacoes = y.Observacoes,
                TipoSessao = sessao.Tipo != null ? sessao.Tipo.Descricao : null,
                Presentes = string.Join(", ", y.Frequencias.Where(b => b.ListaFrequencia.Publicar).Select(i => i.AutorDescricao))
            });

            Votacoes = sessao.Votacoes.Select(x => new VotacaoSessaoTransfer {
                Abstencao = x.Abstencao ?? 0,
                Ausente = x.Ausente ?? 0,
                Branco = x.Branco ?? 0,
                Contra = x.Contra ?? 0,
                Favor = x.Favor ?? 0,
                Documento = x.Documento.Descricao,
                Tipo = x.Tipo.Descricao,
                Quorum = x.Documento.QuorumDescricao,
                Fase = x.Fase.Descricao,
                Resultado = x.Resultado.Descricao,
                IdDocumento = x.Documento.Id,
                IdVotacao = x.Id,
                Votos = x.Votos.Select(y => new VotoTransfer {
                    IdVotacao = x.Id,
                    TipoVotoDescricao = y.TipoVotoDescricao(),
                    Voto = (int)y.Voto,
                    UsarApelido = y.UsarApelido,
                    VereadorApelido = y.Autor.Apelido,
                    VereadorNome = y.Autor.DescricaoCompleta
                })
            });

            Tribunas = sessao.Tribunas.Select(x => new TribunaTransfer {
                Assunto = x.Assunto,
                OradorApelido = x.Autor.Apelido,
                OradorNome = x.Autor.Nome,
                Sequencia = x.Sequencia,
                UsarApelido = x.UsarApelido
            });
        }
    }
}
