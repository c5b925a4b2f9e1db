/*
 * Recognises searches that name a document type, alone, with a number and optional year, or before
 * a date phrase, and fills TipoDocumento, Numero and AnoInicial. Each recogniser looks the type
 * text up in TipoDocumentoModel through the session and returns -1 when nothing is found. The
 * number-based recognisers share ConsultaAvancadaPadraoTipoNumeroBase, whose helper throws on any
 * failure. Their catch blocks then turn every such failure into -1.
 */
using System.Text.RegularExpressions;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NHibernate.Linq;
using System;

namespace Cydebex.Siscam.Dados {
  [ConsultaAvancadaIndex(4)]
  internal class ConsultaAvancadaPadraoTipo : IConsultaAvancadaPadrao {
    /// <summary>
    /// These date patterns are tried in order, and the first one that matches decides where the
    /// type text ends.
    /// </summary>
    private readonly List<IConsultaAvancadaPadrao> _padroes = new List<IConsultaAvancadaPadrao>
                                                                 {
                                                                   new ConsultaAvancadaPadraoAPartirDe(ConsultaAvancadaPadraoDefinidorDataAnoDocumento.Padrao),
                                                                   new ConsultaAvancadaPadraoEntre(ConsultaAvancadaPadraoDefinidorDataAnoDocumento.Padrao),
                                                                   new ConsultaAvancadaPadraoDe(ConsultaAvancadaPadraoDefinidorDataAnoDocumento.Padrao)
                                                                 };

    public int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      // Accepts only letters of any script and spaces, such as "projeto de lei"; a digit or
      // punctuation sends the text to the date patterns.
      var m = Regex.Match(padrao, @"^([\p{L} ]+)$", RegexOptions.IgnoreCase);

      string tipo = null;
      List<TipoDocumentoModel> tiposPorTipo;
      if( m.Success )
        tipo = m.Groups[1].Value.Trim();
      else {
        foreach( var padraoData in _padroes ) {
          var index = padraoData.Casar(padrao, consultaAvancada, session);
          if( index <= -1 )
            continue;
          // The text before the index that the date pattern returned becomes the type; an index of
          // 0 leaves it empty and rejects the search.
          tipo = padrao.Substring(0, index);
          break;
        }
        if( string.IsNullOrEmpty(tipo) )
          return -1;
      }
      // Only the plural descriptions are searched here, by prefix.
      tiposPorTipo =  session.Query<TipoDocumentoModel>().Where( w => w.Descricoes.StartsWith( tipo ) ).ToList();
      if( tiposPorTipo.None() )
        return -1;
      consultaAvancada.TipoDocumento.AddRange(tiposPorTipo);
      // A failed Match also reports Index 0, so both branches return 0.
      return m.Index;
    }
  }

  internal abstract class ConsultaAvancadaPadraoTipoNumeroBase : IConsultaAvancadaPadrao {
    public abstract int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session );

    /// <summary>
    /// The pattern must capture the type text in group 1 and the number in group 2. Throwing
    /// instead of returning lets callers treat match, lookup and parse failures alike.
    /// </summary>
    protected Match Casar( string pattern, string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      var m = Regex.Match(padrao, pattern , RegexOptions.IgnoreCase);
      if( !m.Success )
        throw new Exception("Falha ao casar padrão");

      var tipo = m.Groups[1].Value.Trim();
      // º counts as a letter, so "lei nº 12" captures "lei nº "; trimming and this strip reduce it
      // to "lei".
      tipo = Regex.Replace(tipo, "(nº|n[úu]mero)$", string.Empty, RegexOptions.IgnoreCase).Trim();

      // Matches the plural or singular description by prefix, or the abbreviation exactly;
      // ordering by Id keeps the added types in a stable order.
      var tipos = session.Query<TipoDocumentoModel>()
        .Where(w => w.Descricoes.StartsWith(tipo) || w.Descricao.StartsWith(tipo) || w.Sigla == tipo)
        .OrderBy(ob => ob.Id)
        .ToList();

      if( tipos.None() )
        throw new Exception("Falha ao encontrar tipo");

      consultaAvancada.TipoDocumento.AddRange(tipos);
      // Numero is set only after a type is found; a number beyond int range throws and is caught
      // by the subclass.
      consultaAvancada.Numero = int.Parse(m.Groups[2].Value);
      return m;
    }
  }

  [ConsultaAvancadaIndex(5)]
  internal class ConsultaAvancadaPadraoTipoNumeroAno : ConsultaAvancadaPadraoTipoNumeroBase {
    public override int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      try {
        // For example, "lei 12/2015" or "lei 12 de 15" gives type "lei", number 12 and the year in
        // group 4.
        var m = Casar(@"^([\p{L} ]+)(\d+)\s*(/|de)\s*(\d+)$", padrao, consultaAvancada, session);
        DateTime ano;
        if( DateTime.TryParseExact(m.Groups[4].Value , "yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out ano) )
          consultaAvancada.AnoInicial = ano.Year;
        else if( DateTime.TryParseExact(m.Groups[4].Value , "yy", CultureInfo.CurrentCulture, DateTimeStyles.None, out ano) )
          consultaAvancada.AnoInicial = ano.Year;
        return m.Index;
      }
      catch {
        return -1;
      }
    }
  }

  [ConsultaAvancadaIndex(6)]
  internal class ConsultaAvancadaPadraoTipoNumero : ConsultaAvancadaPadraoTipoNumeroBase {
    public override int Casar( string padrao, ConsultaAvancada consultaAvancada, ISession session ) {
      try {
        // Matches a type followed directly by a number, such as "ofício 7"; any trailing text
        // makes it fail.
        return Casar(@"^([\p{L} ]+)(\d+)$", padrao, consultaAvancada, session).Index;
      }
      catch {
        return -1;
      }
    }
  }
}
