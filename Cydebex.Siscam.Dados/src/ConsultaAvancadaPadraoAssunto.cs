/*
 * Never rejects: appends the text to Assunto, separated from earlier words by one space, and
 * always returns 0.
 */
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados {
  [ConsultaAvancadaIndex(9)]
  internal class ConsultaAvancadaPadraoAssunto : IConsultaAvancadaPadrao {
    public int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      if( !string.IsNullOrEmpty( consultaAvancada.Assunto ) )
        consultaAvancada.Assunto += " " ;
      consultaAvancada.Assunto += padrao;
      return 0;
    }
  }

}
