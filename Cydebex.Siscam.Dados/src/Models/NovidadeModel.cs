/*
 * Holds an entry that pairs a name and an email with a document and a classification. It also
 * exposes a value-based equality comparer for these entries. The comparer ignores the entity's own
 * Id and Versao and matches entries by Nome, Email and the Ids of the two linked rows, so it can
 * find duplicate entries in sets or in Distinct calls.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Models
{
    public class NovidadeModel : IEntidade
    {
        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual string Nome { get; set; }

        public virtual string Email { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual TipoModel Classificacao { get; set; }

        /// <summary>
        /// The comparer holds no state, so a single shared instance is created once and returned by
        /// NovidadeModelComparer.
        /// </summary>
        private static readonly IEqualityComparer<NovidadeModel> NovidadeModelComparerInstance = new NovidadeModelEqualityComparer();

        public static IEqualityComparer<NovidadeModel> NovidadeModelComparer
        {
            get { return NovidadeModelComparerInstance; }
        }

        private sealed class NovidadeModelEqualityComparer : IEqualityComparer<NovidadeModel>
        {
            public bool Equals(NovidadeModel x, NovidadeModel y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                // Objects whose runtime types differ never compare equal. An NHibernate proxy is a
                // generated subclass, so it does not match a plain instance of the same row.
                if (x.GetType() != y.GetType()) return false;
                // Linked rows compare by Id only. Two null links match, and one null link against
                // one set link does not. Two set links match when their Ids are equal, even if
                // they are different objects.
                return string.Equals(x.Nome, y.Nome)
                    && string.Equals(x.Email, y.Email)
                    && ((x.Documento == null && y.Documento == null)
                        || x.Documento != null && y.Documento != null && x.Documento.Id == y.Documento.Id)
                        && ((x.Classificacao == null && y.Classificacao == null)
                        || x.Classificacao != null && y.Classificacao != null && x.Classificacao.Id == y.Classificacao.Id);
            }

            public int GetHashCode(NovidadeModel obj)
            {
                unchecked
                {
                    // The hash uses the same four fields as Equals. Each step multiplies by 397
                    // and XORs in the next field's hash, and a null field adds 0. unchecked lets
                    // the multiplication wrap instead of throwing on overflow. An entry whose four
                    // fields are all null hashes to 0.
                    int hashCode = (obj.Nome != null ? obj.Nome.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (obj.Email != null ? obj.Email.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (obj.Documento != null ? obj.Documento.Id.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (obj.Classificacao != null ? obj.Classificacao.Id.GetHashCode() : 0);
                    return hashCode;
                }
            }
        }
    }
}
