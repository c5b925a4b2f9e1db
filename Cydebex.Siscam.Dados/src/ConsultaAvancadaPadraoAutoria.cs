/*
 * Matches the search text against author names and nicknames by substring and adds every hit, in
 * Id order, to Autores; returns -1 when no author matches and 0 otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados {
  [ConsultaAvancadaIndex(8)]
  internal class ConsultaAvancadaPadraoAutoria : IConsultaAvancadaPadrao {
    public int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      var autores = session.Query<AutorModel>()
        .Where( w => w.Nome.Contains( padrao ) || w.Apelido.Contains( padrao ) )
        .OrderBy( ob => ob.Id ).ToList();
      if( autores.None() )
        return -1;
      consultaAvancada.Autores.AddRange( autores );
      return 0;
    }
  }

}
