/*
 * Extension helpers for the data layer: reading system-wide configuration rows into a typed
 * object, top-ten facet projections over a criteria query, per-type and per-year counts of an
 * author's published documents, text search through StringContainSpecification, inclusive range
 * checks and author lists laid out as string matrices. The methods share no state; those that
 * query use the caller's ISession or ICriteria and neither open nor close it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Collections.Generic;
using NHibernate;
using System.Net.Mime;
using Cydebex.Siscam.Dados.Especificacoes;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Reflection;
using NHibernate.Linq;
using Cydebex.Models;
using Cydebex.Specifications;

namespace Cydebex.Siscam.Dados
{
    public static class Extensoes
    {
        private const string ByteSeparatorConst = "CYDEBEX.SISCAM";

        public static string ByteSeparator
        {
            // Built again on each read: the constant, a hyphen and the constant's ToMd5 value,
            // enclosed in dollar signs.
            get { return string.Format("${0}-{1}$", ByteSeparatorConst, ByteSeparatorConst.ToMd5()); }
        }

        public static byte[] ByteSeparatorArray
        {
            // The same text as UTF-8 bytes, a new array on every call.
            get { return Encoding.UTF8.GetBytes(ByteSeparator); }
        }

        /// <summary>
        /// Converte um enumerar de objetos <see cref="ConfiguracaoModel"/> em uma instância de determinado tipo.
        /// </summary>
        public static T Deserialize<T>(
            this IEnumerable<ConfiguracaoModel> query, 
            ISession session, 
            TipoSistema tipo, 
            List<string> properties) where T : class
        {
            // Filtering runs in memory over the given sequence: rows of the given system type,
            // with no user, whose key is listed in properties. Each row becomes a key-value pair
            // for the serializer.
            var propriedades = query
                .Where(w => w.Tipo == tipo)
                .Where(w => w.Usuario == null)
                .Where(w => properties.Contains(w.Chave))
                .Select(s => new KeyValuePair<string, string>(s.Chave, s.Valor))
                .ToList();

            return new SiscamKeyValueSerializer(session).Deserialize<T>(propriedades);
        }

        /// <summary>
        /// Converte uma lista de objetos <see cref="ConfiguracaoModel"/> em uma instância de determinado tipo.
        /// </summary>
        public static T Deserialize<T>(this IEnumerable<ConfiguracaoModel> query, ISession session, TipoSistema tipo) where T : class
        {
            // Same as the overload above without the key filter, so every system-wide row of the
            // type is passed on.
            var propriedades = query
                .Where(w => w.Tipo == tipo)
                .Where(w => w.Usuario == null)
                .Select(s => new KeyValuePair<string, string>(s.Chave, s.Valor))
                .ToList();

            return new SiscamKeyValueSerializer(session).Deserialize<T>(propriedades);
        }

        public static IEnumerable<Facet<T>> Facet<T>(this ICriteria criteria, string idField, string descField)
        {
            ProjectionList projections = Projections.ProjectionList();
            projections.Add(Projections.GroupProperty(idField), "Id");
            projections.Add(Projections.GroupProperty(descField), "Descricao");
            projections.Add(Projections.Count(idField), "Total");

            // Groups rows by id and description, counts them as Total and keeps the 10 largest
            // groups. Future defers the query so NHibernate can send it in one batch with other
            // pending futures when any of them is first enumerated.
            return criteria
                .SetMaxResults(10)
                .AddOrder(Order.Desc("Total"))
                .SetProjection(projections)
                .SetResultTransformer(Transformers.AliasToBean(typeof(Facet<T>)))
                .Future<Facet<T>>();
        }

        public static string GetEnumDescription<T>(this T value)
        {
            DescriptionAttribute[] attributes = value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            // Only the first DescriptionAttribute is used; without one the ToString text is
            // returned.
            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;

            return value.ToString();
        }

        public static IEnumerable<DocumentoAutorModel> AgruparAutores(this IEnumerable<DocumentoModel> enumerable, AutorModel autor)
        {
            foreach (var documento in enumerable)
            {
                // A document with no authors yields one new pairing with the given autor, and the
                // inner loop then yields nothing for it, so every document appears at least once.
                if (documento.Autores.None())
                    yield return new DocumentoAutorModel(documento, autor);

                foreach (var documentoAutor in documento.Autores)
                    yield return documentoAutor;
            }
        }

        public static ContagemDocumento Contar(this ISession session, AutorModel autor,
            Expression<Func<DocumentoModel, bool>> expression)
        {
            var consulta = session.Query<DocumentoModel>();

            // Keeps published documents that match expression and in which autor is an author or
            // co-author.
            var mapa = consulta
                .Where(expression)
                .Where(w => w.Autores.Any(a => a.Autor == autor &&
                    (a.Iniciativa == AutorIniciativa.Autor || a.Iniciativa == AutorIniciativa.CoAutor)))
                .Where(w => w.Publicar);

            var contagem = new ContagemDocumento();
            // Each item is an object array of type descriptions, year, document count and type id,
            // in that order.
            contagem.Itens = mapa
                .GroupBy(gb => new { gb.TipoDocumento.Descricoes, gb.Ano, gb.TipoDocumento.Id })
                .Select(sm =>new object[] { sm.Key.Descricoes, sm.Key.Ano, sm.Count(), sm.Key.Id })
                .ToList();

            // Items (A, 2020, 3), (B, 2020, 2) and (A, 2021, 4) give Anos [2020, 2021], TotalAnual
            // [5, 4] in the same order, and TotalGeral 9.
            contagem.Anos = contagem.Itens.GroupBy(gb => gb[1]).Select(s => s.First()[1]).OrderBy(ob => ob).ToList();
            contagem.TotalAnual = contagem.Anos.Select(s => (int)s).Select(ano => contagem.Itens.Where(w => (int)w[1] == ano).Sum(s => (int)s[2])).ToList();
            contagem.TotalGeral = contagem.Itens.Sum(s => (int)s[2]);

            return contagem;
        }

        public static IQueryable<T> Contains<T>(this IQueryable<T> queryable, Expression<Func<T, string>> action, string text)
            where T : class
        {
            // The specification converts implicitly to the predicate Where takes, so the search
            // text becomes part of the query.
            return queryable.Where(new StringContainSpecification<T>(action, text));
        }
        public static bool Between(this DateTime input, DateTime date1, DateTime date2)
        {
            // Both ends are inclusive.
            return (input >= date1 && input <= date2);
        }
        public static bool Between(this int input, int date1, int date2)
        {
            return (input >= date1 && input <= date2);
        }
        public static bool Between(this int? input, int date1, int date2)
        {
            // A null input makes both lifted comparisons false, so the result is false.
            return (input >= date1 && input <= date2);
        }
        public static IEnumerable<NovidadeModel> Diferenca(this IEnumerable<NovidadeModel> origem,
                                                                 IEnumerable<NovidadeModel> destino)
        {
            // The union minus origem leaves the items of destino that the comparer matches to no
            // item of origem, each once: origem {1, 2} and destino {2, 3} give {3}.
            return origem.Union(destino, NovidadeModel.NovidadeModelComparer).Except(origem, NovidadeModel.NovidadeModelComparer);
        }
        public static string[,] ParaMatriz(this IEnumerable<DocumentoAutorModel> autores)
        {
            // Each author adds its description and then its cargo description, and ToMatrix(2)
            // arranges that flat sequence.
            return autores.SelectMany(s => new[] { s.Autor.Descricao, s.Autor.CargoDescricao }).ToArray().ToMatrix(2);
        }
        public static string[,] ParaMatrizMembros(this IEnumerable<DocumentoAutorModel> autores)
        {
            // Only the first author that is a composition is used; without one the result is an
            // empty 0 by 0 array.
            var composicao = autores.Select(s => s.Autor).OfType<ComposicaoModel>().FirstOrDefault();
            if (composicao == null) return new string[0,0];
            return composicao.Membros.SelectMany(s => new[] { s.Autor.Descricao, s.Cargo.Descricao }).ToArray().ToMatrix(2);
        }
    }
}
