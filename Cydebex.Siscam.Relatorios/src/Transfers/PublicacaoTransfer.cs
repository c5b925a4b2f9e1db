/*
 * Reads the publication details of documents for reports: the outlet's description, date, edition,
 * volume, page, column, complement and the document's id. The public Listar overloads turn one
 * document id or a list of ids into a criterion and pass it, with the criarum flag, to a private
 * query. That query joins the outlet, projects the columns and fills each row through AliasToBean.
 * When criarum is true and nothing matched, one blank row is added, and Vazio returns that blank
 * row alone. The class is also a data contract named Publicacao whose members serialize in the
 * order set on each property, leaving out TemData and IdDocumento.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
   /// <summary>
   /// Informações de um documento da publicação.
   /// </summary>
   [Serializable]
   [DataContract(Name = "Publicacao")]
   public class PublicacaoTransfer
   {
      /// <summary>
      /// Retornar um transfer com uma única instância vazia.
      /// </summary>
      /// <returns>Informações de uma publicação um documento refis.</returns>
      public static IEnumerable<PublicacaoTransfer> Vazio()
      {
         // The row holds null strings, zeroes and DateTime.MinValue, the defaults of a new
         // instance.
         return new List<PublicacaoTransfer>() { new PublicacaoTransfer() };
      }

      /// <summary>
      /// Listar todos as publicações de documentos.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="criarum">Se verdadeiro, indica que deverá existir ao menos um registro.</param>
      /// <returns>Listagem das publicações da eleição.</returns>
      private static IEnumerable<PublicacaoTransfer> Listar(ISession session, bool criarum = true)
      {
         // These null locals only name the join alias and the target properties inside the
         // lambdas; QueryOver never dereferences them.
         PublicacaoTransfer publicacao = null;
         TipoModel veiculo = null;

         // JoinAlias with no join type is an inner join, so a publication with no Veiculo is left
         // out, unlike the left join used for phone types. Each alias must equal a property name
         // for AliasToBean to set it.
         var transfers =  session.QueryOver<PublicacaoModel>()
            .JoinAlias(ja => ja.Veiculo, () => veiculo)
            .SelectList(sl => 
               sl.Select(() => veiculo.Descricao).WithAlias(() => publicacao.Veiculo)
               .Select(s => s.Data).WithAlias(() => publicacao.Data)
               .Select(s => s.Edicao).WithAlias(() => publicacao.Edicao)
               .Select(s => s.Volume).WithAlias(() => publicacao.Volume)
               .Select(s => s.Pagina).WithAlias(() => publicacao.Pagina)
               .Select(s => s.Coluna).WithAlias(() => publicacao.Coluna)
               .Select(s => s.Complemento).WithAlias(() => publicacao.Complemento)
               .Select(s => s.Documento.Id).WithAlias(() => publicacao.IdDocumento))
            .TransformUsing(Transformers.AliasToBean<PublicacaoTransfer>())
            .List<PublicacaoTransfer>();
         // With criarum false an empty result stays empty and the caller receives zero rows; with
         // the default true, the caller receives one blank row instead.
         if (criarum && !transfers.Any())
            transfers.Add(new PublicacaoTransfer());
         return transfers;
      }

      /// <summary>
      /// Listar todos as publicações de documentos com uma restrição.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="restrictions">Condições da consulta.</param>
      /// <param name="criarum">Se verdadeiro, indica que deverá existir ao menos um registro.</param>
      /// <returns>Listagem das publicações da eleição.</returns>
      private static IEnumerable<PublicacaoTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
      {
         PublicacaoTransfer publicacao = null;
         TipoModel veiculo = null;

         // Same join and projection as the unfiltered query, with the restriction as its where
         // clause.
         var transfers = session.QueryOver<PublicacaoModel>()
            .JoinAlias(ja => ja.Veiculo, () => veiculo)
            .SelectList(sl =>
               sl.Select(() => veiculo.Descricao).WithAlias(() => publicacao.Veiculo)
               .Select(s => s.Data).WithAlias(() => publicacao.Data)
               .Select(s => s.Edicao).WithAlias(() => publicacao.Edicao)
               .Select(s => s.Volume).WithAlias(() => publicacao.Volume)
               .Select(s => s.Pagina).WithAlias(() => publicacao.Pagina)
               .Select(s => s.Coluna).WithAlias(() => publicacao.Coluna)
               .Select(s => s.Complemento).WithAlias(() => publicacao.Complemento)
               .Select(s => s.Documento.Id).WithAlias(() => publicacao.IdDocumento))
            .Where(restrictions)
            .TransformUsing(Transformers.AliasToBean<PublicacaoTransfer>())
            .List<PublicacaoTransfer>();
         // The blank row is added under the same rule as in the unfiltered query: only when
         // criarum is true and the list is empty.
         if (criarum && !transfers.Any())
            transfers.Add(new PublicacaoTransfer());
         return transfers;
      }

      /// <summary>
      /// Listar as publicações de documentos que estão relacionados com os ids passados.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="ids">Id dos documento.</param>
      /// <param name="criarum">Se verdadeiro, indica que deverá existir ao menos um registro.</param>
      /// <returns>Listagem de documentos.</returns>
      public static IEnumerable<PublicacaoTransfer> Listar(ISession session, List<long> ids, bool criarum = true)
      {
         // At most 1000 ids are sent as one IN condition. With 1001 ids the filter is dropped and
         // every document's publications come back, each carrying IdDocumento. In both cases
         // criarum is passed on.
         if (ids.Count <= 1000)
            return Listar(session, Restrictions.In("Documento.Id", ids), criarum);
         return Listar(session, criarum);
      }

      /// <summary>
      /// Listar as publicações de documentos que estão relacionados com o id do documento passado.
      /// </summary>
      /// <param name="session">Contexto da aplicação.</param>
      /// <param name="id">Id do documento.</param>
      /// <param name="criarum">Se verdadeiro, indica que deverá existir ao menos um registro.</param>
      /// <returns>Listagem de documentos.</returns>
      public static IEnumerable<PublicacaoTransfer> Listar(ISession session, long id, bool criarum = true)
      {
         // One id becomes an equality on the document column path, with criarum forwarded
         // unchanged.
         return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
      }

      /// <summary>
      /// Veículo de publicação
      /// </summary>
      [DataMember(Order = 0)]
      public string Veiculo { get; set; }

      /// <summary>
      /// Data da publicação.
      /// </summary>
      [DataMember(Order = 1)]
      public DateTime Data { get; set; }

      /// <summary>
      /// Verifica se a data da publicação está válida.
      /// </summary>
      [IgnoreDataMember]
      public bool TemData
      {
         get { return this.Data > SqlDateTime.MinValue.Value; }
      }

      /// <summary>
      /// Edição do documento.
      /// </summary>
      [DataMember(Order = 2)]
      public int Edicao { get; set; }

      /// <summary>
      /// Volume do documento.
      /// </summary>
      [DataMember(Order = 3)]
      public int Volume { get; set; }

      /// <summary>
      /// Página do documento.
      /// </summary>
      [DataMember(Order = 4)]
      public int Pagina { get; set; }

      /// <summary>
      /// Coluna do documento.
      /// </summary>
      [DataMember(Order = 5)]
      public int Coluna { get; set; }

      /// <summary>
      /// Complemento do documento.
      /// </summary>
      [DataMember(Order = 6)]
      public string Complemento { get; set; }

      /// <summary>
      /// Id do documento.
      /// </summary>
      [IgnoreDataMember]
      public long IdDocumento { get; set; }
   }
}
