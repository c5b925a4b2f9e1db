/*
 * Looks the whole search text up among TipoModel entries of kind Situacao or SubTipo whose
 * description contains it. Each hit is filed under SubTipos or Situacoes according to its kind.
 * Returns -1 when nothing matches and 0 otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados {
  [ConsultaAvancadaIndex(7)]
  internal class ConsultaAvancadaPadraoCamposTipo : IConsultaAvancadaPadrao {
    /// <summary>
    /// The two kinds the query is limited to.
    /// </summary>
    private readonly List<Tipo> _tiposEnum = new List< Tipo > {Tipo.Situacao, Tipo.SubTipo } ;

    public int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      var tipos = session.Query<TipoModel>().Where(w => _tiposEnum.Contains(w.Tipo) ).Where( w => w.Descricao.Contains(padrao) || w.Descricao.Contains(padrao) )
        .OrderBy(ob => ob.Id).ToList() ;

      if( tipos.None() )
        return -1;
      foreach( var tipo in tipos ) {
        switch( tipo.Tipo ) {
          case Tipo.SubTipo:
            consultaAvancada.SubTipos.Add(tipo);
            break;
          case Tipo.Situacao:
            consultaAvancada.Situacoes.Add(tipo);
            break;
        }
      }
      return 0;
    }
  }
}
