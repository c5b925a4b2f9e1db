/*
 * Projects a criteria built by the caller over boards into flat rows with id, name, notes and the
 * election, inauguration and closing dates. Listar copies the criteria, sets a fixed projection
 * whose aliases match the property names, and lets AliasToBean fill each row. When nothing
 * matches, one blank row is returned so a report still prints.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
   /// <summary>
   /// Informações sobre uma mesa.
   /// </summary>
   public class MesaTransfer
   {
      /// <summary>
      /// Id da mesa.
      /// </summary>
      public long Id { get; set; }

      /// <summary>
      /// Nome da mesa.
      /// </summary>
      public string Nome { get; set; }

      /// <summary>
      /// Observação da mesa.
      /// </summary>
      public string Observacoes { get; set; }

      /// <summary>
      /// Data da eleição da mesa.
      /// </summary>
      public DateTime DataEleicao { get; set; }

      /// <summary>
      /// Verifica se a data de eleição da mesa está válida.
      /// </summary>
      public bool TemDataEleicao
      {
         get { return this.DataEleicao > SqlDateTime.MinValue.Value; }
      }

      /// <summary>
      /// Data da posse da mesa.
      /// </summary>
      public DateTime DataPosse { get; set; }

      /// <summary>
      /// Verifica se a data da posse da mesa está válida.
      /// </summary>
      public bool TemDataPosse
      {
         get { return this.DataPosse > SqlDateTime.MinValue.Value; }
      }

      /// <summary>
      /// Data do encerramento da mesa.
      /// </summary>
      public DateTime DataEncerramento { get; set; }

      /// <summary>
      /// Verifica se a data do encerramento da mesa está válida.
      /// </summary>
      public bool TemDataEncerramento 
      { 
         get { return this.DataEncerramento > SqlDateTime.MinValue.Value;  }
      }

      /// <summary>
      /// Listar as mesas.
      /// </summary>
      /// <param name="criteriosBase">Consulta.</param>
      /// <returns>Listagem das mesas.</returns>
      public static IEnumerable<MesaTransfer> Listar(ICriteria criteriosBase)
      {
         // The projection and transformer are set on the copy, so the criteria passed in keeps
         // neither and can be reused for other queries.
         ICriteria criterios = (ICriteria)criteriosBase.Clone();
         var projs = Projections.ProjectionList();
         projs.Add(Projections.Property("Id"), "Id");
         projs.Add(Projections.Property("Nome"), "Nome");
         projs.Add(Projections.Property("Observacoes"), "Observacoes");
         // The stored property DataCriacaoEleicao is read under the alias DataEleicao, which is
         // the name AliasToBean looks for on this class.
         projs.Add(Projections.Property("DataCriacaoEleicao"), "DataEleicao");
         projs.Add(Projections.Property("DataPosse"), "DataPosse");
         projs.Add(Projections.Property("DataEncerramento"), "DataEncerramento");
         criterios.SetProjection(projs);
         // The transformer creates one MesaTransfer per result row and sets each aliased value on
         // it.
         var transfers = criterios.SetResultTransformer(Transformers.AliasToBean<MesaTransfer>()).List<MesaTransfer>();
         // A blank row has Id 0, null Nome and Observacoes, and DateTime.MinValue in all three
         // dates.
         if (!transfers.Any())
            transfers.Add(new MesaTransfer());
         return transfers;
      }
   }
}
