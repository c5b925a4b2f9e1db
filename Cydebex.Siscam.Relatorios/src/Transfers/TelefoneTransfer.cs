/*
 * Reads authors' phone numbers into flat report rows holding the number, its type description and
 * the author's id. The public Listar overloads turn one author id or a list of ids into an
 * NHibernate criterion and pass it to a private query. That query projects three columns and lets
 * AliasToBean fill the properties by alias name. An empty result gets one blank row, and Vazio
 * returns such a row on its own, so a report bound to the list always has a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
   /// <summary>
   /// Informações sobre o telefone do autor.
   /// </summary>
   public class TelefoneTransfer
   {
      /// <summary>
      /// Retornar um transfer com uma única instância vazio.
      /// </summary>
      /// <returns>Informações de um telefone refis.</returns>
      public static IEnumerable<TelefoneTransfer> Vazio()
      {
         // The single row has null Numero and Tipo and IdAutor 0, the defaults of a new instance.
         return new List<TelefoneTransfer>() { new TelefoneTransfer() };
      }

      /// <summary>
      /// Listar todos os telefones dos autores.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <returns>Listagem dos telefones.</returns>
      private static IEnumerable<TelefoneTransfer> Listar(ISession session)
      {
         // These null locals are only named inside the lambdas, where QueryOver reads them as the
         // join alias and the target property names; they are never dereferenced.
         TipoModel tipo = null;
         TelefoneTransfer telefone = null;

         // The left outer join keeps phones that have no type and gives them a null Tipo. Reading
         // Autor.Id takes the phone's own author column without joining the author. Each alias
         // must equal a property name or AliasToBean cannot set it.
         var transfers = session.QueryOver<TelefoneModel>()
            .JoinAlias(ja => ja.Tipo, () => tipo, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
            .SelectList(sl =>
               sl.Select(s => s.Numero).WithAlias(() => telefone.Numero)
               .Select(s => tipo.Descricao).WithAlias(() => telefone.Tipo)
               .Select(s => s.Autor.Id).WithAlias(() => telefone.IdAutor))
            .TransformUsing(Transformers.AliasToBean<TelefoneTransfer>())
            .List<TelefoneTransfer>();
         if (!transfers.Any())
            transfers.Add(new TelefoneTransfer());
         return transfers;
      }

      /// <summary>
      /// Listar todos os telefones dos autores com alguma restrição.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="restrictions">Condições da consulta.</param>
      /// <returns>Listagem dos telefones.</returns>
      private static IEnumerable<TelefoneTransfer> Listar(ISession session, ICriterion restrictions)
      {
         TipoModel tipo = null;
         TelefoneTransfer telefone = null;

         // Same join and projection as the unfiltered query, with the restriction added as its
         // where clause.
         var transfers = session.QueryOver<TelefoneModel>()
            .JoinAlias(ja => ja.Tipo, () => tipo, NHibernate.SqlCommand.JoinType.LeftOuterJoin)
            .SelectList(sl => 
               sl.Select(s => s.Numero).WithAlias(() => telefone.Numero)
               .Select(s => tipo.Descricao).WithAlias(() => telefone.Tipo)
               .Select(s => s.Autor.Id).WithAlias(() => telefone.IdAutor))
            .Where(restrictions)
            .TransformUsing(Transformers.AliasToBean<TelefoneTransfer>())
            .List<TelefoneTransfer>();
         if (!transfers.Any())
            transfers.Add(new TelefoneTransfer());
         return transfers;
      }

      /// <summary>
      /// Listar os telefones dos autores que estão relacionados com os ids passados.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="ids">Id dos autores.</param>
      /// <returns>Listagem de telefones.</returns>
      public static IEnumerable<TelefoneTransfer> Listar(ISession session, List<long> ids)
      {
         // Up to 1000 ids go into one IN condition. For example, 1000 ids are filtered by the
         // query, while 1001 fall back to the unfiltered query and return every author's phones,
         // each still tagged with IdAutor.
         if (ids.Count <= 1000)
            return Listar(session, Restrictions.In("Autor.Id", ids));
         return Listar(session);
      }

      /// <summary>
      /// Listar os telefones dos autores que estão relacionados com o id passado.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="id">Id do autor.</param>
      /// <returns>Listagem de telefones.</returns>
      public static IEnumerable<TelefoneTransfer> Listar(ISession session, long id)
      {
         // A single id becomes an equality on the same author column path that the IN form uses.
         return Listar(session, Restrictions.Eq("Autor.Id", id));
      }

      /// <summary>
      /// Número do telefone
      /// </summary>
      public string Numero { get; set; }

      /// <summary>
      /// Tipo do telefone
      /// </summary>
      public string Tipo { get; set; }

      /// <summary>
      /// Id do autor
      /// </summary>
      public long IdAutor { get; set; }
   }
}
