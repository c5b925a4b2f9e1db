/*
 * Loads document field values for reports as flat rows holding the value id, the field's
 * description, the value text and the owning document id. Queries start at DocumentoValorModel,
 * inner-join its field type and map the projected columns onto properties by alias through
 * AliasToBean. Public overloads filter by document id, and the criarum flag decides whether an
 * empty result gets a single blank row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Transform;
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// The data contract name and member orders fix the serialized shape; renaming properties
    /// changes the contract unless Name is given.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Name = "DocumentoValor")]
    public class DocumentoValorTransfer
    {
        [DataMember(Order = 0)]
        public long Id { get; set; }
        [DataMember(Order = 1)]
        public string Campo { get; set; }
        [DataMember(Order = 2)]
        public string Valor { get; set; }
        
        [DataMember(Order = 3)]
        public long IdDocumento { get; set; }
        
        public static IEnumerable<DocumentoValorTransfer> Vazio()
        {
            return new List<DocumentoValorTransfer> { new DocumentoValorTransfer() };
        }

        /// <summary>
        /// With criarum false an empty result is returned as is, so callers that need to detect "no
        /// values" can pass false.
        /// </summary>
        private static IEnumerable<DocumentoValorTransfer> Listar(ISession session, bool criarum = true)
        {
            TipoDocumentoCampoModel tipoDocumentoCampo = null;
            DocumentoValorTransfer dv = null;
            // Inner join: a value without a field type is not returned. Aliases must match
            // property names for AliasToBean.
            var lista = session.QueryOver<DocumentoValorModel>()
                .JoinAlias(ja => ja.TipoDocumentoCampo, () => tipoDocumentoCampo, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.Id).WithAlias(() => dv.Id)
                    .Select(s => tipoDocumentoCampo.Descricao).WithAlias(() => dv.Campo)
                    .Select(s => s.Valor).WithAlias(() => dv.Valor)
                    .Select(s => s.Documento.Id).WithAlias(() => dv.IdDocumento)               
                 )
                .TransformUsing(Transformers.AliasToBean<DocumentoValorTransfer>())
                .List<DocumentoValorTransfer>();
            if (criarum && !lista.Any())
                lista.Add(new DocumentoValorTransfer());
            return lista;
        }

        private static IEnumerable<DocumentoValorTransfer> Listar(ISession session, ICriterion restrictions, bool criarum = true)
        {
            TipoDocumentoCampoModel tipoDocumentoCampo = null;
            DocumentoValorTransfer dv = null;
            var lista = session.QueryOver<DocumentoValorModel>()                
                .JoinAlias(ja => ja.TipoDocumentoCampo, () => tipoDocumentoCampo, NHibernate.SqlCommand.JoinType.InnerJoin)
                .SelectList(sl => sl
                    .Select(s => s.Id).WithAlias(() => dv.Id)
                    .Select(s => tipoDocumentoCampo.Descricao).WithAlias(() => dv.Campo)
                    .Select(s => s.Valor).WithAlias(() => dv.Valor)
                    .Select(s => s.Documento.Id).WithAlias(() => dv.IdDocumento)
                )
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<DocumentoValorTransfer>())
                .List<DocumentoValorTransfer>();
            if (criarum && !lista.Any())
                lista.Add(new DocumentoValorTransfer());
            return lista;
        }

        /// <summary>
        /// Up to 1000 ids filters with an IN on Documento.Id; beyond that no filter is applied and
        /// every field value of every document is loaded.
        /// </summary>
        public static IEnumerable<DocumentoValorTransfer> Listar(ISession session, List<long> ids, bool criarum = true)
        {
            if (ids.Count <= 1000)
                return Listar(session, Restrictions.In("Documento.Id", ids), criarum);
            else
                return Listar(session, criarum);
        }

        /// <summary>
        /// Single-document equality filter; criarum is passed through unchanged.
        /// </summary>
        public static IEnumerable<DocumentoValorTransfer> Listar(ISession session, long id, bool criarum = true)
        {
            return Listar(session, Restrictions.Eq("Documento.Id", id), criarum);
        }

        /// <summary>
        /// Parameterless constructor that AliasToBean and the blank-row fallback use to create
        /// rows.
        /// </summary>
        public DocumentoValorTransfer() { }
    }
}
