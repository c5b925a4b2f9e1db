/*
 * Reads dated events of documents through NHibernate into flat report rows, each holding the event
 * type's description, date, time and owning document id. The public Listar overloads turn one id
 * or a list of ids into a criterion and pass it to a private query. A list over 1000 ids falls
 * through to the unfiltered query instead. Both private queries project columns straight into
 * properties by alias, and they append one blank row when nothing matches and criarum is true, as
 * Vazio does directly.
 */
namespace Cydebex.Siscam.Relatorios.Transfers
{
  using System;
  using System.Collections.Generic;
  using System.Data.SqlTypes;
  using System.Linq;
  using System.Runtime.Serialization;
  using Dados.Models;

  using NHibernate;
  using NHibernate.Criterion;
  using NHibernate.Transform;

  [Serializable]
  [DataContract(Name = "DocumentoData")]
  public class DocumentoDataTransfer
  {
    [DataMember(Order = 0)]
    public string Descricao { get; set; }

    [DataMember(Order = 1)]
    public DateTime Data { get; set; }

    [IgnoreDataMember]
    public bool TemData
    {
      get { return Data > SqlDateTime.MinValue.Value; }
    }

    [IgnoreDataMember]
    public object Hora { get; set; }

    [IgnoreDataMember] 
    public Int64 IdDocumento { get; set; }


    /// <summary>
    /// Returns a one-item list holding a default instance, so callers get a blank row without
    /// touching the session.
    /// </summary>
    public static IEnumerable<DocumentoDataTransfer> Vazio()
    {
      return new List<DocumentoDataTransfer> { new DocumentoDataTransfer() };
    }

    private static IEnumerable<DocumentoDataTransfer> Listar(ISession session, bool criarum = true)
    {
      // These null locals are never dereferenced: QueryOver reads property names from them, and
      // AliasToBean sets the property of the same name on each new row, so every alias must match
      // a property.
      DocumentoDataTransfer documentoData = null;
      TipoModel tipo = null;

      // JoinAlias is an inner join here, so events without a type are left out.
      var relacionados = session.QueryOver<DocumentoDataModel>()
          .JoinAlias(ja => ja.Tipo, () => tipo)
          .SelectList(
              sl =>
              sl.Select(() => tipo.Descricao)
                .WithAlias(() => documentoData.Descricao)
                .Select(s => s.Data)
                .WithAlias(() => documentoData.Data)
                .Select(s => s.Hora)
                .WithAlias(() => documentoData.Hora)
                .Select(s => s.Documento.Id)
                .WithAlias(() => documentoData.IdDocumento))
          .TransformUsing(Transformers.AliasToBean<DocumentoDataTransfer>())
          .List<DocumentoDataTransfer>();

      if (criarum && !relacionados.Any())
        relacionados.Add(new DocumentoDataTransfer());

      return relacionados;
    }

    private static IEnumerable<DocumentoDataTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
    {
      DocumentoDataTransfer documentoData = null;
      TipoModel tipo = null;

      var relacionados = session.QueryOver<DocumentoDataModel>()
          .JoinAlias(ja => ja.Tipo, () => tipo)
          .SelectList(
              sl =>
              sl.Select(() => tipo.Descricao)
                .WithAlias(() => documentoData.Descricao)
                .Select(s => s.Data)
                .WithAlias(() => documentoData.Data)
                .Select(s => s.Hora)
                .WithAlias(() => documentoData.Hora)
                .Select(s => s.Documento.Id)
                .WithAlias(() => documentoData.IdDocumento))
          .Where(restrictions)
          .TransformUsing(Transformers.AliasToBean<DocumentoDataTransfer>())
          .List<DocumentoDataTransfer>();

      // With criarum false an empty result stays empty; the list returned by List is mutable, so
      // the blank row is added in place.
      if (criarum && !relacionados.Any())
        relacionados.Add(new DocumentoDataTransfer());

      return relacionados;
    }


    public static IEnumerable<DocumentoDataTransfer> Listar(ISession session, List<Int64> ids, bool criarum = true)
    {
      // Up to 1000 ids become an IN criterion on the document id, so [3, 7] keeps rows of
      // documents 3 and 7; above that no filter is applied and every event row is returned.
      if (ids.Count <= 1000)
        return Listar(session, Restrictions.In("Documento.Id", ids), criarum);
      else
        return Listar(session, criarum);
    }

    public static IEnumerable<DocumentoDataTransfer> Listar(ISession session, Int64 id, bool criarum = true)
    {
      return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
    }
  }
}
