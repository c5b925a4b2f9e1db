/*
 * Builds flat report rows from document records in two ways. The DocumentoModel constructor copies
 * one loaded document and its protocol, process, archive box, contract, tender and travel request
 * into scalar fields, with 0, Char.MinValue or minimum dates where data is missing. The static
 * Listar overloads instead add NHibernate joins and a projection to a cloned criteria and let
 * AliasToBean fill the same properties from SQL. Each criteria overload first builds the column
 * list, reading document columns through alias d in protocolo mode and from the root entity
 * otherwise. It then hands that list to the overload taking a ProjectionList, which adds joins,
 * sets the transformer and runs the query through the shared static GroupStrategy. Only the
 * non-generic path puts one empty Vazio row in place of an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Text.RegularExpressions;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Relatorios.Transfers {
    /// <summary>
    /// One report row. DataMember orders fix the serialized column order. AliasToBean matches
    /// projection aliases to these property names, so renaming a property silently stops every
    /// projection that uses its alias from filling it.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Documento")]
    public class DocumentoTransfer {
        #region Propriedades

        /// <summary>
        /// Backing field for GroupStrategy. Because it is static, one strategy serves every query
        /// in the process until it is replaced.
        /// </summary>
        private static IDocumentoTransferGroupStrategy _groupStrategy;

        [DataMember(Order = 0)]
        public long Id { get; set; }

        [DataMember(Order = 1)]
        public string TipoDocumento { get; set; }

        [DataMember(Order = 2)]
        public int Numero { get; set; }

        /// <summary>
        /// Holds Char.MinValue when the document has no complement, as the constructor sets it.
        /// </summary>
        [DataMember(Order = 3)]
        public char Complemento { get; set; }

        [DataMember(Order = 4)]
        public int Ano { get; set; }

        /// <summary>
        /// Full description text. SubTipoNumeroDescricao is derived from it, and it is the only
        /// property Vazio sets.
        /// </summary>
        [DataMember(Order = 5)]
        public string Documento { get; set; }

        [DataMember(Order = 6)]
        public int ProtocoloNumero { get; set; }

        [DataMember(Order = 7)]
        public int ProtocoloAno { get; set; }

        [DataMember(Order = 8)]
        public int ProcessoNumero { get; set; }
      
        [DataMember(Order = 9)]
        public int ProcessoAno { get; set; }

        [DataMember(Order = 10)]
        public DateTime Data { get; set; }

        /// <summary>
        /// True only when Data is after the smallest SQL Server datetime. An unset DateTime
        /// (default(DateTime)) gives false, while a date read from a SQL datetime column gives
        /// true.
        /// </summary>
        [IgnoreDataMember]
        public bool TemData {
            get { return Data > SqlDateTime.MinValue.Value; }
        }

        [DataMember(Order = 11)]
        public string Situacao { get; set; }

        /// <summary>
        /// Author text filled by the constructor. Criteria queries leave it unset and fill the
        /// per-row Autor* fields instead, which are excluded from serialization.
        /// </summary>
        [DataMember(Order = 12)]
        public string Autores { get; set; }
        
        /// <summary>
        /// Filled from the av and aut joins. A document with several authors comes back from a
        /// criteria query as several rows that differ in these Autor* fields.
        /// </summary>
        [IgnoreDataMember]
        public long AutorId { get; set; }

        [IgnoreDataMember]
        public string AutorNome { get; set; }

        [IgnoreDataMember]
        public string AutorApelido { get; set; }

        [IgnoreDataMember]
        public int AutorOrdem { get; set; }

        [IgnoreDataMember]
        public bool AutorUsarApelido { get; set; }

        /// <summary>
        /// Empty string when the document has no box link or the box has no type; CaixaNumero and
        /// CaixaAno then hold 0.
        /// </summary>
        [DataMember(Order = 13)]
        public string CaixaTipo { get; set; }

        [DataMember(Order = 14)]
        public int CaixaNumero { get; set; }

        [DataMember(Order = 15)]
        public int CaixaAno { get; set; }

        [DataMember(Order = 16)]
        public string Classificacao { get; set; }

        [DataMember(Order = 17)]
        public string Quorum { get; set; }

        [DataMember(Order = 18)]
        public string Regime { get; set; }

        [DataMember(Order = 19)]
        public string Assunto { get; set; }

        [DataMember(Order = 20)]
        public string Observacoes { get; set; }

        //ProcessoComplemento
        [DataMember(Order = 21)]
        public char ProcessoComplemento { get; set; }

        //AdicionalNumero
        [DataMember(Order = 22)]
        public int AdicionalNumero { get; set; }

        //AdicionalComplemento
        [DataMember(Order = 23)]
        public char AdicionalComplemento { get; set; }

        //AdicionalAno
        [DataMember(Order = 24)]
        public int AdicionalAno { get; set; }

        //Valor
        [DataMember(Order = 25)]
        public double Valor { get; set; }
   
        //SubTipo
        [DataMember(Order = 26)]
        public string SubTipo { get; set; }

        //SubTipoNumeroDescricao
        [DataMember(Order = 27)]
        public string SubTipoNumeroDescricao {
            // Computed on every read and has no setter, so AliasToBean can never target it. It
            // always reflects the current Documento and SubTipo.
            get {
                // Appending string.Empty turns a null Documento into an empty string. The regex
                // then removes every slash followed by digits, so "Ofício 7/15" becomes "Ofício
                // 7".
                string prefixo = Regex.Replace(Documento + string.Empty, @"/\d+", string.Empty);

                // A null or empty SubTipo leaves the prefix as is. With SubTipo "Urgente", the
                // example above becomes "Ofício 7 - Urgente".
                if(!String.IsNullOrEmpty(SubTipo)) {
                    prefixo += " - " + SubTipo;
                }
                return prefixo;
            }
        }

        /// <summary>
        /// SqlDateTime.MinValue when the constructor finds no protocol.
        /// </summary>
        [DataMember(Order = 28)]
        public DateTime ProtocoloData { get; set; }

        [IgnoreDataMember]
        public bool TemProtocoloData {
            // Strict comparison: the SqlDateTime.MinValue the constructor stores for a missing
            // protocol gives false, as does a smaller value such as default(DateTime).
            get { return ProtocoloData > SqlDateTime.MinValue.Value; }
        }

        //Vigencia Data Inicio
        [DataMember(Order = 29)]
        public DateTime DataVigenciaInicial { get; set; }

        //Vigencia Data Final
        [DataMember(Order = 30)]
        public DateTime DataVigenciaFinal { get; set; }

        public bool TemDataVigencia {
            get {
                // True when either contract date is above the SQL minimum. A document without a
                // contract leaves both dates at default(DateTime), which gives false.
                return DataVigenciaInicial > SqlDateTime.MinValue.Value || DataVigenciaFinal > SqlDateTime.MinValue.Value;
            }
        }

        //ValorTotal
        [DataMember(Order = 31)]
        public double ValorTotal { get; set; }

        /// <summary>
        /// The document's own flag; a null in the model becomes false in the constructor.
        /// </summary>
        [DataMember(Order = 32)]
        public bool Flag1 { get; set; }

        /// <summary>
        /// True only when the document has a Flag1 value and its type's flags set TemFlag1. Both
        /// the constructor and the projections' Conditional follow this rule.
        /// </summary>
        [DataMember(Order = 33)]
        public bool TemFlag1 { get; set; }

        [DataMember(Order = 34)]
        public string Modalidade { get; set; }

        [DataMember(Order = 35)]
        public string SubModalidade { get; set; }

        [DataMember(Order = 36)]
        public string LicitacaoTipo { get; set; }

        [DataMember(Order = 37)]
        public DateTime DataAbertura { get; set; }

        public bool TemDataAbertura {
            // Same minimum-date test as TemData, applied to the tender opening date.
            get { return DataAbertura > SqlDateTime.MinValue.Value; }
        }

        [DataMember(Order = 38)]
        public DateTime HoraAbertura { get; set; }

        [DataMember(Order = 39)]
        public double ValorEstimado { get; set; }

        [DataMember(Order = 40)]
        public string Veiculo { get; set; }

        [DataMember(Order = 41)]
        public string CidadeDestino { get; set; }

        [DataMember(Order = 42)]
        public string UfDestino { get; set; }

        [DataMember(Order = 43)]
        public string LocalDestino { get; set; }

        [DataMember(Order = 44)]
        public DateTime DataSaida { get; set; }

        public bool TemDataSaida {
            // Same minimum-date test, applied to the departure date of the travel request.
            get { return DataSaida > SqlDateTime.MinValue.Value; }
        }

        [DataMember(Order = 45)]
        public DateTime HoraSaida { get; set; }

        [DataMember(Order = 46)]
        public DateTime DataRetorno { get; set; }

        public bool TemDataRetorno {
            // Same minimum-date test, applied to the return date of the travel request.
            get { return DataRetorno > SqlDateTime.MinValue.Value; }
        }

        [DataMember(Order = 47)]
        public DateTime HoraRetorno { get; set; }

        [DataMember(Order = 48)]
        public double TotalDespesas { get; set; }

        [DataMember(Order = 49)]
        public string MotoristaNome { get; set; }

        [DataMember(Order = 50)]
        public string MotoristaApelido { get; set; }

        /// <summary>
        /// False whenever the travel request has no driver, even if the request itself says to use
        /// the nickname.
        /// </summary>
        [DataMember(Order = 51)]
        public bool MotoristaUsarApelido { get; set; }

        [DataMember(Order = 52)]
        public string Discussao { get; set; }

        [DataMember(Order = 53)]
        public string Votacao { get; set; }

        [DataMember(Order = 54)]
        public string LicitacaoFornecimento { get; set; }

        [DataMember(Order = 55)]
        public DateTime ProtocoloHora { get; set; }

        public bool TemProtocoloHora {
            // Tests ProtocoloData, not ProtocoloHora, so it always gives the same answer as
            // TemProtocoloData.
            get { return ProtocoloData > SqlDateTime.MinValue.Value; }
        }

        [DataMember(Order = 56)]
        public string TipoNumeracaoAdicionalDescricao { get; set; }

        [DataMember(Order = 57)]
        public string FuncionarioResponsavel { get; set; }

        [DataMember(Order = 58)]
        public DateTime DataPrevisao { get; set; }

        public bool TemDataPrevisao {
            // Same minimum-date test, applied to DataPrevisao.
            get { return DataPrevisao > SqlDateTime.MinValue.Value; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Needed by AliasToBean and by Vazio, which both create an empty row and then set
        /// properties.
        /// </summary>
        public DocumentoTransfer() {
            
        }

        /// <summary>
        /// Copies one loaded document into a row. TipoDocumento and Classificacoes are dereferenced
        /// without checks, as is Caixa when CaixaVinculo is set, so they must be non-null. A
        /// missing protocol or process yields zeros and minimum dates, missing nullable numbers
        /// yield 0, and missing complements yield Char.MinValue.
        /// </summary>
        public DocumentoTransfer(DocumentoModel documento) {
            
            Id = documento.Id;
            TipoDocumento = documento.TipoDocumento.Descricoes;
            // Same rule the projections express in SQL: a document whose Flag1 is null never gets
            // TemFlag1, whatever its type says.
            TemFlag1 = documento.Flag1.HasValue && documento.TipoDocumento.Flags.TemFlag1;
            Numero = documento.Numero;
            Complemento = documento.Complemento ?? Char.MinValue;
            Ano = documento.Ano;
            Documento = documento.DescricaoCompleta;
            // TemProtocolo guards every Protocolo access here and below, so a document without a
            // protocol never dereferences it.
            ProtocoloData = documento.TemProtocolo
                                ? documento.Protocolo.Data
                                : SqlDateTime.MinValue.Value;
            ProtocoloHora = documento.TemProtocolo
                                ? documento.Protocolo.Hora
                                : SqlDateTime.MinValue.Value;
            ProtocoloNumero = documento.TemProtocolo ? documento.Protocolo.Numero : 0;
            ProtocoloAno = documento.TemProtocolo ? documento.Protocolo.Ano : 0;
            // Processo.Numero and Processo.Ano are nullable, so a process that exists but lacks
            // them also yields 0.
            ProcessoNumero = documento.TemProcesso ? documento.Processo.Numero ?? 0 : 0;
            ProcessoComplemento = documento.TemProcesso ? documento.Processo.Complemento ?? Char.MinValue : Char.MinValue;
            ProcessoAno = documento.TemProcesso ? documento.Processo.Ano ?? 0 : 0;
            AdicionalNumero = documento.NumeroAdicional ?? 0;
            AdicionalComplemento = documento.ComplementoAdicional ?? Char.MinValue;
            AdicionalAno = documento.AnoAdicional ?? 0;
            Data = documento.Data;
            Situacao = documento.SituacaoDescricao;
            Autores = documento.Autoria("{0}");
            // The box type falls back to an empty string when there is no box link or the box has
            // no type. Number and year fall back to 0 only when the link itself is missing.
            CaixaTipo = (documento.CaixaVinculo != null && documento.CaixaVinculo.Caixa.Tipo != null) ? documento.CaixaVinculo.Caixa.Tipo.Descricao : string.Empty;
            CaixaNumero = (documento.CaixaVinculo != null) ? documento.CaixaVinculo.Caixa.Numero : 0;
            CaixaAno = (documento.CaixaVinculo != null) ? documento.CaixaVinculo.Caixa.Ano : 0;
            // Joins all classification type descriptions with ", "; an empty collection gives an
            // empty string.
            Classificacao = string.Join(", ", documento.Classificacoes.Select(sc => sc.Tipo.Descricao));
            Quorum = documento.QuorumDescricao;
            Regime = documento.RegimeDescricao;
            Discussao = documento.DiscussaoDescricao;
            Votacao = documento.VotacaoDescricao;
            Assunto = documento.Assunto;
            Observacoes = documento.Observacoes;
            Valor = documento.Valor ?? 0;
            SubTipo = documento.SubTipoDescricao;
            Flag1 = documento.Flag1 ?? false;

            // Without a contract, the validity dates stay at default(DateTime) and ValorTotal
            // stays at 0.
            var contrato = documento.Contrato;
            if (contrato != null) {
                DataVigenciaInicial = contrato.DataVigenciaInicial;
                DataVigenciaFinal = contrato.DataVigenciaFinal;
                ValorTotal = contrato.ValorTotal ?? 0;
            }

            // Without a tender, the tender fields stay null or at their defaults. A null
            // ValorEstimado becomes 0.
            var licitacao = documento.Licitacao;
            if (licitacao != null) {
                Modalidade = licitacao.ModalidadeDescricao();
                SubModalidade = licitacao.SubModalidadeDescricao();
                LicitacaoTipo = licitacao.LicitacaoTipoDescricao();
                DataAbertura = licitacao.DataAbertura;
                HoraAbertura = licitacao.HoraAbertura;
                ValorEstimado = licitacao.ValorEstimado ?? 0;
                LicitacaoFornecimento = licitacao.LicitacaoFornecimentoDescricao();
            }

            var solicitacaoViagem = documento.SolicitacaoViagem;
            if (solicitacaoViagem != null) {
                Veiculo = solicitacaoViagem.Veiculo;
                CidadeDestino = solicitacaoViagem.CidadeDestino;
                UfDestino = solicitacaoViagem.UfDestino;
                LocalDestino = solicitacaoViagem.LocalDestino;
                // The trip dates and times are copied whenever a travel request exists.
                DataSaida = solicitacaoViagem.DataSaida;
                HoraSaida = solicitacaoViagem.HoraSaida;
                // A missing return date or time becomes DateTime.MinValue, which TemDataRetorno
                // then reports as false.
                DataRetorno = solicitacaoViagem.DataRetorno ?? DateTime.MinValue;
                HoraRetorno = solicitacaoViagem.HoraRetorno ?? DateTime.MinValue;
                TotalDespesas = solicitacaoViagem.TotalDespesas ?? 0;
                // Without a driver, name and nickname become empty strings rather than null.
                MotoristaNome = solicitacaoViagem.Motorista != null ? solicitacaoViagem.Motorista.Nome : string.Empty;
                MotoristaApelido = solicitacaoViagem.Motorista != null ? solicitacaoViagem.Motorista.Apelido : string.Empty;
                MotoristaUsarApelido = (solicitacaoViagem.Motorista != null) && solicitacaoViagem.MotoristaUsarApelido;
            }

          

            // Left null when the document type has no additional numbering type.
            if (documento.TipoDocumento.TipoNumeracaoAdicional != null)
                TipoNumeracaoAdicionalDescricao = documento.TipoDocumento.TipoNumeracaoAdicional.Descricao;

            // Only the null check decides. A stored default(DateTime) is replaced by
            // SqlDateTime.MinValue.
            if (documento.DataPrevisao != null) DataPrevisao = documento.DataPrevisao.Value != default(DateTime) ? documento.DataPrevisao.Value : SqlDateTime.MinValue.Value;

            // Left null when no responsible employee is linked.
            if (documento.FuncionarioResponsavel != null)
                FuncionarioResponsavel = documento.FuncionarioResponsavel.Descricao;
        }

        #endregion

        /// <summary>
        /// Builds the column list for rows typed as T and runs it through the generic
        /// ProjectionList overload. Entries are appended to any proj the caller passes in, so extra
        /// columns added beforehand come back too, provided T has properties of the same names.
        /// </summary>
        public static IList<T> Listar<T>(ICriteria criterios, bool protocolo = false, ProjectionList proj = null) where T : DocumentoTransfer {
            if(proj == null) {
                proj = Projections.ProjectionList();
            }

            // In protocolo mode, the caller's criteria must already define aliases d, st, cx, cxt,
            // av and cl; td, clt, aut, s, r, q, di and vo are joined later. Otherwise the caller
            // must define s, r, q, di, vo, cx, cxt, st, f, d, av and cl, and only td, clt, aut and
            // p are joined later.
            if(protocolo) {
                //Documento
                proj.Add(Projections.Property("d.Id"), "Id");
                proj.Add(Projections.Property("td.Descricoes"), "TipoDocumento");
          // Rendered as a SQL conditional: a null d.Flag1 yields false, otherwise the type's
          // TemFlag1 flag, matching the constructor's rule.
          proj.Add(Projections.Conditional(Restrictions.IsNull("d.Flag1"), Projections.Constant(false), Projections.Property("td.Flags.TemFlag1")), "TemFlag1");
                proj.Add(Projections.Property("d.Numero"), "Numero");
                proj.Add(Projections.Property("d.Complemento"), "Complemento");
                proj.Add(Projections.Property("d.Ano"), "Ano");
                proj.Add(Projections.Property("d.Valor"), "Valor");
                proj.Add(Projections.Property("d.Flag1"), "Flag1");
                

                proj.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
                proj.Add(Projections.Property("d.Data"), "Data");

                proj.Add(Projections.Property("d.Processo.Numero"), "ProcessoNumero");
                proj.Add(Projections.Property("d.Processo.Ano"), "ProcessoAno");

                proj.Add(Projections.Property("d.NumeroAdicional"), "AdicionalNumero");
                proj.Add(Projections.Property("d.ComplementoAdicional"), "AdicionalComplemento");
                proj.Add(Projections.Property("d.AnoAdicional"), "AdicionalAno");

                // Unqualified, so these columns come from the criteria's root entity rather than
                // from alias d.
                proj.Add(Projections.Property("Data"), "ProtocoloData");
                proj.Add(Projections.Property("Hora"), "ProtocoloHora");
                proj.Add(Projections.Property("Numero"), "ProtocoloNumero");
                proj.Add(Projections.Property("Ano"), "ProtocoloAno");

                proj.Add(Projections.Property("d.Assunto"), "Assunto");
                proj.Add(Projections.Property("d.Observacoes"), "Observacoes");
                proj.Add(Projections.Property("s.Descricao"), "Situacao");
                proj.Add(Projections.Property("r.Descricao"), "Regime");
                proj.Add(Projections.Property("q.Descricao"), "Quorum");
                proj.Add(Projections.Property("di.Descricao"), "Discussao");
                proj.Add(Projections.Property("vo.Descricao"), "Votacao");

                //Caixa
                proj.Add(Projections.Property("cxt.Descricao"), "CaixaTipo");
                proj.Add(Projections.Property("cx.Numero"), "CaixaNumero");
                proj.Add(Projections.Property("cx.Ano"), "CaixaAno");

                //Autor
                proj.Add(Projections.Property("aut.Id"), "AutorId");
                // Per-author columns. Because of the author join, each authorship of a document
                // becomes its own result row.
                proj.Add(Projections.Property("av.Ordem"), "AutorOrdem");
                proj.Add(Projections.Property("aut.Nome"), "AutorNome");
                proj.Add(Projections.Property("aut.Apelido"), "AutorApelido");
                proj.Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");


                //Classificacao
                proj.Add(Projections.Property("clt.Descricao"), "Classificacao");

                //SubTipo
                proj.Add(Projections.Property("st.Descricao"), "SubTipo");

            } else {
                //Documento
                proj.Add(Projections.Property("Id"), "Id");
                proj.Add(Projections.Property("td.Descricoes"), "TipoDocumento");
                // Same conditional as the protocolo branch, but read from the root entity's Flag1.
                proj.Add(Projections.Conditional(Restrictions.IsNull("Flag1"),Projections.Constant(false),Projections.Property("td.Flags.TemFlag1")), "TemFlag1");
                proj.Add(Projections.Property("Numero"), "Numero");
                proj.Add(Projections.Property("Complemento"), "Complemento");
                proj.Add(Projections.Property("Ano"), "Ano");
                proj.Add(Projections.Property("Valor"), "Valor");
                proj.Add(Projections.Property("Flag1"), "Flag1");
               

                proj.Add(Projections.Property("DescricaoCompleta"), "Documento");
                proj.Add(Projections.Property("Data"), "Data");

                // Processo.Numero and Processo.Ano are read as component paths on the root, so no
                // alias is needed for them.
                proj.Add(Projections.Property("Processo.Numero"), "ProcessoNumero");
                proj.Add(Projections.Property("Processo.Ano"), "ProcessoAno");

                proj.Add(Projections.Property("p.Data"), "ProtocoloData");
                proj.Add(Projections.Property("p.Hora"), "ProtocoloHora");
                proj.Add(Projections.Property("p.Numero"), "ProtocoloNumero");
                proj.Add(Projections.Property("p.Ano"), "ProtocoloAno");

                proj.Add(Projections.Property("NumeroAdicional"), "AdicionalNumero");
                proj.Add(Projections.Property("ComplementoAdicional"), "AdicionalComplemento");
                proj.Add(Projections.Property("AnoAdicional"), "AdicionalAno");

                proj.Add(Projections.Property("Assunto"), "Assunto");
                proj.Add(Projections.Property("Observacoes"), "Observacoes");
                proj.Add(Projections.Property("s.Descricao"), "Situacao");
                proj.Add(Projections.Property("r.Descricao"), "Regime");
                proj.Add(Projections.Property("q.Descricao"), "Quorum");
                proj.Add(Projections.Property("di.Descricao"), "Discussao");
                proj.Add(Projections.Property("vo.Descricao"), "Votacao");

                //Caixa
                proj.Add(Projections.Property("cxt.Descricao"), "CaixaTipo");
                proj.Add(Projections.Property("cx.Numero"), "CaixaNumero");
                proj.Add(Projections.Property("cx.Ano"), "CaixaAno");

                //Autor
                proj.Add(Projections.Property("aut.Id"), "AutorId");
                proj.Add(Projections.Property("av.Ordem"), "AutorOrdem");
                proj.Add(Projections.Property("aut.Nome"), "AutorNome");
                proj.Add(Projections.Property("aut.Apelido"), "AutorApelido");
                proj.Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");

                //Classificacao
                proj.Add(Projections.Property("clt.Descricao"), "Classificacao");

                //SubTipo
                proj.Add(Projections.Property("st.Descricao"), "SubTipo");

                //Responsavel
                proj.Add(Projections.Property("f.Nome"), "FuncionarioResponsavel");

                //Previsao
                proj.Add(Projections.Property("d.DataPrevisao"), "DataPrevisao");
            }

            // The generic overload adds joins and runs the query, but adds neither the
            // author-initiative filter nor the empty placeholder row.
            return Listar<T>(criterios, proj, protocolo);
        }

        /// <summary>
        /// Converts already loaded models one by one through the constructor. An empty input gives
        /// an empty list, without the Vazio placeholder.
        /// </summary>
        public static IList<DocumentoTransfer> Listar(IEnumerable<DocumentoModel> documentos) {
            return documentos.Select(s => new DocumentoTransfer(s)).ToList();
        }

        /// <summary>
        /// Uses the same column sets as the generic overload, except that ProcessoComplemento is
        /// projected and FuncionarioResponsavel and DataPrevisao are not. In protocolo mode the
        /// protocol columns come through alias p rather than from the root.
        /// </summary>
        public static IList<DocumentoTransfer> Listar(ICriteria criterios, bool protocolo = false, ProjectionList proj = null) {
            if (proj == null) {
                proj = Projections.ProjectionList();
            }

            // In protocolo mode, the caller must define d, p, di, vo, cx, cxt, av and cl, since
            // the overload called below joins only td, st, clt, aut, s, r and q. Otherwise it must
            // define s, r, q, di, vo, cx, cxt, av and cl.
            if (protocolo) {
                //Documento
                proj.Add(Projections.Property("d.Id"), "Id");
                proj.Add(Projections.Property("td.Descricoes"), "TipoDocumento");
          proj.Add(Projections.Conditional(Restrictions.IsNull("d.Flag1"), Projections.Constant(false), Projections.Property("td.Flags.TemFlag1")), "TemFlag1");
                proj.Add(Projections.Property("d.Numero"), "Numero");
                proj.Add(Projections.Property("d.Complemento"), "Complemento");
                proj.Add(Projections.Property("d.Ano"), "Ano");
                proj.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
                proj.Add(Projections.Property("d.Data"), "Data");

                proj.Add(Projections.Property("d.Processo.Numero"), "ProcessoNumero");
                proj.Add(Projections.Property("d.Processo.Complemento"), "ProcessoComplemento");
                proj.Add(Projections.Property("d.Processo.Ano"), "ProcessoAno");

                proj.Add(Projections.Property("p.Data"), "ProtocoloData");
                proj.Add(Projections.Property("p.Hora"), "ProtocoloHora");
                proj.Add(Projections.Property("p.Numero"), "ProtocoloNumero");
                proj.Add(Projections.Property("p.Ano"), "ProtocoloAno");

                proj.Add(Projections.Property("d.Valor"), "Valor");
                proj.Add(Projections.Property("d.Flag1"), "Flag1");

                proj.Add(Projections.Property("d.NumeroAdicional"), "AdicionalNumero");
                proj.Add(Projections.Property("d.ComplementoAdicional"), "AdicionalComplemento");
                proj.Add(Projections.Property("d.AnoAdicional"), "AdicionalAno");

                proj.Add(Projections.Property("d.Assunto"), "Assunto");
                proj.Add(Projections.Property("d.Observacoes"), "Observacoes");
                proj.Add(Projections.Property("s.Descricao"), "Situacao");
                proj.Add(Projections.Property("r.Descricao"), "Regime");
                proj.Add(Projections.Property("q.Descricao"), "Quorum");
                proj.Add(Projections.Property("di.Descricao"), "Discussao");
                proj.Add(Projections.Property("vo.Descricao"), "Votacao");

                //Caixa
                proj.Add(Projections.Property("cxt.Descricao"), "CaixaTipo");
                proj.Add(Projections.Property("cx.Numero"), "CaixaNumero");
                proj.Add(Projections.Property("cx.Ano"), "CaixaAno");

                //Autor
                proj.Add(Projections.Property("aut.Id"), "AutorId");
                proj.Add(Projections.Property("av.Ordem"), "AutorOrdem");
                proj.Add(Projections.Property("aut.Nome"), "AutorNome");
                proj.Add(Projections.Property("aut.Apelido"), "AutorApelido");
                proj.Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");


                //Classificacao
                proj.Add(Projections.Property("clt.Descricao"), "Classificacao");

                //SubTipo
                proj.Add(Projections.Property("st.Descricao"), "SubTipo");

            } else {
                //Documento
                proj.Add(Projections.Property("Id"), "Id");
                proj.Add(Projections.Property("td.Descricoes"), "TipoDocumento");
                proj.Add(Projections.Conditional(Restrictions.IsNull("Flag1"), Projections.Constant(false), Projections.Property("td.Flags.TemFlag1")), "TemFlag1");
                proj.Add(Projections.Property("Numero"), "Numero");
                proj.Add(Projections.Property("Complemento"), "Complemento");
                proj.Add(Projections.Property("Ano"), "Ano");

                proj.Add(Projections.Property("DescricaoCompleta"), "Documento");
                proj.Add(Projections.Property("Data"), "Data");

                proj.Add(Projections.Property("Processo.Numero"), "ProcessoNumero");
                proj.Add(Projections.Property("Processo.Complemento"), "ProcessoComplemento");
                proj.Add(Projections.Property("Processo.Ano"), "ProcessoAno");

                proj.Add(Projections.Property("NumeroAdicional"), "AdicionalNumero");
                proj.Add(Projections.Property("ComplementoAdicional"), "AdicionalComplemento");
                proj.Add(Projections.Property("AnoAdicional"), "AdicionalAno");

                proj.Add(Projections.Property("Valor"), "Valor");
                proj.Add(Projections.Property("Flag1"), "Flag1");

                proj.Add(Projections.Property("p.Data"), "ProtocoloData");
                proj.Add(Projections.Property("p.Hora"), "ProtocoloHora");
                proj.Add(Projections.Property("p.Numero"), "ProtocoloNumero");
                proj.Add(Projections.Property("p.Ano"), "ProtocoloAno");

                proj.Add(Projections.Property("Assunto"), "Assunto");
                proj.Add(Projections.Property("Observacoes"), "Observacoes");
                proj.Add(Projections.Property("s.Descricao"), "Situacao");
                proj.Add(Projections.Property("r.Descricao"), "Regime");
                proj.Add(Projections.Property("q.Descricao"), "Quorum");
                proj.Add(Projections.Property("di.Descricao"), "Discussao");
                proj.Add(Projections.Property("vo.Descricao"), "Votacao");

                //Caixa
                proj.Add(Projections.Property("cxt.Descricao"), "CaixaTipo");
                proj.Add(Projections.Property("cx.Numero"), "CaixaNumero");
                proj.Add(Projections.Property("cx.Ano"), "CaixaAno");

                //Autor
                proj.Add(Projections.Property("aut.Id"), "AutorId");
                proj.Add(Projections.Property("av.Ordem"), "AutorOrdem");
                proj.Add(Projections.Property("aut.Nome"), "AutorNome");
                proj.Add(Projections.Property("aut.Apelido"), "AutorApelido");
                proj.Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");

                //Classificacao
                proj.Add(Projections.Property("clt.Descricao"), "Classificacao");

                //SubTipo
                proj.Add(Projections.Property("st.Descricao"), "SubTipo");

            }

            // Passes the finished list on. The called overload adds the initiative filter unless
            // LicitacaoTipo is among the aliases.
            return Listar(criterios, proj, protocolo);
        }

        /// <summary>
        /// Clones the caller's criteria, then adds joins for the chosen mode, the author-initiative
        /// filter, the projection and an AliasToBean transformer, and runs the query through
        /// GroupStrategy. The ICloneable cast throws InvalidCastException when the criteria object
        /// does not implement it.
        /// </summary>
        public static IList<DocumentoTransfer> Listar(ICriteria criteriosBase, ProjectionList proj, bool protocolo = false) {
            // Aliases, restrictions and the projection go onto the clone, so criteriosBase does
            // not receive them.
            var criteria = (ICriteria) ((ICloneable) criteriosBase).Clone();

            // All joins are left outer, so a document without a type, subtype, classification,
            // author, situation, regime, quorum or protocol still yields a row, with nulls in
            // those columns. av and cl must already be aliases on the criteria.
            if (protocolo) {
                criteria.CreateAlias("d.TipoDocumento", "td", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.SubTipo", "st", JoinType.LeftOuterJoin);
                criteria.CreateAlias("cl.Tipo", "clt", JoinType.LeftOuterJoin);
                criteria.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Situacao", "s", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Regime", "r", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Quorum", "q", JoinType.LeftOuterJoin);
            } else {
                criteria.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
                criteria.CreateAlias("SubTipo", "st", JoinType.LeftOuterJoin);
                criteria.CreateAlias("cl.Tipo", "clt", JoinType.LeftOuterJoin);
                criteria.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);
                criteria.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
            }

            // Unless the projection includes LicitacaoTipo, rows are limited to authorships whose
            // Iniciativa is Autor or Administrativo. The IsNull branch keeps
            // rows where the left join found no authorship, so documents without authors still
            // appear.
            if (!proj.Aliases.Contains("LicitacaoTipo")) criteria.Add(Restrictions.In("av.Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.Administrativo }) || Restrictions.IsNull("av.Iniciativa"));
           
            
            // AliasToBean builds each row through the parameterless constructor and sets the
            // property whose name equals each alias. Every projected alias must therefore match a
            // writable property, which excludes SubTipoNumeroDescricao.
            criteria.SetProjection(proj);
            criteria.SetResultTransformer(Transformers.AliasToBean<DocumentoTransfer>());

         
            // The query runs inside the strategy's List, so replacing GroupStrategy changes how
            // every overload turns the criteria into rows.
            List<DocumentoTransfer> lista = GroupStrategy.List<DocumentoTransfer>(criteria);

            // An empty result is replaced by the single Vazio row, so this overload never returns
            // an empty list.
            if (!lista.Any()) lista.AddRange(Vazio());
            
            
            
            return lista;
        }
        
        /// <summary>
        /// Lazily creates a MultipleDocumentoTransferGroupStrategy on first read, and assigning
        /// null makes the next read create a fresh one. Because it is static, a replacement affects
        /// every later query in the process.
        /// </summary>
        public static IDocumentoTransferGroupStrategy GroupStrategy {
            get {
                return _groupStrategy ?? (_groupStrategy = new MultipleDocumentoTransferGroupStrategy());
            }

            set {
                _groupStrategy = value;
            }
        }

        /// <summary>
        /// Generic counterpart used by Listar&lt;T&gt;. It joins di and vo in protocolo mode but
        /// never st. It adds no author-initiative filter and returns the strategy's list unchanged,
        /// so an empty result stays empty.
        /// </summary>
        public static IList<T> Listar<T>(ICriteria criteriosBase, ProjectionList proj, bool protocolo = false) where T : DocumentoTransfer {
            var criteria = (ICriteria)((ICloneable)criteriosBase).Clone();

            if (protocolo) {
                criteria.CreateAlias("d.TipoDocumento", "td", JoinType.LeftOuterJoin);
                criteria.CreateAlias("cl.Tipo", "clt", JoinType.LeftOuterJoin);
                criteria.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Situacao", "s", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Regime", "r", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Quorum", "q", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Discussao", "di", JoinType.LeftOuterJoin);
                criteria.CreateAlias("d.Votacao", "vo", JoinType.LeftOuterJoin);
            } else {
                criteria.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
                criteria.CreateAlias("cl.Tipo", "clt", JoinType.LeftOuterJoin);
                criteria.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);
                criteria.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
            }

            
            criteria.SetProjection(proj);
            // Rows are built as T, so the projected aliases must match writable properties of T,
            // not just those declared here.
            criteria.SetResultTransformer(Transformers.AliasToBean<T>());

            return GroupStrategy.List<T>(criteria);
        }

        /// <summary>
        /// Placeholder row whose Documento is an empty string rather than null and whose other
        /// fields keep their defaults. It gives the caller one row to print when a query matches
        /// nothing.
        /// </summary>
        public static IList<DocumentoTransfer> Vazio() {

            return new List<DocumentoTransfer>()
            {
                new DocumentoTransfer 
                {
                    Documento = string.Empty
                }
            };  

        }

    }
}
