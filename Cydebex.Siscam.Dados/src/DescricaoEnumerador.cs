/*
 * Holds value-and-label pairs for the system's enums: DescricaoEnumerador<T> carries the two
 * properties, and each subclass binds it to one enum. Most subclasses add nothing. The extension
 * and author-kind subclasses can build the label from a static dictionary keyed by the enum value.
 * Two others set fields through their own constructors.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados {
  /// <summary>
  /// A plain settable pair with no equality or validation; both properties start at their defaults.
  /// </summary>
  public class DescricaoEnumerador<T> {
    public T Tipo { get; set; }
    public string Descricao { get; set; }
  }

  /// <summary>
  /// Binds the pair to TipoBancoDados and adds no members; the empty subclasses below follow the
  /// same shape.
  /// </summary>
  public class TipoBancoDadosDescricao : DescricaoEnumerador<TipoBancoDados> { }

  public class TipoDescricao : DescricaoEnumerador<Tipo> { }

  /// <summary>
  /// Shares the Tipo enum with TipoDescricao and TipoPorAutorDescricao and differs from them only
  /// by class type.
  /// </summary>
  public class TipoPorDocumentoDescricao : DescricaoEnumerador<Tipo> { }

  public class ExtensoesArquivosDescricao : DescricaoEnumerador<ExtensoesArquivos> {
    /// <summary>
    /// Keeps a no-argument constructor, which declaring the other constructor would otherwise
    /// remove.
    /// </summary>
    public ExtensoesArquivosDescricao() {}

    public ExtensoesArquivosDescricao(ExtensoesArquivos extensao) {
      Tipo = extensao;
      // Looks the label up in Dicionario, so ExtensoesArquivos.pdf gives ".pdf"; a value missing
      // from the dictionary throws KeyNotFoundException.
      Descricao = Dicionario[ extensao ];
    }

    /// <summary>
    /// Maps each listed extension value to its lower-case name with a leading dot.
    /// </summary>
    public static readonly Dictionary< ExtensoesArquivos, string > Dicionario = new Dictionary< ExtensoesArquivos, string > {{ ExtensoesArquivos.doc, ".doc" }, { ExtensoesArquivos.docx, ".docx" }, { ExtensoesArquivos.pdf, ".pdf" }, { ExtensoesArquivos.txt, ".txt" }, { ExtensoesArquivos.rtf, ".rtf" }, { ExtensoesArquivos.odt, ".odt" }, { ExtensoesArquivos.xls, ".xls" }, { ExtensoesArquivos.xlsx, ".xlsx" }, { ExtensoesArquivos.csv, ".csv" }, { ExtensoesArquivos.ppt, ".ppt" }, { ExtensoesArquivos.pptx, ".pptx" }, { ExtensoesArquivos.jpg, ".jpg" }, { ExtensoesArquivos.png, ".png" }, { ExtensoesArquivos.bmp, ".bmp" }, { ExtensoesArquivos.tiff, ".tiff" }, };

  }

  public class TipoAutorDescricao : DescricaoEnumerador<TipoAutor> {
    public TipoAutorDescricao() {}

    public TipoAutorDescricao(TipoAutor tipoAutor) {
      Tipo = tipoAutor;
      // Works like the lookup above: TipoAutor.Vereador gives "Vereadores", and an unlisted value
      // throws KeyNotFoundException.
      Descricao = Dicionario[ tipoAutor ];
    }

    /// <summary>
    /// The labels are plural display names, and every TipoAutor value passed to the constructor
    /// needs an entry here.
    /// </summary>
    public static readonly Dictionary< TipoAutor, string > Dicionario = new Dictionary< TipoAutor, string > {{ TipoAutor.Todos, "Todos" }, { TipoAutor.Vereador, "Vereadores" }, { TipoAutor.Prefeito, "Prefeitos" }, { TipoAutor.Bancada, "Bancadas" }, { TipoAutor.ComissaoPermanente, "Comissões Permanentes" }, { TipoAutor.ComissaoTemporaria, "Comissões Temporárias" }, { TipoAutor.Mesa, "Mesas Diretoras" }, { TipoAutor.Funcionario, "Funcionários" }, { TipoAutor.OrgaoInterno, "Orgãos Internos" }, { TipoAutor.Correspondente, "Correspondentes" }, { TipoAutor.Candidato, "Candidatos" }, { TipoAutor.Vereador3I, "Vereadores 3º Idade" }, { TipoAutor.Fornecedor, "Fornecedores" }, };

  }

  public class TipoPorAutorDescricao : DescricaoEnumerador<Tipo> { }

  public class TipoAtribuicaoDescricao : DescricaoEnumerador<TipoAtribuicao> {
    public TipoAtribuicaoDescricao() {}

    public TipoAtribuicaoDescricao(TipoAtribuicao atribuicao) {
      // Sets only Tipo; Descricao stays null until assigned.
      Tipo = atribuicao;
    }
  }

  public class TipoPosseDescricao : DescricaoEnumerador<TipoPosse> { }

  public class TipoNumeracaoDescricao : DescricaoEnumerador<TipoNumeracao> { }

  public class TipoAcaoDescricao : DescricaoEnumerador<TipoAcao> { }

  public class TipoVotoDescricao : DescricaoEnumerador<TipoVoto> { }

  public class TipoContatoDescricao : DescricaoEnumerador<TipoContato> { }

  public class StatusNotificaoDescricao : DescricaoEnumerador<StatusNotificacao> { }

  public class StatusProtocoloInternoDescricao : DescricaoEnumerador<StatusProcotoloInterno> { }

  public class TipoProtocoloInternoDescricao : DescricaoEnumerador<TipoProtocoloInterno> { }

  public class StatusAssinaturaDigitalDescricao : DescricaoEnumerador<StatusAssinaturaDigital> { }

  public class TipoEtiquetaTermicaDescricao : DescricaoEnumerador<CodificacaoEtiquetaTermica> { }

  public class TipoDocumentoVinculoDescricao : DescricaoEnumerador<TipoDocumentoVinculo> { }

  public class TipoNumeracaoDocumentoDescricao : DescricaoEnumerador<TipoNumeracaoDocumento> { }

  public class TramitacaoResponderAcaoPadraoDescricao : DescricaoEnumerador<TramitacaoResponderAcaoPadrao> { }

  public class TipoProcessoCompletoEstrategiaDescricao : DescricaoEnumerador<TipoProcessoCompletoEstrategia> { }

  public class TipoPesquisaNumeracaoDescricao : DescricaoEnumerador<TipoPesquisaNumeracao> {
    public TipoPesquisaNumeracaoDescricao() {}

    /// <summary>
    /// Takes the label from the caller instead of from a dictionary.
    /// </summary>
    public TipoPesquisaNumeracaoDescricao(TipoPesquisaNumeracao tipo, string descricao) {
      Tipo = tipo;
      Descricao = descricao;
    }
  }

  public class TipoSistemaDescricao : DescricaoEnumerador<TipoSistema> { }
}
