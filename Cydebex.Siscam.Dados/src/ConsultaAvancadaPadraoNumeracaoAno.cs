/*
 * Parses searches shaped as a fixed word, an optional "nº" or "número", a number and an optional
 * "/year" or " de year", then passes the number and year to a definer. The abstract base owns the
 * regex and the parsing, and the protocolo and processo subclasses choose only the word and the
 * definer. Casar returns -1 when the text does not match.
 */
using System.Text.RegularExpressions;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using System;
using System.Globalization;

namespace Cydebex.Siscam.Dados {
  internal abstract class ConsultaAvancadaPadraoNumeracaoAno : IConsultaAvancadaPadrao {
    private readonly string _palavra;
    private readonly IConsultaAvancadaPadraoDefinidorAnoNumero _definidor;

    protected ConsultaAvancadaPadraoNumeracaoAno( string palavra, IConsultaAvancadaPadraoDefinidorAnoNumero definidor ) {
      _palavra = palavra;
      _definidor = definidor;
    }

    public int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      // The word goes into the pattern unescaped and needs one whitespace after it; "processo nº
      // 45 de 2014" gives group 2 = 45 and group 5 = 2014.
      var m = Regex.Match(padrao,
                          "^" + _palavra + "\\s(nº|n[úu]mero)?\\s*(\\d+)((/|\\sde\\s)(\\d+))?$",
                          RegexOptions.IgnoreCase);
      int numero;
      if( !m.Success || !int.TryParse(m.Groups[2].Value, out numero) )
        return -1;
      _definidor.DefinirNumero(consultaAvancada, numero);

      DateTime ano;
      // A four-digit year is used as is, and a two-digit one such as 14 is expanded by the current
      // culture's calendar; an absent year leaves the year unset.
      if( DateTime.TryParseExact(m.Groups[5].Value , "yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out ano) )
        _definidor.DefinirAno(consultaAvancada, ano.Year);
      else if( DateTime.TryParseExact(m.Groups[5].Value , "yy", CultureInfo.CurrentCulture, DateTimeStyles.None, out ano) )
        _definidor.DefinirAno(consultaAvancada, ano.Year);

      return m.Index;
    }

  }

  [ConsultaAvancadaIndex(2)]
  internal class ConsultaAvancadaPadraoProtocoloNumeracaoAno : ConsultaAvancadaPadraoNumeracaoAno {
    public ConsultaAvancadaPadraoProtocoloNumeracaoAno() : base( "protocolo", ConsultaAvancadaPadraoDefinidorAnoNumeroProtocolo.Padrao  ) {}
  }

  [ConsultaAvancadaIndex(3)]
  internal class ConsultaAvancadaPadraoProcessoNumeracaoAno : ConsultaAvancadaPadraoNumeracaoAno {
    public ConsultaAvancadaPadraoProcessoNumeracaoAno() : base( "processo", ConsultaAvancadaPadraoDefinidorAnoNumeroProcesso.Padrao ) {}
  }

}
