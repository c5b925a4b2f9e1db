/*
 * Compares permission view models by value: two entries are equal when module and the include,
 * change and delete flags all match, so sets and lookups ignore object identity.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public sealed class PermissaoViewModelEqualityComparer : IEqualityComparer<PermissaoViewModel>
    {
        #region IEqualityComparer<PermissaoViewModel> Members

        public bool Equals(PermissaoViewModel x, PermissaoViewModel y)
        {
            return x.Modulo == y.Modulo && x.Inclusao == y.Inclusao && x.Alteracao == y.Alteracao && x.Exclusao == y.Exclusao;
        }

        public int GetHashCode(PermissaoViewModel obj)
        {
            // Folds each field's hash in with multiply-by-397 then XOR, so objects equal under
            // Equals get equal hashes.
            return ((obj.Modulo.GetHashCode()*397 ^ obj.Inclusao.GetHashCode())*397 ^ obj.Alteracao.GetHashCode())*397 ^ obj.Exclusao.GetHashCode();
        }

        #endregion
    }
}
