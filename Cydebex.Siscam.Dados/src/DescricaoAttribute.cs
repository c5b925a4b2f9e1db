/*
 * Attributes that tag members with a visibility flag, or with a display label plus optional group
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Dados {
  [AttributeUsage(AttributeTargets.All)]
  public class VisivelAttribute : Attribute {
    public bool Flag { get; private set; }

    public VisivelAttribute(bool flag) {
      Flag = flag;
    }
  }


  [AttributeUsage(AttributeTargets.All)]
  public class DescricaoAttribute : Attribute {
    private readonly List<string> _grupos = new List<string>();

    public string Descricao { get; private set; }

    public IEnumerable<string> Grupos {
      get { return _grupos; }
    }

    public DescricaoAttribute(string descricao) {
      Descricao = descricao;
    }

    /// <summary>
    /// Chains to the label-only constructor, then appends the groups; with no groups given, the
    /// list stays empty.
    /// </summary>
    public DescricaoAttribute( string descricao, params string[] grupos) : this (descricao) {
      _grupos.AddRange( grupos );
    }
  }
}
