/*
 * Turns one document record into template-variable strings and then writes them into a document
 * text. Preencher copies and formats the record's fields into string properties: numbers with
 * thousand separators, dates written out in words, amounts in words, authors and staff data. When
 * the year is not set, it puts placeholder tokens in place of the real values. TrocarVariaveis
 * must run after a constructor, because it reads the record kept in _documento. It runs the base
 * replacement, then the custom fields and the author variables, and finally every macro registered
 * in the static Macros list, each of which receives this model.
 */
using Aspose.Words;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using DocumentoDadosModel = Cydebex.Siscam.Dados.Models.DocumentoModel;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class DocumentoModel : BaseModel
    {
        /// <summary>
        /// Set only by Preencher; TrocarVariaveis reads its Valores and Autores, so it must not be
        /// null when that method runs.
        /// </summary>
        private DocumentoDadosModel _documento;
        /// <summary>
        /// Built from the authors at the end of Preencher and exposed as is through MatrizAutorias
        /// and MatrizMembros.
        /// </summary>
        private string[,] _matrizAutorias;
        private string[,] _matrizMembros;

        /// <summary>
        /// Static, so every macro registered here runs for every instance in the process; it is
        /// created lazily by Macros.
        /// </summary>
        private static List<IDocumentoModelMacro> _macros;

        /// <summary>
        /// Fills all fields first, then asks the repository for the document's classification plan;
        /// PlanoClassificacao stays null when none is found.
        /// </summary>
        public DocumentoModel(IRepositorio<DocumentoPlanoClassificacaoModel> tipoDocumentoPlanoClassificacaoRepositorio, DocumentoDadosModel documento)
        {
            Preencher(documento);
            var planoClassificacao = tipoDocumentoPlanoClassificacaoRepositorio.CarregarPeloDocumento(documento);
            if (planoClassificacao != null)
            {
                PlanoClassificacao = planoClassificacao.PlanoClassificacao.Identificacao();
            }
        }

        public DocumentoModel(DocumentoDadosModel documento)
        {
            Preencher(documento);
        }

        /// <summary>
        /// Fills from the document, then overwrites the protocol fields with the given protocol
        /// when it is not null.
        /// </summary>
        public DocumentoModel(DocumentoDadosModel documento, ProtocoloModel protocolo)
        {
            Preencher(documento, protocolo);
        }

        /// <summary>
        /// Ano &lt;= 0 marks an unnumbered document: Documento, Numero, Ano, Numeracao and the Data
        /// fields receive their own $NAME$ token as value instead of real data.
        /// </summary>
        private void Preencher(DocumentoDadosModel documento)
        {
            _documento = documento;
            Id = documento.Id.ToString();

            if (_documento.Ano <= 0)
            {
                Documento = "$DOCUMENTO$";
                DocumentoEx = "$DOCUMENTOEX$";
            }
            else
            {
                Documento = documento.DescricaoCompleta;
                DocumentoEx = documento.DescricaoTotal;
            }

            Identificacao = documento.Identificacao;
            Tipo = documento.TipoDocumento.Descricao;
            Tipos = documento.TipoDocumento.Descricoes;
            TipoConector = documento.TipoDocumento.Conector;
            // Keeps only the last character of the connector with accents removed, so a connector
            // ending in "à" gives "a"; Last() throws on an empty connector.
            TipoPreposicao = documento.TipoDocumento.Conector.Last().ToString().RemoveDiacritics();

            if (_documento.Ano <= 0)
            {
                Numero = "$NUMERO$";
                NumeroSeparadorMilhar = "$NUMEROSEPARADORMILHAR$";
            }
            else
            {
                // A Numero of zero or below gives an empty string, but the complement is still
                // appended, e.g. Numero 1234 with complement "A" gives "1234A" and "1.234A".
                Numero = documento.Numero > 0 ? documento.Numero.ToString() : string.Empty;
                NumeroSeparadorMilhar = documento.Numero > 0 ? SeparadorMilhar(documento.Numero.ToString()) : string.Empty;

                if (documento.Complemento != null)
                {
                    Numero += documento.Complemento.ToString();
                    NumeroSeparadorMilhar += documento.Complemento.ToString();
                }
            }

            // Taken from Data even when the year is unset, as the month number without a leading
            // zero.
            Mes = documento.Data.Month.ToString();

            if (_documento.Ano <= 0)
            {
                Ano = "$ANO$";
            }
            else
            {
                Ano = documento.Ano > 0 ? documento.Ano.ToString() : string.Empty;
            }

            if (documento.Valor.HasValue)
            {
                var valor = documento.Valor.Value;

                // The "C" format uses the current thread's culture for the symbol and separators.
                Valor = valor.ToString("C");

                var valorReais = (int)Math.Truncate(Math.Round(valor, 2, MidpointRounding.AwayFromZero));

                // "reais" is used only when the whole part is above 1, so both 0 and 1 take
                // "real".
                ValorExtenso = valorReais.ToExtenso() + (valorReais > 1 ? " reais" : " real");

                var CentavosCalc = valor - valorReais;

                if (CentavosCalc > 0)
                {
                    // The fraction is formatted with two places and its leading separator is
                    // dropped: 12.5 gives fraction 0.5, then ".50" (or ",50"), then 50 cents.
                    var valorCentavos = int.Parse(CentavosCalc.ToString(".00").Substring(1));

                    ValorExtenso += " e " + valorCentavos.ToExtenso() + (valorCentavos > 1 ? " centavos" : " centavo");
                }
            }

            // Only the first date whose type description contains "apreciação" counts; the match
            // is case-sensitive.
            var apreciacao = documento.Datas.FirstOrDefault(w => w.Tipo.Descricao.Contains("apreciação"));

            if (apreciacao != null)
            {
                DataApreciacao = apreciacao.Data.ToShortDateString();
            }

            if (_documento.Ano <= 0)
            {
                Numeracao = "$NUMERACAO$";
            }
            else
            {
                // Built from Numero, complement included, plus "/" and the year unless the type
                // sets OmitirAno, e.g. "15A/" followed by Ano.
                Numeracao = Numero;
                if (!documento.TipoDocumento.Flags.OmitirAno)
                {
                    Numeracao += "/" + Ano;
                }
            }

            // A null or false TemProcesso leaves every Processo field null.
            if (documento.TemProcesso == true)
            {
                ProcessoAno = documento.Processo.Ano.ToString();
                ProcessoNumero = documento.Processo.Numero.ToString();
                ProcessoNumeroSeparadorMilhar = SeparadorMilhar(documento.Processo.Numero.ToString());

                Processo = ProcessoNumero;
                ProcessoSeparadorMilhar = ProcessoNumeroSeparadorMilhar;

                // With Anual numbering, both the plain and the separated forms get "/" and the
                // year; otherwise they hold only the number.
                if (documento.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao == TipoNumeracao.Anual)
                {
                    Processo += "/" + ProcessoAno;
                    ProcessoSeparadorMilhar += "/" + ProcessoAno;
                }

                ProcessoDescricao = "Processo " + Processo;
                ProcessoDescricaoEx = "Processo Nº " + Processo;
            }

            if (documento.TemProtocolo == true)
            {
                ProtocoloAno = documento.Protocolo.Ano.ToString();
                ProtocoloNumero = documento.Protocolo.Numero.ToString();
                ProtocoloNumeroSeparadorMilhar = SeparadorMilhar(documento.Protocolo.Numero.ToString());
                ProtocoloHora = documento.Protocolo.Hora.ToString("HH:mm");
                ProtocoloHoraEx = documento.Protocolo.Hora.ToString("HH:mm:ss");
                ProtocoloData = documento.Protocolo.Data.ToString("dd/MM/yyyy");
                ProtocoloDataExtenso = documento.Protocolo.Data.ToExtenso(false, false);
                ProtocoloDataNumeroExtenso = documento.Protocolo.Data.ToExtenso(false, true);
                ProtocoloDataExtensoEx = documento.Protocolo.Data.ToExtenso(true, false);
                ProtocoloDataNumeroExtensoEx = documento.Protocolo.Data.ToExtenso(true, true);

                Protocolo = ProtocoloNumero + "/" + ProtocoloAno;
                ProtocoloDescricao = "Protocolo " + Protocolo;
                // Set only from the document's own protocol; the overload that takes an explicit
                // protocol leaves this value as it is.
                ProtocoloChave = documento.Protocolo.Descricao.ToSha15();
                ProtocoloDescricaoEx = "Protocolo Nº " + Protocolo;

                ProtocoloSeparadorMilhar = ProtocoloNumeroSeparadorMilhar + "/" + ProtocoloAno;
            }

            if (_documento.Ano <= 0)
            {
                Data = "$DATA$";
                DataExtenso = "$DATAEXTENSO$";
                DataNumeroExtenso = "$DATANUMEROEXTENSO$";
                DataExtensoEx = "$DATAEXTENSOEX$";
                DataNumeroExtensoEx = "$DATANUMEROEXTENSOEX$";
            }
            else
            {
                // Dates at or below the SQL Server minimum, such as a default DateTime, leave the
                // Data fields null.
                if (documento.Data > SqlDateTime.MinValue.Value)
                {
                    Data = documento.Data.ToString("dd/MM/yyyy");
                    DataExtenso = documento.Data.ToExtenso(false, false);
                    DataNumeroExtenso = documento.Data.ToExtenso(false, true);
                    DataExtensoEx = documento.Data.ToExtenso(true, false);
                    DataNumeroExtensoEx = documento.Data.ToExtenso(true, true);
                }
            }

            // A number 7 with complement "B" gives "7B". When only the year exists, Adicional
            // becomes "/" followed by the year, because concatenating with null yields just the
            // suffix.
            AdicionalNumero = documento.NumeroAdicional.HasValue ? string.Concat(documento.NumeroAdicional.Value, documento.ComplementoAdicional) : string.Empty;
            AdicionalAno = documento.AnoAdicional.HasValue ? documento.AnoAdicional.Value.ToString() : string.Empty;

            if (!string.IsNullOrEmpty(AdicionalNumero))
            {
                Adicional = AdicionalNumero;
            }
            if (!string.IsNullOrEmpty(AdicionalAno))
            {
                Adicional += "/" + AdicionalAno;
            }

            if (documento.DataAdicional.HasValue)
            {
                var dataAdicional = documento.DataAdicional.Value;

                AdicionalData = dataAdicional.ToString("dd/MM/yyyy");
                AdicionalDataExtenso = dataAdicional.ToExtenso(false, false);
                AdicionalDataNumeroExtenso = dataAdicional.ToExtenso(false, true);
                AdicionalDataExtensoEx = dataAdicional.ToExtenso(true, false);
                AdicionalDataNumeroExtensoEx = dataAdicional.ToExtenso(true, true);
            }

            Assunto = documento.Assunto;
            Observacoes = documento.Observacoes;

            SubTipo = documento.SubTipoDescricao;
            Situacao = documento.SituacaoDescricao;
            Regime = documento.RegimeDescricao;
            Quorum = documento.QuorumDescricao;
            Discussao = documento.DiscussaoDescricao;
            Classificacao = documento.Classificacao;

            Autoria = documento.Autoria();

            // The Autor, AutorNome and AutorApelido values come from the first Autor author
            // by Ordem; they are null when there is none.
            Autor = documento.Autores
                    .OrderBy(ob => ob.Ordem)
                    .FirstOrDefault(f => f.Iniciativa == AutorIniciativa.Autor)?.Autoria;

            AutorNome = documento.Autores
                    .OrderBy(ob => ob.Ordem)
                    .FirstOrDefault(f => f.Iniciativa == AutorIniciativa.Autor)?.Autor?.Nome;

            AutorApelido = documento.Autores
                    .OrderBy(ob => ob.Ordem)
                    .FirstOrDefault(f => f.Iniciativa == AutorIniciativa.Autor)?.Autor?.Apelido;

            // These lists use all authors of every initiative in stored order, not by Ordem, and
            // give empty strings when there are no authors.
            AutoriaApelido = documento.Autores != null && documento.Autores.Any() ? string.Join(", ", documento.Autores.Select(s => s.Autor.Apelido)) : string.Empty;
            AutoriaNome = documento.Autores != null && documento.Autores.Any() ? string.Join(", ", documento.Autores.Select(s => s.Autor.Nome)) : string.Empty;
            // The first author with the Relator initiative by Ordem, or null.
            Relator = documento.Autores
                    .OrderBy(ob => ob.Ordem)
                    .FirstOrDefault(f => f.Iniciativa == AutorIniciativa.Relator)?.Autoria;

            // Each staff author overwrites these fields, so the last one in list order wins. If
            // that author has no Dados, only NomeFuncionario changes and the other fields keep the
            // values of an earlier author.
            foreach (var autor in documento.Autores.Select(s => s.Autor).OfType<FuncionarioModel>())
            {
                NomeFuncionario = autor.Nome;
                if (autor.Dados != null)
                {
                    CpfFuncionario = autor.Dados.Cpf;
                    OrgaoInternoFuncionario = autor.OrgaoInterno.Descricao;
                    RgFuncionario = autor.Dados.Rg;
                    OrgaoEmissorFuncionario = autor.Dados.OrgaoEmissor;
                    CpfFuncionario = autor.Dados.Cpf;
                    PisPasepFuncionario = autor.Dados.PisPasep;
                    EstadoCivilFuncionario = autor.Dados.EstadoCivil != null ? autor.Dados.EstadoCivil.Descricao : string.Empty;
                    NascimentoFuncionario = string.Format("{0:dd/MM/yyyy}", autor.Dados.Nascimento);
                    LocalNascimentoFuncionario = autor.Dados.LocalNascimento;
                    EscolaridadeFuncionario = autor.Dados.Escolaridade != null ? autor.Dados.Escolaridade.Descricao : string.Empty;
                    FormacaoFuncionario = autor.Dados.Formacao;
                    ProfissaoFuncionario = autor.Dados.Profissao;
                    LocalTrabalhoFuncionario = autor.Dados.LocalTrabalho;
                    CargoFuncionario = autor.Dados.Cargo;
                    EmailFuncionario = autor.Dados.Email;
                    SiteFuncionario = autor.Dados.Site;
                }
            }

            EmailVereador = documento.EmailAutoria();

            _matrizAutorias = documento.Autores.ParaMatriz();
            _matrizMembros = documento.Autores.ParaMatrizMembros();
        }

        /// <summary>
        /// Runs the full fill first so that the protocol values given here replace those taken from
        /// the document.
        /// </summary>
        private void Preencher(DocumentoDadosModel documento, ProtocoloModel protocolo)
        {
            Preencher(documento);
            if (protocolo != null)
            {
                ProtocoloAno = protocolo.Ano.ToString();
                ProtocoloNumero = protocolo.Numero.ToString();
                ProtocoloNumeroSeparadorMilhar = SeparadorMilhar(protocolo.Numero.ToString());
                ProtocoloHora = protocolo.Hora.ToString("HH:mm");
                ProtocoloHoraEx = protocolo.Hora.ToString("HH:mm:ss");
                ProtocoloData = protocolo.Data.ToString("dd/MM/yyyy");
                ProtocoloDataExtenso = protocolo.Data.ToExtenso(false, false);
                ProtocoloDataNumeroExtenso = protocolo.Data.ToExtenso(false, true);
                ProtocoloDataExtensoEx = protocolo.Data.ToExtenso(true, false);
                ProtocoloDataNumeroExtensoEx = protocolo.Data.ToExtenso(true, true);

                Protocolo = ProtocoloNumero + "/" + ProtocoloAno;
                ProtocoloDescricao = "Protocolo " + Protocolo;
                ProtocoloDescricaoEx = "Protocolo Nº " + Protocolo;

                ProtocoloSeparadorMilhar = ProtocoloNumeroSeparadorMilhar + "/" + ProtocoloAno;
            }
        }

        /// <summary>
        /// Parses with the current culture and prints with pt-BR grouping and no decimals:
        /// "1234567" gives "1.234.567".
        /// </summary>
        private static string SeparadorMilhar(string valor)
        {
            return string.Format(CultureInfo.GetCultureInfo("pt-BR"), "{0:N0}", Convert.ToDecimal(valor));
        }

        /// <summary>
        /// Static and shared: it splits every custom field value into lines in TrocarVariaveis.
        /// </summary>
        public static string SeparadorValores { get; set; } = Environment.NewLine;

        /// <summary>
        /// Lazily created, with no locking; macros added here stay for all later documents and run
        /// in the order they were added.
        /// </summary>
        public static List<IDocumentoModelMacro> Macros
        {
            get
            {
                return _macros ?? (_macros = new List<IDocumentoModelMacro>());
            }
        }

        public string Id { get; set; }

        public string Documento { get; set; }

        public string DocumentoEx { get; set; }

        public string Tipo { get; set; }

        public string Identificacao { get; set; }

        public string Tipos { get; set; }

        public string TipoConector { get; set; }

        public string TipoPreposicao { get; set; }

        public string Numeracao { get; set; }

        public string NumeroSeparadorMilhar { get; set; }

        public string Numero { get; set; }

        public string Mes { get; set; }

        public string Ano { get; set; }

        public string ProcessoAno { get; set; }

        public string ProcessoNumero { get; set; }

        public string ProcessoNumeroSeparadorMilhar { get; set; }

        public string Processo { get; set; }

        public string ProcessoDescricao { get; set; }

        public string ProcessoDescricaoEx { get; set; }

        public string ProcessoSeparadorMilhar { get; set; }

        public string ProtocoloAno { get; set; }

        public string ProtocoloNumero { get; set; }

        public string ProtocoloNumeroSeparadorMilhar { get; set; }

        public string ProtocoloHora { get; set; }

        public string ProtocoloHoraEx { get; set; }

        public string ProtocoloData { get; set; }

        public string ProtocoloDataExtenso { get; set; }

        public string ProtocoloDataNumeroExtenso { get; set; }

        public string ProtocoloDataExtensoEx { get; set; }

        public string ProtocoloDataNumeroExtensoEx { get; set; }

        public string Protocolo { get; set; }

        public string ProtocoloDescricao { get; set; }

        public string ProtocoloDescricaoEx { get; set; }

        public string ProtocoloSeparadorMilhar { get; set; }

        public string ProtocoloChave { get; set; }

        public string AdicionalAno { get; set; }

        public string AdicionalNumero { get; set; }

        public string AdicionalData { get; set; }

        public string AdicionalDataExtenso { get; set; }

        public string AdicionalDataExtensoEx { get; set; }

        public string AdicionalDataNumeroExtenso { get; set; }

        public string AdicionalDataNumeroExtensoEx { get; set; }

        public string Adicional { get; set; }

        public string Valor { get; set; }

        public string ValorExtenso { get; set; }

        public string Data { get; set; }

        public string DataExtenso { get; set; }

        public string DataNumeroExtenso { get; set; }

        public string DataExtensoEx { get; set; }

        public string DataNumeroExtensoEx { get; set; }

        public string DataApreciacao { get; set; }

        public string Assunto { get; set; }

        public string Observacoes { get; set; }

        public string SubTipo { get; set; }

        public string Situacao { get; set; }

        public string Regime { get; set; }

        public string Quorum { get; set; }

        public string Discussao { get; set; }

        public string Classificacao { get; set; }

        public string Autoria { get; set; }

        public string Autor { get; set; }

        public string AutorNome { get; set; }

        public string AutorApelido { get; set; }

        public string PlanoClassificacao { get; set; }

        public string AutoriaApelido { get; set; }

        public string AutoriaNome { get; set; }

        public string NomeFuncionario { get; set; }

        public string OrgaoInternoFuncionario { get; set; }

        public string ObservacaoFuncionario { get; set; }

        public string RgFuncionario { get; set; }

        public string OrgaoEmissorFuncionario { get; set; }

        public string CpfFuncionario { get; set; }

        public string PisPasepFuncionario { get; set; }

        public string EstadoCivilFuncionario { get; set; }

        public string NascimentoFuncionario { get; set; }

        public string LocalNascimentoFuncionario { get; set; }

        public string EscolaridadeFuncionario { get; set; }

        public string FormacaoFuncionario { get; set; }

        public string ProfissaoFuncionario { get; set; }

        public string LocalTrabalhoFuncionario { get; set; }

        public string CargoFuncionario { get; set; }

        public string EmailFuncionario { get; set; }

        public string EmailVereador { get; set; }

        public string SiteFuncionario { get; set; }

        public string Relator { get; set; }

        /// <summary>
        /// Returns the same array instance, so changes made by a caller are seen by every later
        /// reader, macros included.
        /// </summary>
        public string[,] MatrizAutorias
        {
            get
            {
                return _matrizAutorias;
            }
        }

        public string[,] MatrizMembros
        {
            get
            {
                return _matrizMembros;
            }
        }

        /// <summary>
        /// The order is base variables, custom fields, authors grouped by initiative, numbered
        /// authors and then macros, so macros see the text after all the other replacements.
        /// </summary>
        public override void TrocarVariaveis(DocumentoTexto documentoTexto)
        {
            base.TrocarVariaveis(documentoTexto);

            foreach (var documentoValor in _documento.Valores)
            {
                var itens = new List<DocumentoTextoItem>();
                // StringSplitOptions.None keeps empty entries, so blank lines survive; "a", a
                // separator and "b" give two items with a DocumentoTextoQuebra between them.
                var campos = documentoValor.Valor.Split(new[] { SeparadorValores }, StringSplitOptions.None);

                foreach (var campo in campos)
                {
                    itens.Add(new DocumentoTextoItem(campo));

                    if (!campos.IsLast(campo))
                    {
                        itens.Add(new DocumentoTextoQuebra());
                    }
                }

                // The key is the field's Variavel wrapped in $, e.g. Variavel X gives "$X$".
                var chave = "$" + documentoValor.TipoDocumentoCampo.Variavel + "$";

                documentoTexto.SobrescreverTexto(chave, itens);
            }

            // Authors are grouped by initiative after sorting, so each group keeps Ordem order.
            // The key is the initiative's description in upper case; the dictionary lookup throws
            // for an initiative it lacks.
            foreach (var grupo in _documento.Autores.OrderBy(ob => ob.Ordem).GroupBy(gb => gb.Iniciativa))
            {
                var chave = "$" + AutorIniciativaDescricao.Dicionario[grupo.Key].ToUpper() + "$";

                // The Legislativo-style group that would produce "$AUTORIA$" is sent to
                // "$AUTORIA2$", so this per-group list does not land on the $AUTORIA$ key.
                if (chave == "$AUTORIA$")
                {
                    chave = "$AUTORIA2$";
                }

                documentoTexto.SobrescreverTexto(chave, string.Join(", ", grupo.Select(s => s.Autoria)));
            }

            // Numbering starts at 1 in Ordem order: the first author fills "$AUTORIA1_NOME$", and
            // a politician also fills "$AUTORIA1_NOME_PARTIDO$" as the authorship, " - " and the
            // party abbreviation.
            var contador = 1;
            foreach (var autor in _documento.Autores.OrderBy(ob => ob.Ordem))
            {
                var chaveNome = "$AUTORIA" + contador + "_NOME$";

                documentoTexto.SobrescreverTexto(chaveNome, autor.Autoria);

                if (autor.Autor is PoliticoModel políticoModel)
                {
                    var chaveNomePartido = "$AUTORIA" + contador + "_NOME_PARTIDO$";

                    documentoTexto.SobrescreverTexto(chaveNomePartido, autor.Autoria + " - " + políticoModel.PartidoSigla);
                }

                contador++;
            }


            // Each macro receives this model, so it can read MatrizMembros and the other values
            // filled by Preencher.
            foreach (var macro in Macros)
            {
                macro.Executar(documentoTexto, this);
            }
        }
    }
}
