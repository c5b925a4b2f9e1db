/*
 * Document sub-type records tied to a document type, plus NHibernate query helpers that list them
 * for one type or for several.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Documentos - Sub-Tipos")]
    public class SubTipoDocumentoModel : TipoBaseModel
    {
        /// <summary>
        /// Every constructor chains here, which fixes the record kind to sub-type.
        /// </summary>
        public SubTipoDocumentoModel()
        {
            Tipo = Tipo.SubTipo;
        }

        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        public SubTipoDocumentoModel(TipoDocumentoModel tipoDocumento, string descricao)
            : this()
        {
            TipoDocumento = tipoDocumento;
            Descricao = descricao;
            Descricoes = descricao;
        }

        /// <summary>
        /// Filters by the type's Id only. Results are ordered by Ordem and loaded by ToList.
        /// </summary>
        public static IList<SubTipoDocumentoModel> Listar(ISession session, TipoDocumentoModel tipoDocumento)
        {
            return Listar(session, tipoDocumento.Id);
        }

        public static IList<SubTipoDocumentoModel> Listar(ISession session, long tipoDocumento)
        {
            return session.Query<SubTipoDocumentoModel>().Where(w => w.TipoDocumento.Id == tipoDocumento).OrderBy(ob => ob.Ordem).ToList();
        }

        /// <summary>
        /// Puts an entry built from texto, not from the database, at index 0, then appends this
        /// type's sub-types ordered by Ordem. The query runs when AddRange enumerates it.
        /// </summary>
        public static IList<SubTipoDocumentoModel> Listar(ISession session, TipoDocumentoModel tipoDocumento, string texto)
        {
            var lista = new List<SubTipoDocumentoModel>
                        {
                            new SubTipoDocumentoModel { Descricao = texto, Descricoes = texto }
                        };

            lista.AddRange(session.Query<SubTipoDocumentoModel>().Where(w => w.TipoDocumento == tipoDocumento).OrderBy(ob => ob.Ordem));
            return lista;
        }

        /// <summary>
        /// Uses the same kind of leading entry, this time setting only Descricao. It then appends
        /// sub-types belonging to any of the listed type Ids, ordered by Descricao rather than
        /// Ordem.
        /// </summary>
        public static IList<SubTipoDocumentoModel> Listar(ISession session, List<long> ids, string texto)
        {
            var lista = new List<SubTipoDocumentoModel>
                        {
                            new SubTipoDocumentoModel { Descricao = texto }
                        };

            lista.AddRange(session.Query<SubTipoDocumentoModel>().Where(w => ids.Contains(w.TipoDocumento.Id)).OrderBy(ob => ob.Descricao));
            return lista;
        }
    }
}
