/*
 * Builds report rows that link session documents to their sessions and phases, either by
 * projecting a query over SessaoDocumentoVinculoModel or by copying a loaded SessaoDocumentoModel.
 * The query path joins each link to its session document, that document's session and the phase.
 * It fills Id, Documento, Data, Fase and IdDocumento by alias and leaves the other properties
 * unset. The public Listar overloads choose a criterion from one id or a list and call the private
 * query, which adds one blank row when the result is empty and criarum is true.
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
  using NHibernate.SqlCommand;
  using NHibernate.Transform;

  [Serializable]
  [DataContract(Name = "SessaoDocumento")]
  public class SessaoDocumentoTransfer
  {
    [DataMember(Order = 0)]
    public Int64 Id { get; set; }

    [DataMember(Order = 1)]
    public string Documento { get; set; }

    [DataMember(Order = 2)]
    public DateTime Data { get; set; }

    [IgnoreDataMember]
    public bool TemData
    {
      get { return Data > SqlDateTime.MinValue.Value; }
    }

    [DataMember(Order = 3)]
    public string Fase { get; set; }

    [DataMember(Order = 4)]
    public Int64 IdDocumento { get; set; }

    [DataMember(Order = 5)]
    public string SubTipoDescricao { get; set; }

    [DataMember(Order = 6)]
    public string Observacoes { get; set; }

    /// <summary>
    /// Origens and Documentos have no DataMember, so the DataContract serializer skips them; the
    /// query path leaves them null.
    /// </summary>
    public IEnumerable<DocumentoTransfer> Origens { get; set; }

    public IEnumerable<DocumentoTransfer> Documentos { get; set; }

    public static IEnumerable<SessaoDocumentoTransfer> Vazio()
    {
      return new List<SessaoDocumentoTransfer> { new SessaoDocumentoTransfer() };
    }

    /// <summary>
    /// AliasToBean needs this parameterless constructor, because it creates each row before setting
    /// its aliased properties.
    /// </summary>
    public SessaoDocumentoTransfer()
    {
      
    }

    public SessaoDocumentoTransfer(SessaoDocumentoModel sessaoDocumentoVinculoModel)
    {
      Id = sessaoDocumentoVinculoModel.Id;
      Documento = sessaoDocumentoVinculoModel.DescricaoCompleta;
      Data = sessaoDocumentoVinculoModel.Data;
      IdDocumento = sessaoDocumentoVinculoModel.Id;
      // Select is deferred: the DocumentoTransfer items are rebuilt from the model's collections
      // each time Documentos or Origens is enumerated. Each item's Id is the link item's own Id,
      // while the other fields come from its Documento.
      Documentos = sessaoDocumentoVinculoModel.Documentos.Select(x => new DocumentoTransfer
        { Data = x.Documento.Data, Documento = x.Documento.DescricaoCompleta, Id = x.Id, Assunto = x.Documento.Assunto, TipoDocumento = x.Documento.TipoDocumento.Descricao, Numero = x.Documento.Numero});
      Origens = sessaoDocumentoVinculoModel.Origens.Select(x => new DocumentoTransfer
        { Data = x.Documento.Data, Documento = x.Documento.DescricaoCompleta, Id = x.Id, Assunto = x.Documento.Assunto, TipoDocumento = x.Documento.TipoDocumento.Descricao, Numero = x.Documento.Numero });
    }

    private static IEnumerable<SessaoDocumentoTransfer> Listar(ISession session, bool criarum = true)
    {
      SessaoModel sessao = null;
      TipoModel fase = null;
      SessaoDocumentoModel sessaoDocumento = null;
      // sd is only an alias target that names the properties for WithAlias.
      SessaoDocumentoTransfer sd = null;

      // All three joins are left outer, so a link without a session document, session or phase
      // still yields a row, with the missing columns null.
      var relacionados = session.QueryOver<SessaoDocumentoVinculoModel>()
          .JoinAlias(ja => ja.SessaoDocumento, () => sessaoDocumento, JoinType.LeftOuterJoin)
          .JoinAlias(() => sessaoDocumento.Sessao, () => sessao, JoinType.LeftOuterJoin)
          .JoinAlias(ja => ja.Fase, () => fase, JoinType.LeftOuterJoin)
          .SelectList(
              sl =>
              sl.Select(s => s.Id)
                .WithAlias(() => sd.Id)
                .Select(s => sessaoDocumento.DescricaoCompleta)
                .WithAlias(() => sd.Documento)
                .Select(s => sessao.Data)
                .WithAlias(() => sd.Data)
                .Select(() => fase.Descricao)
                .WithAlias(() => sd.Fase)
                .Select(s => s.Documento.Id)
                .WithAlias(() => sd.IdDocumento))
          .TransformUsing(Transformers.AliasToBean<SessaoDocumentoTransfer>())
          .List<SessaoDocumentoTransfer>();

      if (criarum && !relacionados.Any())
        relacionados.Add(new SessaoDocumentoTransfer());

      return relacionados;
    }

    private static IEnumerable<SessaoDocumentoTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
    {
      SessaoModel sessao = null;
      TipoModel fase = null;
      SessaoDocumentoModel sessaoDocumento = null;
      SessaoDocumentoTransfer sd = null;

      // The caller's criterion is resolved against the query root SessaoDocumentoVinculoModel, so
      // a path such as Documento.Id refers to the link's document.
      var relacionados = session.QueryOver<SessaoDocumentoVinculoModel>()
          .JoinAlias(ja => ja.SessaoDocumento, () => sessaoDocumento, JoinType.LeftOuterJoin)
          .JoinAlias(() => sessaoDocumento.Sessao, () => sessao, JoinType.LeftOuterJoin)
          .JoinAlias(ja => ja.Fase, () => fase, JoinType.LeftOuterJoin)
          .SelectList(
              sl =>
              sl.Select(s => s.Id)
                .WithAlias(() => sd.Id)
                .Select(s => sessaoDocumento.DescricaoCompleta)
                .WithAlias(() => sd.Documento)
                .Select(s => sessao.Data)
                .WithAlias(() => sd.Data)
                .Select(() => fase.Descricao)
                .WithAlias(() => sd.Fase)
                .Select(s => s.Documento.Id)
                .WithAlias(() => sd.IdDocumento))
          .Where(restrictions)
          .TransformUsing(Transformers.AliasToBean<SessaoDocumentoTransfer>())
          .List<SessaoDocumentoTransfer>();

      if (criarum && !relacionados.Any())
        relacionados.Add(new SessaoDocumentoTransfer());

      return relacionados;
    }


    public static IEnumerable<SessaoDocumentoTransfer> Listar(ISession session, List<Int64> ids, bool criarum = true)
    {
      // At most 1000 ids filter by IN on Documento.Id; with 1001 or more the unfiltered query runs
      // and every link row is returned.
      if (ids.Count <= 1000)
        return Listar(session, Restrictions.In("Documento.Id", ids), criarum);
      else
        return Listar(session, criarum);
    }

    public static IEnumerable<SessaoDocumentoTransfer> Listar(ISession session, Int64 id, bool criarum = true)
    {
      // A single id becomes an equality criterion, so id 5 returns every link row of document 5,
      // which may be several rows.
      return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
    }
  }
}
