/*
 * Extension methods over IRepositorio, IQueryable and ISession that build the data layer's
 * queries. They cover generic specification filters, batch save and delete, projection into
 * wrapper types, per-entity lookups, next-number calculations, lists for pickers, Criteria
 * full-text subqueries and summary counts. Methods returning IQueryable only compose filters, so
 * callers can chain more before anything runs; those returning IList, bool or a single entity
 * execute at once. Several Listar overloads put an unsaved placeholder entity built from a text at
 * index 0. Lookups ending in SingleOrDefault throw when more than one row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex;
using Cydebex.Specifications;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Especificacoes;
using Cydebex.Siscam.Dados.Estrategias;
using System.Collections;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public static class Extensoes
    {
        #region Métodos Genéricos

        public static IQueryable<GrupoModel> PelosNomes(this IRepositorio<GrupoModel> repositorio,
                                                        List<string> nomes)
        {
            // The names list is sent as an IN filter. Names are matched exactly.
            return repositorio.Consultar()
                   .Where(w => nomes.Contains(w.Nome));
        }

        public static IQueryable<T> Consultar<T>(this IRepositorio<T> repository,
                                                 System.Linq.Expressions.Expression<Func<T, bool>>
                                                     expression) where T : IEntidade
        {
            // Starts from the full repository query, so the expression is the only filter.
            return repository.Consultar().Where(expression);
        }

        public static IQueryable<T> Consultar<T>(this IRepositorio<T> repository,
                                                 ISpecification<T> specification) where T : IEntidade
        {
            // The specification is turned into an expression tree, so the filter is translated
            // into the database query instead of being run in memory.
            return repository.Consultar().Where(specification.ToExpression());
        }

        public static bool Any<T>(this IRepositorio<T> repository,
                                  ISpecification<T> specification) where T : IEntidade
        {
            // Runs a query with the specification as its only filter and reports whether any row
            // matches.
            return repository.Consultar().Where(specification.ToExpression()).Any();
        }

        public static bool None<T>(this IRepositorio<T> repository,
                                   ISpecification<T> specification) where T : IEntidade
        {
            // Negation of Any: true when no row satisfies the specification.
            return repository.Consultar().Where(specification.ToExpression()).None();
        }

        public static bool Any<T>(this IQueryable<T> query,
                                  ISpecification<T> specification) where T : IEntidade
        {
            // Same test applied to a query the caller has already narrowed.
            return query.Where(specification.ToExpression()).Any();
        }

        public static bool None<T>(this IQueryable<T> query,
                                   ISpecification<T> specification) where T : IEntidade
        {
            return query.Where(specification.ToExpression()).None();
        }

        public static IList<T2> Transformar<T1, T2>(this IQueryable<T1> queryable) where T1 : IEntidade
        {
            // The whole query is loaded first. Each row is then passed to a T2 constructor that
            // takes it as its only argument. Activator throws when T2 has no such constructor.
            return (queryable.ToList()).Select(s => (T2)Activator.CreateInstance(typeof(T2), s)).ToList();
        }

        public static IList<T2> Transformar<T1, T2>(this IQueryable<T1> queryable, Action<T2> action) where T1 : IEntidade
        {
            return (queryable.ToList()).Select(s =>
            {
                // Same wrapping as the overload above. The action runs on each new wrapper before
                // it is added to the result.
                var newObj = (T2)Activator.CreateInstance(typeof(T2), s);
                action(newObj);
                return newObj;
            }).ToList();
        }

        public static IList<T> CarregarLista<T>(this IRepositorio<T> repositorio,
                                                IEnumerable<long> ids) where T : IEntidade
        {
            // The ids are copied once, so a lazy sequence is enumerated only once.
            var lista = ids.ToList();
            // An empty id list returns a new empty list without querying the repository. Otherwise
            // it loads every entity whose Id is in the list, in database order.
            return lista.None() ? new List<T>() : repositorio.Consultar().Where(w => lista.Contains(w.Id)).ToList();
        }

        public static void Salvar<T>(this IRepositorio<T> repositorio,
                                     params T[] entidades) where T : IEntidade
        {
            // Each entity is saved in the order given; an empty call saves nothing.
            foreach (var entidade in entidades)
                repositorio.Salvar(entidade);
        }

        public static void Excluir<T>(this IRepositorio<T> repositorio,
                                      params T[] entidades) where T : IEntidade
        {
            // Each entity is deleted in the order given.
            foreach (var entidade in entidades)
                repositorio.Excluir(entidade);
        }

        public static void SalvarLista<T>(this IRepositorio<T> repositorio,
                                          IEnumerable<T> entidades) where T : IEntidade
        {
            // Does the same as the params Salvar overload, but for any sequence.
            foreach (var entidade in entidades)
                repositorio.Salvar(entidade);
        }

        public static void Excluir<T>(this IRepositorio<T> repositorio,
                                      long id) where T : IEntidade
        {
            // Loads the entity by id. When none is found, nothing is deleted and
            // EntidadeNaoEncontradaExcecao is thrown.
            var instance = repositorio.Carregar(id);
            if (instance == null)
                throw new EntidadeNaoEncontradaExcecao();
            repositorio.Excluir(instance);
        }

        public static void ExcluirLista<T>(this IRepositorio<T> repositorio,
                                           IEnumerable<T> entidades) where T : IEntidade
        {
            foreach (var entidade in entidades)
                repositorio.Excluir(entidade);
        }

        public static IList<T> ConsultarTudo<T>(this IRepositorio<T> repositorio) where T : IEntidade
        {
            // Loads every row of the entity with no filter or ordering.
            return repositorio.Consultar().ToList();
        }

        #endregion

        #region Métodos Específicos

        public static IList<DocumentoAutorModel> Listar(this IRepositorio<DocumentoAutorModel> repositorio,
                                                        DocumentoModel documento)
        {
            // Compares by Id, so a detached or proxy document with the same Id still matches.
            return (from d in repositorio.Consultar()
                    where d.Documento.Id == documento.Id
                    select d).ToList();
        }

        public static DocumentoModel Carregar(this IRepositorio<DocumentoModel> repositorio,
                                              TipoDocumentoModel tipoDocumento,
                                              int numero,
                                              char? complemento,
                                              int ano)
        {
            // Finds one document by type, number, suffix and year. Returns null when none matches
            // and throws when several match.
            return (from d in repositorio.Consultar()
                    where d.TipoDocumento == tipoDocumento
                          && d.Numero == numero
                          && d.Complemento == complemento
                          && d.Ano == ano
                    select d).SingleOrDefault();
        }

        public static DocumentoModel Carregar(this IRepositorio<DocumentoModel> repositorio,
                                              long tipoDocumentoId,
                                              long subTipoId,
                                              string numeracao,
                                              int ano)
        {
            // numeracao is split by SplitSuffix into numero and a suffix string. Only the suffix's
            // first character becomes Complemento, and a null suffix gives a null Complemento.
            int numero;
            string complementoString;
            numeracao.SplitSuffix(out numero, out complementoString);
            char? complemento = complementoString?[0];
            var query = repositorio.Consultar(w => w.TipoDocumento.Id == tipoDocumentoId
                                                   && w.Numero == numero
                                                   && w.Complemento == complemento
                                                   && w.Ano == ano);
            // A subTipoId of 0 or less leaves the subtype out of the filter. A positive value also
            // requires that subtype.
            if (subTipoId > 0)
            {
                query = query.Where(w => w.SubTipo.Id == subTipoId);
            }
            return query.SingleOrDefault();
        }

        public static DocumentoModel Carregar(this IRepositorio<DocumentoModel> repositorio,
                                              TipoDocumentoModel tipoDocumento,
                                              int numero,
                                              char? complemento)
        {
            // Same lookup as the overload with ano, but without the year, so numbers repeated
            // across years make SingleOrDefault throw.
            return (from d in repositorio.Consultar()
                    where d.TipoDocumento == tipoDocumento
                          && d.Numero == numero
                          && d.Complemento == complemento
                    select d).SingleOrDefault();
        }

        public static IList<GrupoModel> Listar(this IRepositorio<GrupoModel> repositorio)
        {
            return (from d in repositorio.Consultar()
                    orderby d.Nome
                    select d).ToList();
        }

        public static IList<TemplateDocumentoModel> Listar(this IRepositorio<TemplateDocumentoModel> repositorio,
                                                           TipoDocumentoModel tipoDocumento)
        {
            return (from d in repositorio.Consultar()
                    where d.TipoDocumento == tipoDocumento
                    orderby d.Descricao
                    select d).ToList();
        }

        public static IList<TemplateDocumentoModel> Listar(this IRepositorio<TemplateDocumentoModel> repositorio,
                                                           TipoDocumentoModel tipoDocumento,
                                                           string texto)
        {
            // Loads the templates of the type by description, then inserts an unsaved template
            // built from texto at index 0.
            var lista = (from d in repositorio.Consultar()
                         where d.TipoDocumento == tipoDocumento
                         orderby d.Descricao
                         select d).ToList();
            lista.Insert(0, new TemplateDocumentoModel(texto, tipoDocumento));
            return lista;
        }

        public static IList<TramitacaoModel> Listar(this IRepositorio<TramitacaoModel> repositorio,
                                                    DocumentoModel documento)
        {
            // A document's routing steps, ordered by Sequencia.
            return (from d in repositorio.Consultar()
                    where d.Documento == documento
                    orderby d.Sequencia
                    select d).ToList();
        }

        public static ConfiguracaoModel Carregar(this IRepositorio<ConfiguracaoModel> repositorio,
                                                 TipoSistema tipo,
                                                 string chave)
        {
            // Looks up a system-wide setting: rows with no user, and a key that starts with chave.
            // When several keys share the prefix, the first row the database returns is used.
            return repositorio.Consultar()
                   .Where(w => w.Tipo == tipo)
                   .Where(w => w.Usuario == null)
                   .Where(w => w.Chave.StartsWith(chave))
                   .FirstOrDefault();
        }

        public static ConfiguracaoModel Carregar(this IRepositorio<ConfiguracaoModel> repositorio,
                                                 TipoSistema tipo,
                                                 string chave,
                                                 UsuarioModel usuario)
        {
            // Same prefix lookup, limited to settings of the given user.
            return repositorio.Consultar()
                   .Where(w => w.Tipo == tipo)
                   .Where(w => w.Usuario == usuario)
                   .Where(w => w.Chave.StartsWith(chave))
                   .FirstOrDefault();
        }

        public static IQueryable<TribunaModel> PelaSessao(this IQueryable<TribunaModel> queryable,
                                                          SessaoModel sessao)
        {
            return queryable.Where(w => w.Sessao == sessao);
        }

        public static IQueryable<AutorModel> Ativos(this IQueryable<AutorModel> queryable)
        {
            return queryable.Where(w => w.Ativo);
        }

        public static IQueryable<TipoPorDocumentoModel> PeloTipoDocumento(
            this IQueryable<TipoPorDocumentoModel> queryable,
            TipoDocumentoModel tipoDocumento)
        {
            return queryable.Where(w => w.TipoDocumento == tipoDocumento);
        }

        public static IQueryable<TipoPorDocumentoModel> PeloTipoDocumento(
            this IRepositorio<TipoPorDocumentoModel> repositorio,
            TipoDocumentoModel tipoDocumento)
        {
            return repositorio.Consultar().PeloTipoDocumento(tipoDocumento);
        }

        public static IQueryable<TipoPorDocumentoModel> PeloTipoDocumento(
            this IQueryable<TipoPorDocumentoModel> queryable,
            TipoDocumentoModel tipoDocumento, TipoModel tipo)
        {
            return queryable.PeloTipoDocumento(tipoDocumento).Where(w => w.Tipo == tipo);
        }

        public static IQueryable<TipoPorDocumentoModel> PeloTipoDocumento(
            this IQueryable<TipoPorDocumentoModel> queryable,
            TipoDocumentoModel tipoDocumento,
            Tipo tipo)
        {
            // Filters by document type and by the kind of the linked Tipo, ordered by that Tipo's
            // Ordem.
            return queryable.PeloTipoDocumento(tipoDocumento).Where(w => w.Tipo.Tipo == tipo).OrderBy(ob => ob.Tipo.Ordem);
        }

        public static IQueryable<TipoPorAutorModel> Objetivos(this IQueryable<TipoPorAutorModel> queryable)
        {
            // Keeps only author-type links whose Tipo is a routing objective.
            return queryable.Where(w => w.Tipo.Tipo == Tipo.TramitacaoObjetivo);
        }

        public static IList<TipoNumeracaoModel> Listar(this IRepositorio<TipoNumeracaoModel> repositorio, string texto)
        {
            // The first entry is an unsaved numbering type built from texto and marked
            // Tipo.Numeracao. Saved numbering types follow in description order.
            var lista = new List<TipoNumeracaoModel> { new TipoNumeracaoModel { Descricao = texto, Descricoes = texto, Tipo = Tipo.Numeracao } };
            lista.AddRange(repositorio.Consultar().OrderBy(ob => ob.Descricao).ToList());
            return lista;
        }

        public static IList<TipoNumeracaoModel> Listar(this IRepositorio<TipoNumeracaoModel> repositorio)
        {
            return repositorio.Consultar().OrderBy(ob => ob.Descricao).ToList();
        }

        public static IQueryable<TipoPorAutorModel> PeloTipoAutor(this IQueryable<TipoPorAutorModel> queryable,
                                                                  TipoAutor tipoAutor)
        {
            return queryable.Where(w => w.TipoAutor == tipoAutor);
        }

        public static IQueryable<TipoPorAutorModel> PeloTipoAutor(this IQueryable<TipoPorAutorModel> queryable,
                                                                  TipoAutor tipoAutor,
                                                                  TipoModel tipo)
        {
            // Filters on the Tipo entity itself. The overloads below filter on its Id or on its
            // kind instead.
            return queryable.PeloTipoAutor(tipoAutor).Where(w => w.Tipo == tipo);
        }

        public static IQueryable<TipoPorAutorModel> PeloTipoAutor(this IQueryable<TipoPorAutorModel> queryable,
                                                                  TipoAutor tipoAutor,
                                                                  long objetivo)
        {
            return queryable.PeloTipoAutor(tipoAutor).Where(w => w.Tipo.Id == objetivo);
        }

        public static IQueryable<TipoPorAutorModel> PeloTipoAutor(this IQueryable<TipoPorAutorModel> queryable,
                                                                  TipoAutor tipoAutor,
                                                                  Tipo tipo)
        {
            return queryable.PeloTipoAutor(tipoAutor).Where(w => w.Tipo.Tipo == tipo);
        }

        public static IQueryable<TipoPorDocumentoModel> PeloTipoDocumento(
            this IRepositorio<TipoPorDocumentoModel> repositorio,
            TipoDocumentoModel tipoDocumento,
            Tipo tipo)
        {
            return repositorio.Consultar().PeloTipoDocumento(tipoDocumento, tipo);
        }

        public static IQueryable<DocumentoModel> ComSubTipo(this IRepositorio<DocumentoModel> repositorio,
                                                            SubTipoDocumentoModel subTipo)
        {
            return repositorio.Consultar().Where(w => w.SubTipo == subTipo);
        }

        public static IList<TipoDocumentoModel> ListarComSubTipos(this IRepositorio<TipoDocumentoModel> repositorio)
        {
            return repositorio.ComSubTipos().OrderBy(ob => ob.Descricao).ToList();
        }

        public static IQueryable<TipoDocumentoModel> ComSubTipos(this IRepositorio<TipoDocumentoModel> repositorio)
        {
            return repositorio.Consultar().ComSubTipos();
        }

        public static IQueryable<TipoDocumentoModel> ComSubTipos(this IQueryable<TipoDocumentoModel> queryable)
        {
            // Keeps document types whose TemSubTipo flag is set. The two methods above run this on
            // the full repository query, and ListarComSubTipos also orders by description.
            return queryable.Where(w => w.Flags.TemSubTipo);
        }

        public static IQueryable<TipoModel> ComTipo(this IQueryable<TipoModel> queryable, Tipo tipo)
        {
            return queryable.Where(w => w.Tipo == tipo);
        }

        public static IQueryable<TipoModel> QueContenhaDescricao(this IQueryable<TipoModel> queryable, string texto)
        {
            return queryable.Where(w => w.Descricao.Contains(texto));
        }

        public static IQueryable<TipoDocumentoModel> QueTenhaSituacao(this IRepositorio<TipoDocumentoModel> repositorio)
        {
            return repositorio.Consultar().QueTenhaSituacao();
        }

        public static IQueryable<TipoDocumentoModel> QueTenhaSituacao(this IQueryable<TipoDocumentoModel> queryable)
        {
            return queryable.Where(w => w.Flags.TemSituacao);
        }

        public static IQueryable<TipoDocumentoModel> QueTenhaClassificacao(this IRepositorio<TipoDocumentoModel> repositorio)
        {
            return repositorio.Consultar().QueTenhaClassificacao();
        }

        public static IQueryable<TipoDocumentoModel> QueTenhaClassificacao(this IQueryable<TipoDocumentoModel> queryable)
        {
            return queryable.Where(w => w.Flags.TemClassificacoes);
        }

        public static IList<AutorModel> Listar(this IRepositorio<AutorModel> repositorio,
                                 TipoAutor tipoAutor)
        {
            // The author type is filtered in the database, but ordering by Descricao happens in
            // memory after loading.
            return (from d in repositorio.Consultar().Where(w => w.TipoAutor == tipoAutor).ToList()
                    orderby d.Descricao
                    select d).ToList();
        }

        public static IList<TipoModel> Listar(this IRepositorio<TipoModel> repositorio, Tipo tipo)
        {
            return (from d in repositorio.Consultar()
                    where d.Tipo == tipo
                    orderby d.Descricao
                    select d).ToList();
        }

        public static IList<TipoModel> ListarPorOrdem(this IRepositorio<TipoModel> repositorio, Tipo tipo)
        {
            // Like the overload above, but in the stored Ordem instead of alphabetical order.
            return (from d in repositorio.Consultar()
                    where d.Tipo == tipo
                    orderby d.Ordem
                    select d).ToList();
        }

        public static IList<DocumentoVinculoModel> Listar(this IRepositorio<DocumentoVinculoModel> repositorio,
                                                          TipoDocumentoVinculoModel tipoDocumentoVinculo,
                                                          DocumentoModel documento)
        {
            // Links of one kind under a parent, ordered by the child's date, then year, then
            // number.
            return (from d in repositorio.Consultar()
                    where d.TipoDocumentoVinculo == tipoDocumentoVinculo && d.Pai == documento
                    orderby d.Filho.Data, d.Filho.Ano, d.Filho.Numero
                    select d).ToList();
        }

        public static IList<TipoModel> Listar(this IRepositorio<TipoModel> repositorio, Tipo tipo, string texto)
        {
            // The placeholder carries only Descricao = texto. Types of the given kind follow,
            // sorted by description in memory.
            var lista = new List<TipoModel> { new TipoModel { Descricao = texto } };
            lista.AddRange((from d in repositorio.Consultar().Where(w => w.Tipo == tipo).ToList()
                            orderby d.Descricao
                            select d).ToList());
            return lista;
        }

        public static IList<AutorModel> ListarPeloTipo(this IRepositorio<AutorModel> repositorio, TipoAutor tipoAutor)
        {
            return (from a in repositorio.Consultar()
                    where a.TipoAutor == tipoAutor
                    select a).ToList();
        }

        public static IList<AutorModel> ListarPeloTipoExceto(this IRepositorio<AutorModel> repositorio, TipoAutor tipoAutor, AutorModel autor)
        {
            // The excluded author is compared by Id; autor must be non-null.
            return (from a in repositorio.Consultar()
                    where a.TipoAutor == tipoAutor
                    where a.Id != autor.Id
                    select a).ToList();
        }

        public static IList<SubTipoPorAutorModel> ListarPeloObjetivo(this IRepositorio<SubTipoPorAutorModel> repositorio,
                                                                     TipoPorAutorModel tipoPorAutor)
        {
            // Unpacks the author-type link and delegates to the overload that filters by author
            // type and objective.
            return repositorio.ListarPeloObjetivo(tipoPorAutor.TipoAutor, tipoPorAutor.Tipo);
        }

        public static IQueryable<SubTipoPorAutorModel> PeloObjetivo(this IRepositorio<SubTipoPorAutorModel> repositorio, TipoPorAutorModel tipoPorAutor, TipoModel tipo)
        {
            // Both conditions compare Ids, so only the Ids of tipoPorAutor and tipo are read.
            return repositorio.Consultar(w => w.TipoPorAutor.Id == tipoPorAutor.Id).Where(w => w.Tipo.Id == tipo.Id);
        }

        public static IQueryable<SubTipoPorAutorModel> PeloObjetivo(this IRepositorio<SubTipoPorAutorModel> repositorio, TipoPorAutorModel tipoPorAutor, long tipo)
        {
            return repositorio.Consultar(w => w.TipoPorAutor.Id == tipoPorAutor.Id).Where(w => w.Tipo.Id == tipo);
        }

        public static IList<SubTipoPorAutorModel> ListarPeloObjetivo(this IRepositorio<SubTipoPorAutorModel> repositorio,
                                                                     TipoAutor tipoAutor,
                                                                     TipoModel objetivo)
        {
            // Matches sub-types whose owning link has the given author type and an objective with
            // the same Id as objetivo.
            return (from d in repositorio.Consultar().Where(w => w.TipoPorAutor.TipoAutor == tipoAutor).
                                Where(w => w.TipoPorAutor.Tipo.Id == objetivo.Id)
                    select d).ToList();
        }

        public static IList<TipoPorAutorModel> ListarObjetivos(this IRepositorio<TipoPorAutorModel> repositorio)
        {
            return (from d in repositorio.Consultar().Where(w => w.Tipo.Tipo == Tipo.TramitacaoObjetivo)
                    select d).ToList();
        }

        public static IList<TipoPorAutorModel> ListarObjetivos(this IRepositorio<TipoPorAutorModel> repositorio, TipoAutor tipoAutor)
        {
            // The filter runs in the database. The outer select only copies the loaded list.
            return (from d in repositorio.Consultar().Where(w => w.Tipo.Tipo == Tipo.TramitacaoObjetivo).Where(w => w.TipoAutor == tipoAutor).ToList()
                    select d).ToList();
        }

        public static IList<object> ConsultarArquivaveis(this IRepositorio<TipoDocumentoModel> tipoDocumentoRepositorio)
        {
            // Loads every document type and projects it into anonymous objects typed as object,
            // ordered by Descricao. Callers can only reach the fields by reflection or binding.
            var tipos = (from s in tipoDocumentoRepositorio.ConsultarTudo()
                         orderby s.Descricao
                         select new { s.Id, Descricao = s.Descricoes, TemSubTipo = s.Flags.TemSubTipo }).Cast<object>().ToList();
            return tipos;
        }

        public static DocumentoPlanoClassificacaoModel CarregarPeloDocumento(this IRepositorio<DocumentoPlanoClassificacaoModel> repositorio, DocumentoModel documento)
        {
            // A null document gives null without querying. Otherwise this throws if the document
            // has more than one classification row.
            if (documento == null)
                return null;
            return (from d in repositorio.Consultar()
                    where d.Documento.Id == documento.Id
                    select d).SingleOrDefault();
        }

        public static bool Existe(this IRepositorio<DocumentoPlanoClassificacaoModel> repositorio, DocumentoModel documento)
        {
            // A null document counts as not existing.
            if (documento == null)
                return false;
            return (from d in repositorio.Consultar()
                    where d.Documento.Id == documento.Id
                    select d).Any();
        }

        public static void ExcluirPeloDocumento(this IRepositorio<DocumentoPlanoClassificacaoModel> repositorio, DocumentoModel documento)
        {
            // Does nothing when the document has no classification row.
            var documentoPlanoClassificacao = repositorio.CarregarPeloDocumento(documento);
            if (documentoPlanoClassificacao != null)
                repositorio.Excluir(documentoPlanoClassificacao);
        }

        public static IList<PlanoClassificacaoModel> ListarPais(this IRepositorio<PlanoClassificacaoModel> repositorio)
        {
            // Top-level plan entries, those without a parent, ordered by Indice.
            return (from d in repositorio.Consultar().Where(w => w.Pai == null)
                    orderby d.Indice
                    select d).ToList();
        }

        public static PlanoClassificacaoModel CarregarPeloIndice(this IRepositorio<PlanoClassificacaoModel> repositorio, TipoPlano tipoPlano, PlanoClassificacaoModel pai, int indice)
        {
            // Exact lookup under a given parent entity. A null pai selects a top-level entry.
            return (from d in repositorio.Consultar().Where(w => w.TipoPlano == tipoPlano).Where(w => w.Indice == indice).Where(w => w.Pai == pai)
                    select d).SingleOrDefault();
        }

        public static IList<PlanoClassificacaoModel> CarregarPeloIndice(this IRepositorio<PlanoClassificacaoModel> repositorio, TipoPlano tipoPlano, int pai, int indice)
        {
            // Matches on the parent's Indice rather than on the parent entity, so several rows can
            // match. This is why it returns a list.
            return (from d in repositorio.Consultar().Where(w => w.TipoPlano == tipoPlano).Where(w => w.Indice == indice).Where(w => w.Pai.Indice == pai)
                    select d).ToList();
        }

        public static IList<PlanoClassificacaoModel> CarregarPeloPai(this IRepositorio<PlanoClassificacaoModel> repositorio, PlanoClassificacaoModel pai)
        {
            return (from d in repositorio.Consultar().Where(w => w.Pai == pai)
                    select d).ToList();
        }

        public static IQueryable<SubTipoDocumentoModel> PeloTipoDocumento(this IRepositorio<SubTipoDocumentoModel> repositorio, TipoDocumentoModel tipoDocumento)
        {
            // Filters by the type's Id only, through the id overload below.
            return repositorio.PeloTipoDocumento(tipoDocumento.Id);
        }

        public static IQueryable<SubTipoDocumentoModel> PeloTipoDocumento(this IRepositorio<SubTipoDocumentoModel> repositorio, long id)
        {
            return repositorio.Consultar(w => w.TipoDocumento.Id == id);
        }

        public static IList<CaixaModel> ListarRecentes(this IRepositorio<CaixaModel> repositorio, ClasseCaixa classe, int maximo = 15)
        {
            // Newest boxes first by year, then number, then date. With the default maximo of 15,
            // at most 15 are returned.
            return (from d in repositorio.Consultar(w => w.Classe == classe)
                    orderby d.Ano descending, d.Numero descending, d.Data descending
                    select d).Take(maximo).ToList();
        }

        public static IList<AcervoModel> ListarRecentes(this IRepositorio<AcervoModel> repositorio, int maximo = 15)
        {
            // Highest Registro first, at most maximo entries.
            return (from d in repositorio.Consultar()
                    orderby d.Registro descending
                    select d).Take(maximo).ToList();
        }

        public static int ProximoRegistro(this IRepositorio<AcervoModel> repositorio)
        {
            try
            {
                // Returns the highest Registro plus one, for example 41 after 40. When Max fails,
                // as on an empty table where a non-nullable Max has no value, the catch returns 1.
                return repositorio.Consultar().Max(m => m.Registro) + 1;
            }
            catch
            {
                return 1;
            }
        }

        public static bool Existe(this IRepositorio<CaixaModel> repositorio, CaixaModel caixa)
        {
            // A box counts as duplicate when another row, with a different Id, has the same class,
            // type, number and year. An unsaved box with Id 0 is checked against every saved row.
            return (from i in repositorio.Consultar(w => w.Classe == caixa.Classe)
                    where i.Tipo == caixa.Tipo && i.Numero == caixa.Numero && i.Ano == caixa.Ano
                    select i).Any(a => a.Id != caixa.Id);
        }

        public static bool Existe(this IRepositorio<AcervoModel> repositorio, AcervoModel acervo)
        {
            // Registro must be unique: this reports another row with the same Registro and a
            // different Id.
            return (from i in repositorio.Consultar(w => w.Registro == acervo.Registro)
                    select i).Any(a => a.Id != acervo.Id);
        }

        public static IQueryable<TemporalidadeCaixaDocumentoModel> Consultar(
            this IRepositorio<TemporalidadeCaixaDocumentoModel> repositorio, TemporalidadeStatus status)
        {
            // Only top-level rows with a deadline and the given status. Rows with a Pai are left
            // out.
            return repositorio.Consultar().Where(w => w.DataPrazo != null && w.Status == status && w.Pai == null);
        }

        public static IQueryable<TemporalidadeCaixaDocumentoModel> DocumentosParaEliminar(
            this IRepositorio<TemporalidadeCaixaDocumentoModel> repositorio,
            IEnumerable<long> ids)
        {
            // Only the given ids still marked Arquivado, ordered by date and then Id so rows on
            // the same date keep a fixed order.
            return repositorio.Consultar().
                Where(w => ids.Contains(w.Id)).
                Where(w => w.Status == TemporalidadeStatus.Arquivado).
                OrderBy(ob => ob.Data).
                ThenBy(ob => ob.Id);
        }

        public static IEnumerable<TemporalidadeCaixaDocumentoModel> DocumentosEliminados(
            this IRepositorio<TemporalidadeCaixaDocumentoModel> repositorio,
            IEnumerable<long> ids)
        {
            // Same selection, but for rows already marked Eliminado.
            return repositorio.Consultar().
                Where(w => ids.Contains(w.Id)).
                Where(w => w.Status == TemporalidadeStatus.Eliminado).
                OrderBy(ob => ob.Data).
                ThenBy(ob => ob.Id);
        }

        public static TipoDocumentoPlanoClassificacaoModel CarregarPrimeiroIgual(
            this IRepositorio<TipoDocumentoPlanoClassificacaoModel> repositorio,
            TipoDocumentoPlanoClassificacaoModel documentoPlanoClassificacao)
        {
            // The fields are read into locals first, so the query compares plain values and entity
            // references rather than member accesses on the argument.
            var id = documentoPlanoClassificacao.Id;
            var planoClassificacao = documentoPlanoClassificacao.PlanoClassificacao;
            var tipoDocumento = documentoPlanoClassificacao.TipoDocumento;
            var subtipo = documentoPlanoClassificacao.SubTipo;
            // Finds another row, never this one, with the same plan, type and subtype. The lowest
            // Id wins, and the result is null when there is none.
            return (from d in repositorio.Consultar()
                    where d.Id != id
                    where d.PlanoClassificacao == planoClassificacao
                    where d.TipoDocumento == tipoDocumento
                    where d.SubTipo == subtipo
                    orderby d.Id
                    select d).Take(1).SingleOrDefault();
        }

        public static IList<TipoDocumentoPlanoClassificacaoModel> CarregarPeloTipoDocumentoSubTipo(
             this IRepositorio<TipoDocumentoPlanoClassificacaoModel> repositorio,
                 TipoDocumentoModel tipoDocumento,
                 SubTipoDocumentoModel subTipo)
        {
            // With no subtype, only generic rows (SubTipo null) are returned. With a subtype, the
            // generic rows and that subtype's rows are both returned.
            var queryable = repositorio.Consultar().Where(w => w.TipoDocumento == tipoDocumento);
            return subTipo == null
                       ? queryable.Where(w => w.SubTipo == null).ToList()
                       : queryable.Where(w => w.SubTipo == null || w.SubTipo == subTipo).ToList();
        }

        public static IList<TipoDocumentoPlanoClassificacaoModel> CarregarPeloDocumento(
                 this IRepositorio<TipoDocumentoPlanoClassificacaoModel> repositorio,
                DocumentoModel documento)
        {
            return repositorio.CarregarPeloTipoDocumentoSubTipo(documento.TipoDocumento, documento.SubTipo);
        }

        public static UsuarioModel CarregarPeloLoginSenha(this IRepositorio<UsuarioModel> repositorio,
                                                   string login,
                                                   string senha)
        {
            // The login and the senha value must both equal the stored columns. Two matching users
            // make SingleOrDefault throw.
            return repositorio.Consultar().SingleOrDefault(w => w.Login == login && w.Senha == senha);
        }

        public static UsuarioModel CarregarPeloLogin(this IRepositorio<UsuarioModel> repositorio,
                                                   string login)
        {
            return repositorio.Consultar().SingleOrDefault(w => w.Login == login);
        }

        public static IList<UsuarioModel> Listar(this IRepositorio<UsuarioModel> repositorio, string todos = null)
        {
            var list = new List<UsuarioModel>();
            if (!string.IsNullOrEmpty(todos))
            {
                list.Add(new UsuarioModel { Nome = "Todos", Login = "Todos" });
            }
            list.AddRange((from d in repositorio.Consultar()
                           orderby d.Login
                           select d).ToList());
            return list;
        }

        public static IList<FuncionarioModel> Listar(this IRepositorio<FuncionarioModel> repositorio, string todos = null)
        {
            var list = new List<FuncionarioModel>();
            if (!string.IsNullOrEmpty(todos))
            {
                // Same placeholder rule as for users. Employees are ordered by Nome.
                list.Add(new FuncionarioModel { Nome = "Todos", Apelido = "Todos" });
            }
            list.AddRange((from d in repositorio.Consultar()
                           orderby d.Nome
                           select d).ToList());
            return list;
        }

        public static IList<FuncionarioModel> ListarFuncionarioResponsavel(this IRepositorio<FuncionarioModel> repositorio, string todos = null)
        {
            var list = new List<FuncionarioModel>();
            if (!string.IsNullOrEmpty(todos))
            {
                list.Add(new FuncionarioModel { Nome = "Todos", Apelido = "Todos" });
            }
            list.AddRange((from d in repositorio.Consultar(w => w.FuncionarioResponsavel == true)
                           orderby d.Nome
                           select d).ToList());
            return list;
        }

        public static bool Existe(this IRepositorio<TramitacaoRegraModel> repositorio, TramitacaoRegraModel tramitacaoRegra)
        {
            // The duplicate test is defined by TramitacaoRegraExisteEspecificacao.
            return (from d in repositorio.Consultar(new TramitacaoRegraExisteEspecificacao(tramitacaoRegra))
                    select d).Any();
        }

        public static IList<DocumentoModel> Recentes(this IRepositorio<DocumentoModel> repositorio,
                                                     List<long> tiposDocumentos,
                                                     int count,
                                                     bool tranformar = false)
        {
            // Published documents of the listed types, newest first by date, then year, then
            // number, limited to count rows.
            var query = repositorio.Consultar(w => w.Publicar).
                Where(w => tiposDocumentos.Contains(w.TipoDocumento.Id)).
                OrderByDescending(ob => ob.Data).
                ThenByDescending(ob => ob.Ano).
                ThenByDescending(ob => ob.Numero).
                Take(count);
            // With tranformar, each row becomes a new DocumentoModel with only Id, TipoDocumento,
            // DescricaoCompleta, Assunto and Data set. Without it, the full entities are returned.
            return tranformar ?
                       query.Select(s => new DocumentoModel
                       {
                           Id = s.Id,
                           TipoDocumento = s.TipoDocumento,
                           DescricaoCompleta = s.DescricaoCompleta,
                           Assunto = s.Assunto,
                           Data = s.Data
                       }).ToList() :
                       query.ToList();
        }

        public static bool Existe(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            // The numbering strategy comes from the document type's TipoNumeracao. That strategy
            // decides what counts as an existing number.
            var estrategiaNroDocumento = TipoNumeracaoEstrategia.Criar(documento.TipoDocumento.TipoNumeracao);
            return repositorio.Consultar(estrategiaNroDocumento.EspecificacaoExistencia(documento)).Any();
        }

        public static bool ExisteProcesso(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            // Same check, using the type's process numbering strategy.
            var estrategiaNroProcesso = TipoNumeracaoProcessoEstrategia.Criar(documento.TipoDocumento.TipoNumeracaoProcesso);
            return repositorio.Consultar(estrategiaNroProcesso.EspecificacaoExistencia(documento)).Any();
        }

        public static bool ExisteProtocolo(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            // Same check, using the type's protocol numbering strategy.
            var estrategiaNroProtocolo = TipoNumeracaoProtocoloEstrategia.Criar(documento.TipoDocumento.TipoNumeracaoProtocolo);
            return repositorio.Consultar(estrategiaNroProtocolo.EspecificacaoExistencia(documento)).Any();
        }

        public static int ProximoNumeroDocumento(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            var estrategiaNroDocumento = TipoNumeracaoEstrategia.Criar(documento.TipoDocumento.TipoNumeracao);
            // The strategy's specification chooses the documents that share this document's
            // numbering sequence.
            var query = repositorio.Consultar(estrategiaNroDocumento.EspecificacaoProximoNumero(documento));
            // A saved document is left out, so editing it does not count its own number. If the
            // others reach 4 and this one holds 5, the result is 5.
            if (documento.Id > 0)
                query = query.Where(w => w.Id != documento.Id);

            // Addition binds before ??. The maximum plus one is returned, so 7 gives 8. With no
            // rows Max is null, null plus one is null, and the result is 1.
            return query.Select(s => s.Numero).Max(m => (int?)m) + 1 ?? 1;
        }

        public static int ProximoNumeroProcesso(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            var estrategiaNroProcesso = TipoNumeracaoProcessoEstrategia.Criar(documento.TipoDocumento.TipoNumeracaoProcesso);

            // Highest process number in the sequence plus one, or 1 when the maximum is null.
            return (repositorio.Consultar(estrategiaNroProcesso.EspecificacaoProximoNumero(documento))
                   .Select(s => s.Processo.Numero).Max(m => m)) + 1 ?? 1;
        }

        public static int ProximoNumeroProtocolo(this IRepositorio<DocumentoModel> repositorio, DocumentoModel documento)
        {
            var estrategiaNroProtocolo = TipoNumeracaoProtocoloEstrategia.Criar(documento.TipoDocumento.TipoNumeracaoProtocolo);

            // Highest protocol number in the sequence plus one, or 1 when there are none.
            return (repositorio.Consultar(estrategiaNroProtocolo.EspecificacaoProximoNumero(documento))
               .Select(s => s.Protocolo.Numero).Max(m => (int?)m)) + 1 ?? 1;
        }

        public static bool JaVinculado(this IRepositorio<DocumentoVinculoModel> repositorio,
                                       DocumentoModel pai,
                                       DocumentoModel filho)
        {
            // && binds before ||, so a link in either direction between the two documents counts.
            return (from d in repositorio.Consultar()
                    where d.Pai == pai && d.Filho == filho || d.Pai == filho && d.Filho == pai
                    select d).Any();
        }

        public static TipoDocumentoModel CarregarPelaDescricao(this IRepositorio<TipoDocumentoModel> repositorio,
                                                               string descricao)
        {
            // Exact match on Descricao. The first row is used when several share it.
            return (from f in repositorio.Consultar()
                    where f.Descricao == descricao
                    select f).FirstOrDefault();
        }

        public static IList<ClassificacaoModel> Listar(this IRepositorio<ClassificacaoModel> repositorio,
                                                       DocumentoModel documento)
        {
            return (from d in repositorio.Consultar()
                    where d.Documento.Id == documento.Id
                    select d).ToList();
        }

        public static DocumentoModel CarregarNorma(this IRepositorio<DocumentoModel> documentoRepositorio,
                                                   TipoDocumentoModel tipo,
                                                   int numero,
                                                   DateTime data)
        {
            return (from d in documentoRepositorio.Consultar()
                          .Where(w => w.TipoDocumento.Id == tipo.Id)
                          .Where(w => w.Numero == numero)
                          .Where(w => w.Data == data)
                    select d).SingleOrDefault();
        }

        public static DocumentoModel CarregarNorma(this IRepositorio<DocumentoModel> documentoRepositorio,
                                                   TipoDocumentoModel tipo,
                                                   int numero,
                                                   int ano)
        {
            // Fetch loads the document's Arquivos in the same query.
            var query = (from d in documentoRepositorio.Consultar().Fetch(f => f.Arquivos)
                         where d.TipoDocumento.Id == tipo.Id
                         where d.Numero == numero
                         select d);
            // A year of 0 or less ignores the year, so the same number in two years makes
            // SingleOrDefault throw.
            return ano <= 0
                       ? query.SingleOrDefault()
                       : query.Where(w => w.Ano == ano).SingleOrDefault();
        }

        public static int ProximoIndice(this IRepositorio<ArquivoDocumentoModel> repositorio, DocumentoModel documento)
        {
            // The count of files already linked is the next zero-based index. With three files,
            // the next is 3.
            return repositorio.Consultar().
                Where(w => w.Documento.Id == documento.Id).
                Count();
        }

        public static IQueryable<FluxoNotificacaoModel> Pendentes(this IRepositorio<FluxoNotificacaoModel> repositorio)
        {
            // Pending notifications whose Data is at or before the moment of the call.
            return repositorio.Consultar(w => w.Status == StatusFluxoNotificacao.Pendente && w.Data <= DateTime.Now);
        }

        public static List<DateTime> ToDateTimeList(this IQueryable<FeriadoModel> query)
        {
            return query.Select(s => s.Data).ToList();
        }

        public static List<DateTimeInterval> ToDateTimeIntervalList(this IQueryable<RecessoModel> query)
        {
            // The recesses are loaded first, then turned into intervals in memory.
            return (from s in query.ToList()
                    select new DateTimeInterval(s.DataInicial, s.DataFinal)).ToList();
        }

        public static IQueryable<RegraResultadoVotacaoModel> PeloTipoDocumento(
            this IQueryable<RegraResultadoVotacaoModel> query,
            TipoDocumentoModel tipoDocumento)
        {
            return query.Where(w => w.TipoDocumento == tipoDocumento);
        }

        public static RegraResultadoVotacaoModel PeloResultadoVotacao(this IRepositorio<RegraResultadoVotacaoModel> repositorio,
                                                                     TipoDocumentoModel tipoDocumento,
                                                                     TipoModel resultadoVotacao)
        {
            // Throws if the type has more than one rule for the same voting result.
            return (from d in repositorio.Consultar(w => w.TipoDocumento == tipoDocumento)
                    where d.ResultadoVotacao == resultadoVotacao
                    select d).SingleOrDefault();
        }

        public static IQueryable<DefinicaoAutoriaDocumentoModel> PeloTipoDocumento(this IQueryable<DefinicaoAutoriaDocumentoModel> query, TipoDocumentoModel tipoDocumento)
        {
            return query.Where(w => w.TipoDocumento == tipoDocumento);
        }

        public static IQueryable<QuantidadeAssinaturaModel> PeloTipoDocumento(this IQueryable<QuantidadeAssinaturaModel> query, TipoDocumentoModel tipoDocumento)
        {
            return query.Where(w => w.TipoDocumento == tipoDocumento);
        }



        /// <summary>
        /// Builds a subquery over T that keeps rows whose campoConteudo matches the words parsed
        /// from texto, and projects distinct campoDistinct values. The outer criterion is Id IN
        /// that subquery, so campoDistinct must yield Ids of the entity being filtered.
        /// </summary>
        public static AbstractCriterion MontarPesquisaPalavra<T>(string texto, string campoConteudo, string campoDistinct)
            where T : IEntidade
        {
            var sub = DetachedCriteria.For<T>();
            sub.Add(new ContainsRestrictionsParser(campoConteudo).Parse(texto));
            sub.SetProjection(Projections.Distinct(Projections.Property(campoDistinct)));
            return Subqueries.PropertyIn("Id", sub);
        }

        public static AbstractCriterion MontarPesquisaPalavraJoin<T>(string texto,
                                                                     string joinField,
                                                                     string joinFieldAlias,
                                                                     string campoConteudo,
                                                                     string campoDistinct)
            where T : IEntidade
        {
            var sub = DetachedCriteria.For<T>();
            // Joins joinField under joinFieldAlias, so campoConteudo and campoDistinct can name
            // the joined entity's properties through the alias.
            sub.CreateAlias(joinField, joinFieldAlias);
            sub.Add(new ContainsRestrictionsParser(campoConteudo).Parse(texto));
            sub.SetProjection(Projections.Distinct(Projections.Property(campoDistinct)));
            return Subqueries.PropertyIn("Id", sub);
        }

        public static List<IndiceCronologico> IndiceCronologico(this ISession session,
                                                                List<TipoDocumentoModel> documentos)
        {
            // The Criteria query loads every matching published document into memory. Grouping and
            // counting then run in LINQ to Objects, per document type and year.
            return (from DocumentoModel d in session.CreateCriteria(typeof(DocumentoModel)).
                                                      Add(Expression.In("TipoDocumento", documentos)).
                                                      Add(Expression.Eq("Publicar", true)).List()
                    group d by new
                    {
                        Modulo = d.TipoDocumento.Descricoes,
                        ModuloId = d.TipoDocumento.Id,
                        Ano = d.Ano
                    } into s
                    select new IndiceCronologico()
                    {
                        ModuloId = s.Key.ModuloId,
                        Modulo = s.Key.Modulo,
                        Ano = s.Key.Ano,
                        Total = s.Count()
                    }).ToList();
        }

        public static List<IndicePorSituacao> IndicePorSituacao(this ISession session,
                                                                List<TipoDocumentoModel> documentos)
        {
            // Only published documents that have a Situacao, counted per Situacao.
            return (from DocumentoModel d in session.CreateCriteria(typeof(DocumentoModel)).
                                                      Add(Expression.In("TipoDocumento", documentos)).
                                                      Add(Expression.IsNotNull("Situacao")).
                                                      Add(Expression.Eq("Publicar", true)).List()
                    group d by new
                    {
                        Situacao = d.Situacao.Descricoes,
                        SituacaoId = d.Situacao.Id
                    } into s
                    select new IndicePorSituacao()
                    {
                        SituacaoId = s.Key.SituacaoId,
                        Situacao = s.Key.Situacao,
                        Total = s.Count()
                    }).ToList();
        }

        public static List<IndicePorClassificacao> IndicePorClassificacao(this ISession session,
                                                                          List<TipoDocumentoModel> documentos)
        {
            // The sub-criteria on Documento applies the type and publication filters to the
            // classified document. Classifications are counted per classification type.
            return (from ClassificacaoModel d in session.CreateCriteria(typeof(ClassificacaoModel)).
                                                      CreateCriteria("Documento").
                                                      Add(Expression.In("TipoDocumento", documentos)).
                                                      Add(Expression.Eq("Publicar", true)).List()
                    group d by new
                    {
                        Classificacao = d.Tipo.Descricoes,
                        ClassificacaoId = d.Tipo.Id
                    } into s
                    select new IndicePorClassificacao()
                    {
                        ClassificacaoId = s.Key.ClassificacaoId,
                        Classificacao = s.Key.Classificacao,
                        Total = s.Count()
                    }).ToList();
        }

        public static IList<TipoModel> Listar(this IRepositorio<TipoPorDocumentoModel> repositorio,
                                              Tipo tipo,
                                              TipoDocumentoModel tipoDocumento)
        {
            // The document type's Tipo entries of one kind, in Ordem.
            return (from s in repositorio.Consultar().Where(w => w.TipoDocumento == tipoDocumento && w.Tipo.Tipo == tipo).
                               OrderBy(ob => ob.Tipo.Ordem).ToList()
                    select s.Tipo).ToList();
        }

        public static IList<TipoModel> Listar(this IRepositorio<TipoPorDocumentoModel> repositorio,
                                              Tipo tipo,
                                              TipoDocumentoModel tipoDocumento,
                                              string texto)
        {
            var lista = repositorio.Listar(tipo, tipoDocumento);
            // The placeholder is built by the TipoModel constructor that takes the kind and texto,
            // and is put first.
            lista.Insert(0, new TipoModel(tipo, texto));
            return lista;
        }

        public static bool Tem(this IRepositorio<AtribuicaoModel> repositorio,
                               TipoAtribuicao atribuicao,
                               TipoDocumentoModel tipoDocumento,
                               List<EntidadeModel> entidades)
        {
            // True when any attribution of this kind and document type belongs to one of the given
            // entities.
            return repositorio.Consultar().
                Where(w => w.TipoAtribuicao == atribuicao && w.TipoDocumento == tipoDocumento).
                Where(w => entidades.Contains(w.Entidade)).
                Any();
        }

        public static bool Tem(this IRepositorio<AtribuicaoModel> repositorio,
                               TipoAtribuicao atribuicao,
                               TipoDocumentoModel tipoDocumento)
        {
            return repositorio.Consultar().
                Where(w => w.TipoAtribuicao == atribuicao && w.TipoDocumento == tipoDocumento).
                Any();
        }

        public static bool Tem(this IRepositorio<AtribuicaoModel> repositorio,
                               TipoAtribuicao atribuicao)
        {
            return repositorio.Consultar().
                Where(w => w.TipoAtribuicao == atribuicao).
                Any();
        }

        public static IList<TipoDocumentoModel> Listar(this IRepositorio<AtribuicaoModel> repositorio,
                                                       TipoAtribuicao atribuicao)
        {
            // Document types that have an attribution of this kind. Distinct removes repeats when
            // a type has several attributions.
            return repositorio.Consultar().
                Where(w => w.TipoAtribuicao == atribuicao).
                OrderBy(ob => ob.TipoDocumento.Descricao).
                Select(s => s.TipoDocumento).
                Distinct().
                ToList();
        }

        public static IList<TipoDocumentoModel> Listar(this IRepositorio<AtribuicaoModel> repositorio,
                                                       TipoAtribuicao atribuicao,
                                                       List<EntidadeModel> entidades)
        {
            return repositorio.Consultar().
                Where(w => w.TipoAtribuicao == atribuicao).
                Where(w => entidades.Contains(w.Entidade)).
                OrderBy(ob => ob.TipoDocumento.Descricao).
                Select(s => s.TipoDocumento).
                Distinct().
                ToList();
        }

        public static IList<EntidadeModel> ListarEntidades(this IRepositorio<AtribuicaoModel> repositorio,
                                                           TipoDocumentoModel tipoDocumento,
                                                           TipoAtribuicao atribuicao)
        {
            // The distinct entities that hold this attribution for the document type.
            return repositorio.Consultar().
                Where(w => w.TipoDocumento == tipoDocumento).
                Where(w => w.TipoAtribuicao == atribuicao).
                Select(s => s.Entidade).
                Distinct().
                ToList();
        }

        public static IList<ModeloModel> Listar(this IRepositorio<ModeloModel> repositorio,
                                   TipoDocumentoModel tipoDocumento)
        {
            return (from m in repositorio.Consultar().Where(w => w.TipoDocumento == tipoDocumento)
                    orderby m.Arquivo.Descricao
                    select m).ToList();
        }

        public static IList<ModeloModel> Listar(this IRepositorio<ModeloModel> repositorio,
                                                         TipoDocumentoModel tipoDocumento,
                                                         int registros)
        {
            // Includes models with no document type along with those of the given type. The first
            // registros are taken by file description.
            return repositorio.Consultar().Where(w => w.TipoDocumento == tipoDocumento || w.TipoDocumento == null).
                               OrderBy(ob => ob.Arquivo.Descricao).
                               Take(registros)
                              .ToList();
        }

        public static IList<PartidoModel> Listar(this IRepositorio<PartidoModel> repositorio)
        {
            return repositorio.Consultar().
                OrderBy(ob => ob.Descricao).
                ThenBy(ob => ob.Sigla).
                ToList();
        }

        public static IList<PartidoModel> Listar(this IRepositorio<PartidoModel> repositorio,
                                                 string texto)
        {
            // The placeholder uses texto for both Descricao and Sigla. All parties follow in the
            // order of the overload above.
            var lista = new List<PartidoModel> { new PartidoModel { Descricao = texto, Sigla = texto } };
            lista.AddRange(repositorio.Listar());
            return lista;
        }

        public static bool DocumentoJaVinculado(this IRepositorio<SessaoDocumentoVinculoModel> repositorio,
                                                SessaoDocumentoModel sessaoDocumento, DocumentoModel documento,
                                                TipoModel fase)
        {
            return repositorio.Consultar().
                Where(w => w.SessaoDocumento == sessaoDocumento).
                Where(w => w.Documento == documento).
                Where(w => w.Fase == fase).
                Any();
        }

        public static bool DocumentoJaVinculado(this IRepositorio<SessaoDocumentoVinculoModel> repositorio,
                                                SessaoDocumentoModel sessaoDocumento,
                                                DocumentoModel documento,
                                                TipoModel fase,
                                                SessaoDocumentoModel origem)
        {
            // Same test, also requiring the link to come from the given origem session document.
            return repositorio.Consultar().
                Where(w => w.SessaoDocumento == sessaoDocumento).
                Where(w => w.Documento == documento).
                Where(w => w.Origem == origem).
                Where(w => w.Fase == fase).
                Any();
        }

        public static IList<SessaoDocumentoVinculoModel> Listar(this IRepositorio<SessaoDocumentoVinculoModel> repositorio,
                                                                SessaoDocumentoModel sessaoDocumento)
        {
            return repositorio.Consultar().
                Where(w => w.SessaoDocumento == sessaoDocumento).
                OrderBy(ob => ob.Ordem).
                ToList();
        }

        public static IList<TipoPorAutorModel> Listar(this IRepositorio<TipoPorAutorModel> repositorio,
                                                      Tipo tipo,
                                                      TipoAutor tipoAutor)
        {
            // Distinct runs in the database. Ordering by Tipo.Ordem then happens in memory.
            return repositorio.Consultar().Where(w => w.TipoAutor == tipoAutor).
                               Where(w => w.Tipo.Tipo == tipo).
                               Distinct().ToList().OrderBy(ob => ob.Tipo.Ordem).
                               ToList();
        }

        public static IEnumerable<TipoModel> Listar(this IRepositorio<TipoPorDocumentoModel> repositorio,
                                                    Tipo tipo,
                                                    List<long> tipoDocumentoLista,
                                                    string inicio = null)
        {
            var lista = new List<TipoModel>();
            if (!string.IsNullOrEmpty(inicio))
            {
                // The unsaved placeholder, carrying only Descricao, is added only when inicio is
                // non-empty.
                lista.Add(new TipoModel { Descricao = inicio });
            }
            lista.AddRange(repositorio.Consultar().
                Where(w => tipoDocumentoLista.Contains(w.TipoDocumento.Id)).
                Where(w => w.Tipo.Tipo == tipo).
                OrderBy(ob => ob.Tipo.Descricao).
                Select(s => s.Tipo).
                Distinct().
                ToList());
            return lista;
        }

        public static bool DocumentoJaVinculado(
            this IRepositorio<CaixaDocumentoModel> repositorio,
            CaixaModel caixa,
            DocumentoModel documento)
        {
            // True when the document is already stored in the box.
            return repositorio.Consultar().Where(w => w.Caixa == caixa).
                               Where(w => w.Documento == documento).
                               Any();
        }

        public static IList<CaixaDocumentoModel> Listar(this IRepositorio<CaixaDocumentoModel> repositorio,
                                                        CaixaModel caixa)
        {
            return repositorio.Consultar().Where(w => w.Caixa == caixa).
                               OrderBy(ob => ob.Data).
                               ThenBy(ob => ob.Id).
                               ToList();
        }

        public static IList<CaixaDocumentoModel> Listar(this IRepositorio<CaixaDocumentoModel> repositorio,
                                                        DocumentoModel documento)
        {
            return repositorio.Consultar().Where(w => w.Documento == documento).
                               OrderBy(ob => ob.Data).
                               ThenBy(ob => ob.Id).
                               ToList();
        }

        public static IList<SubTipoDocumentoModel> Listar(this IRepositorio<SubTipoDocumentoModel> repositorio,
                                                          TipoDocumentoModel tipoDocumento,
                                                          IList<AtribuicaoModel> atribuicoes)
        {
            // No attributions, or one with no SubTipo, covers the whole type: then every subtype
            // of the type is returned, ordered by Ordem.
            if (atribuicoes.None() || atribuicoes.Any(a => a.SubTipo == null))
                return repositorio.Consultar().Where(w => w.TipoDocumento == tipoDocumento).
                                   OrderBy(ob => ob.Ordem).
                                   ToList();
            // Otherwise only the distinct subtypes named by the attributions are returned, in
            // their order there, with no database query.
            return atribuicoes.Where(w => w.SubTipo != null).
                               Select(s => s.SubTipo).
                               Distinct().
                               ToList();
        }
        #endregion
    }
}
