/*
 * Turns one routing step, and the document it routes, into string properties that template
 * placeholders read. These sit on top of the fields the base DocumentoModel takes from the
 * document being written. The constructor does all the work at once: it formats the step's dates,
 * builds number, case-file and receipt labels from the routed document, stores that document's
 * custom field values in a private dictionary keyed by placeholder, and fills in sender and
 * recipient name, form of address, post and address according to their author kind. Anything that
 * is not present stays null. TrocarVariaveis later runs the base replacement and then hands each
 * stored custom value to the text.
 */
namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Dados.Models;

    public class TramitacaoModel : DocumentoModel
    {
        /// <summary>
        /// Maps each placeholder "$DOCUMENTOTRAMITE" + field variable + "$" to the routed
        /// document's value for that field. Only the constructor fills it and only TrocarVariaveis
        /// reads it. Because Add is used, two fields with the same variable name make the
        /// constructor throw ArgumentException.
        /// </summary>
        private readonly Dictionary<string, string> _documentoTramiteValores = new Dictionary<string, string>();

        /// <summary>
        /// The base constructor receives documento, while every DocumentoTramite* value is read
        /// from tramite.Documento, so the two sets of properties come from separate objects.
        /// </summary>
        public TramitacaoModel(Dados.Models.TramitacaoModel tramite, Dados.Models.DocumentoModel documento) : base(documento)
        {
            TramiteSequencia = tramite.Sequencia.ToString();
            TramiteObjetivo = tramite.ObjetivoDescricao();
            TramiteDataEnvio = tramite.DataEnvio.ToString("dd/MM/yyyy");
            TramiteComplementoEnvio = tramite.Complemento;

            // Deadline and reply date are optional; when either is absent its property stays null
            // rather than becoming an empty string.
            if (tramite.DataPrazo.HasValue)
                TramiteDataPrazo = tramite.DataPrazo.Value.ToString("dd/MM/yyyy");
            // Result and reply notes are copied whenever a reply exists, even one with no date.
            if (tramite.Resposta != null)
            {
                if (tramite.Resposta.Data.HasValue)
                    TramiteDataResposta = tramite.Resposta.Data.Value.ToString("dd/MM/yyyy");
                TramiteResultado = tramite.Resposta.ResultadoDescricao();
                TramiteComplementoResposta = tramite.Resposta.Observacoes;
            }

            DocumentoTramiteId = tramite.Documento.Id.ToString();
            DocumentoTramiteDocumento = tramite.Documento.DescricaoCompleta;
            DocumentoTramiteTipo = tramite.Documento.TipoDocumento.Descricao;
            DocumentoTramiteTipos = tramite.Documento.TipoDocumento.Descricoes;
            // Zero or negative numbers become empty strings, and a non-null Complemento is
            // appended with no separator, so Numero 12 with Complemento "A" gives "12A".
            DocumentoTramiteNumero = tramite.Documento.Numero > 0 ? tramite.Documento.Numero.ToString() : string.Empty;
            if (tramite.Documento.Complemento != null)
                DocumentoTramiteNumero += tramite.Documento.Complemento.ToString();
            DocumentoTramiteAno = tramite.Documento.Ano > 0 ? tramite.Documento.Ano.ToString() : string.Empty;
            // Numeracao starts from the suffixed number and appends "/" and the year unless the
            // type omits the year. Numero 12 with Ano 2019 gives "12/2019", while Numero 0 with
            // Ano 0 gives just "/".
            DocumentoTramiteNumeracao = DocumentoTramiteNumero;
            if (!tramite.Documento.TipoDocumento.Flags.OmitirAno)
                DocumentoTramiteNumeracao += "/" + DocumentoTramiteAno;
            // Case-file fields are set only when the document has one. The year is appended only
            // under yearly numbering, so Numero 45 with Ano 2019 gives "Processo 45/2019" under
            // Anual and "Processo 45" otherwise.
            if (tramite.Documento.TemProcesso)
            {
                DocumentoTramiteProcessoAno = tramite.Documento.Processo.Ano.ToString();
                DocumentoTramiteProcessoNumero = tramite.Documento.Processo.Numero.ToString();
                DocumentoTramiteProcesso = DocumentoTramiteProcessoNumero;
                if (tramite.Documento.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao == TipoNumeracao.Anual)
                    DocumentoTramiteProcesso += "/" + DocumentoTramiteProcessoAno;
                DocumentoTramiteProcessoDescricao = "Processo " + DocumentoTramiteProcesso;
                DocumentoTramiteProcessoDescricaoEx = "Processo Nº " + DocumentoTramiteProcesso;
            }
            // The receipt label always carries the year, unlike Numeracao and Processo. Times use
            // the 24-hour HH:mm and HH:mm:ss forms, and the key is produced by ToSha15 from the
            // receipt's description.
            if (tramite.Documento.TemProtocolo)
            {
                DocumentoTramiteProtocoloAno = tramite.Documento.Protocolo.Ano.ToString();
                DocumentoTramiteProtocoloNumero = tramite.Documento.Protocolo.Numero.ToString();
                DocumentoTramiteProtocoloHora = tramite.Documento.Protocolo.Hora.ToString("HH:mm");
                DocumentoTramiteProtocoloHoraEx = tramite.Documento.Protocolo.Hora.ToString("HH:mm:ss");
                DocumentoTramiteProtocoloData = tramite.Documento.Protocolo.Data.ToString("dd/MM/yyyy");
                DocumentoTramiteProtocolo = DocumentoTramiteProtocoloNumero + "/" + DocumentoTramiteProtocoloAno;
                DocumentoTramiteProtocoloChave = tramite.Documento.Protocolo.Descricao.ToSha15();
                DocumentoTramiteProtocoloDescricao = "Protocolo " + DocumentoTramiteProtocolo;
                DocumentoTramiteProtocoloDescricaoEx = "Protocolo Nº " + DocumentoTramiteProtocolo;
            }

            // Only dates above SqlDateTime's minimum are formatted, so an unset DateTime leaves
            // all three date fields null. The two spelled-out forms differ only in ToExtenso's
            // first flag.
            if (tramite.Documento.Data > SqlDateTime.MinValue.Value)
            {
                DocumentoTramiteData = tramite.Documento.Data.ToString("dd/MM/yyyy");
                DocumentoTramiteDataExtenso = tramite.Documento.Data.ToExtenso(false, false);
                DocumentoTramiteDataExtensoEx = tramite.Documento.Data.ToExtenso(true, false);
            }
            DocumentoTramiteAssunto = tramite.Documento.Assunto;
            DocumentoTramiteObservacoes = tramite.Documento.Observacoes;
            DocumentoTramiteSubTipo = tramite.Documento.SubTipoDescricao;
            DocumentoTramiteSituacao = tramite.Documento.SituacaoDescricao;
            DocumentoTramiteRegime = tramite.Documento.RegimeDescricao;
            DocumentoTramiteQuorum = tramite.Documento.QuorumDescricao;
            DocumentoTramiteClassificacao = tramite.Documento.Classificacao;
            DocumentoTramiteAutoria = tramite.Documento.Autoria("{0}");
            // Author nicknames are joined with ", ", so authors "Ana" and "Bia" give "Ana, Bia"; a
            // null or empty author list gives an empty string.
            DocumentoTramiteNomePolitico = tramite.Documento.Autores != null && tramite.Documento.Autores.Any()
                ? string.Join(", ", tramite.Documento.Autores.Select(s => s.Autor.Apelido))
                : string.Empty;

            // Each custom field value of the routed document is kept under its placeholder until
            // TrocarVariaveis writes it.
            foreach (var cp in tramite.Documento.Valores)
            {
                var chave = "$DOCUMENTOTRAMITE" + cp.TipoDocumentoCampo.Variavel + "$";

                _documentoTramiteValores.Add(chave, cp.Valor);
            }

            // With a null sender every Remetente property stays null. For author kinds other than
            // the three handled below, only RemetenteNome is set.
            if (tramite.Remetente != null)
            {

                // RemetenteUsarApelido picks the nickname over the full name.
                RemetenteNome = tramite.RemetenteUsarApelido ? tramite.Remetente.Apelido : tramite.Remetente.Nome;
                switch (tramite.Remetente.TipoAutor)
                {
                    case TipoAutor.Correspondente:
                        // If a Correspondente sender is not a CorrespondenteModel, nothing beyond
                        // the name is set.
                        if (tramite.Remetente is CorrespondenteModel correpRemetenteModel)
                        {
                            // For an entity with contacts, the holder, form of address and post
                            // come from a Titular contact, or else from the first contact.
                            // Otherwise, including an entity with no contacts, they come from the
                            // correspondent itself and RemetenteTitular stays null.
                            if (correpRemetenteModel.Entidade && correpRemetenteModel.Contatos.Any())
                            {
                                var contato = correpRemetenteModel.Contatos.FirstOrDefault(f => f.Tipo == TipoContato.Titular) ??
                                              correpRemetenteModel.Contatos.FirstOrDefault();

                                if (contato != null)
                                {
                                    RemetenteTitular = contato.Nome;
                                    // When no form of address is stored, the literal "À" is used.
                                    RemetenteTratamento = contato.Tratamento != null ? contato.Tratamento.Descricao : "À";
                                    if (contato.Cargo != null)
                                        RemetenteCargo = contato.Cargo.Descricao;
                                }
                            }
                            else
                            {
                                RemetenteTratamento = correpRemetenteModel.Tratamento != null ? correpRemetenteModel.Tratamento.Descricao : "À";
                                if (correpRemetenteModel.Cargo != null)
                                    RemetenteCargo = correpRemetenteModel.Cargo.Descricao;
                            }

                            // In both branches the address fields come from the correspondent's
                            // own Endereco, never from the chosen contact.
                            RemetenteEndereco = correpRemetenteModel.Endereco.Endereco;
                            RemetenteNumero = correpRemetenteModel.Endereco.Numero;
                            RemetenteBairro = correpRemetenteModel.Endereco.Bairro;
                            RemetenteComplemento = correpRemetenteModel.Endereco.Complemento;
                            RemetenteCidade = correpRemetenteModel.Endereco.Cidade;
                            RemetenteUf = correpRemetenteModel.Endereco.Uf;
                            RemetenteCep = correpRemetenteModel.Endereco.Cep;
                            RemetenteEmail = correpRemetenteModel.Email;
                            RemetenteAdicional1 = correpRemetenteModel.Adicional1;
                            RemetenteAdicional2 = correpRemetenteModel.Adicional2;
                        }
                        break;

                    case TipoAutor.Prefeito:
                    case TipoAutor.Vereador:
                        // The post is fixed text taken from the author kind, and it is set even
                        // when the object is not a PoliticoModel.
                        RemetenteCargo = tramite.Remetente.TipoAutor == TipoAutor.Prefeito ? "Prefeito" : "Vereador";
                        if (tramite.Remetente is PoliticoModel politicoRemetenteModel)
                        {
                            // Any Sexo other than 'M' gives the feminine form.
                            RemetenteTratamento = politicoRemetenteModel.Sexo == 'M' ? "Ilustríssimo" : "Ilustríssima";
                            // Only the second stored address (index 1) is used, so with one
                            // address or none the address fields stay null.
                            if (politicoRemetenteModel.Enderecos.Count > 1)
                            {
                                RemetenteEndereco = politicoRemetenteModel.Enderecos[1].Endereco;
                                RemetenteNumero = politicoRemetenteModel.Enderecos[1].Numero;
                                RemetenteBairro = politicoRemetenteModel.Enderecos[1].Bairro;
                                RemetenteComplemento = politicoRemetenteModel.Enderecos[1].Complemento;
                                RemetenteCidade = politicoRemetenteModel.Enderecos[1].Cidade;
                                RemetenteUf = politicoRemetenteModel.Enderecos[1].Uf;
                                RemetenteCep = politicoRemetenteModel.Enderecos[1].Cep;
                            }

                            // The e-mail needs Dados, while the two extra fields below are copied
                            // whether or not Dados is present.
                            if (politicoRemetenteModel.Dados != null)
                                RemetenteEmail = politicoRemetenteModel.Dados.Email;
                            RemetenteAdicional1 = politicoRemetenteModel.Adicional1;
                            RemetenteAdicional2 = politicoRemetenteModel.Adicional2;
                        }
                        break;
                }
            }

            // Recipient fields are built the same way from tramite.Destinatario and
            // DestinatarioUsarApelido; a null recipient leaves every Destinatario property null.
            if (tramite.Destinatario != null)
            {
                DestinatarioNome = tramite.DestinatarioUsarApelido ? tramite.Destinatario.Apelido : tramite.Destinatario.Nome;
                switch (tramite.Destinatario.TipoAutor)
                {
                    case TipoAutor.Correspondente:
                        if (tramite.Destinatario is CorrespondenteModel correpDestinatarioModel)
                        {
                            // Same contact choice as for the sender: a Titular contact first, else
                            // the first contact, with "À" when no form of address is stored.
                            if (correpDestinatarioModel.Entidade && correpDestinatarioModel.Contatos.Any())
                            {
                                var contato = correpDestinatarioModel.Contatos.FirstOrDefault(f => f.Tipo == TipoContato.Titular) ??
                                              correpDestinatarioModel.Contatos.FirstOrDefault();
                                if (contato != null)
                                {
                                    DestinatarioTitular = contato.Nome;
                                    DestinatarioTratamento = contato.Tratamento != null ? contato.Tratamento.Descricao : "À";
                                    if (contato.Cargo != null)
                                        DestinatarioCargo = contato.Cargo.Descricao;

                                }
                            }
                            else
                            {
                                DestinatarioTratamento = correpDestinatarioModel.Tratamento != null ? correpDestinatarioModel.Tratamento.Descricao : "À";
                                if (correpDestinatarioModel.Cargo != null)
                                    DestinatarioCargo = correpDestinatarioModel.Cargo.Descricao;
                            }

                            DestinatarioEndereco = correpDestinatarioModel.Endereco.Endereco;
                            DestinatarioNumero = correpDestinatarioModel.Endereco.Numero;
                            DestinatarioBairro = correpDestinatarioModel.Endereco.Bairro;
                            DestinatarioComplemento = correpDestinatarioModel.Endereco.Complemento;
                            DestinatarioCidade = correpDestinatarioModel.Endereco.Cidade;
                            DestinatarioUf = correpDestinatarioModel.Endereco.Uf;
                            DestinatarioCep = correpDestinatarioModel.Endereco.Cep;
                            DestinatarioEmail = correpDestinatarioModel.Email;
                            DestinatarioAdicional1 = correpDestinatarioModel.Adicional1;
                            DestinatarioAdicional2 = correpDestinatarioModel.Adicional2;
                        }
                        break;

                    case TipoAutor.Prefeito:
                    case TipoAutor.Vereador:
                        DestinatarioCargo = tramite.Destinatario.TipoAutor == TipoAutor.Prefeito ? "Prefeito" : "Vereador";
                        if (tramite.Destinatario is PoliticoModel politicoDestinatario)
                        {
                            DestinatarioTratamento = politicoDestinatario.Sexo == 'M' ? "Ilustríssimo" : "Ilustríssima";
                            // Only the second stored address is read here too; fewer than two
                            // leaves these fields null.
                            if (politicoDestinatario.Enderecos.Count > 1)
                            {
                                DestinatarioEndereco = politicoDestinatario.Enderecos[1].Endereco;
                                DestinatarioNumero = politicoDestinatario.Enderecos[1].Numero;
                                DestinatarioBairro = politicoDestinatario.Enderecos[1].Bairro;
                                DestinatarioComplemento = politicoDestinatario.Enderecos[1].Complemento;
                                DestinatarioCidade = politicoDestinatario.Enderecos[1].Cidade;
                                DestinatarioUf = politicoDestinatario.Enderecos[1].Uf;
                                DestinatarioCep = politicoDestinatario.Enderecos[1].Cep;
                            }

                            // For a recipient politician, e-mail and both extra fields are copied
                            // only when Dados is present, so without Dados all three stay null.
                            if (politicoDestinatario.Dados != null)
                            {
                                DestinatarioEmail = politicoDestinatario.Dados.Email;
                                DestinatarioAdicional1 = politicoDestinatario.Adicional1;
                                DestinatarioAdicional2 = politicoDestinatario.Adicional2;
                            }
                        }
                        break;
                }

            }

        }

        public string DocumentoTramiteId { get; set; }

        public string DocumentoTramiteDocumento { get; set; }

        public string DocumentoTramiteTipo { get; set; }

        public string DocumentoTramiteTipos { get; set; }

        public string DocumentoTramiteNumeracao { get; set; }

        /// <summary>
        /// Number with its complement suffix; empty when Numero is zero or less, even if a
        /// complement was appended after it.
        /// </summary>
        public string DocumentoTramiteNumero { get; set; }

        public string DocumentoTramiteAno { get; set; }

        public string DocumentoTramiteProcessoAno { get; set; }

        public string DocumentoTramiteProcessoNumero { get; set; }

        public string DocumentoTramiteProcesso { get; set; }

        public string DocumentoTramiteProcessoDescricao { get; set; }

        public string DocumentoTramiteProcessoDescricaoEx { get; set; }

        public string DocumentoTramiteProtocoloAno { get; set; }

        public string DocumentoTramiteProtocoloNumero { get; set; }

        public string DocumentoTramiteProtocoloHora { get; set; }

        public string DocumentoTramiteProtocoloHoraEx { get; set; }

        public string DocumentoTramiteProtocoloData { get; set; }

        public string DocumentoTramiteProtocolo { get; set; }

        /// <summary>
        /// Value computed by ToSha15 from the receipt description; null when the document has no
        /// receipt.
        /// </summary>
        public string DocumentoTramiteProtocoloChave { get; set; }

        public string DocumentoTramiteProtocoloDescricao { get; set; }

        public string DocumentoTramiteProtocoloDescricaoEx { get; set; }

        public string DocumentoTramiteData { get; set; }

        public string DocumentoTramiteDataExtenso { get; set; }

        public string DocumentoTramiteDataExtensoEx { get; set; }

        public string DocumentoTramiteAssunto { get; set; }

        public string DocumentoTramiteObservacoes { get; set; }

        public string DocumentoTramiteSubTipo { get; set; }

        public string DocumentoTramiteSituacao { get; set; }

        public string DocumentoTramiteRegime { get; set; }

        public string DocumentoTramiteQuorum { get; set; }

        public string DocumentoTramiteClassificacao { get; set; }

        public string DocumentoTramiteAutoria { get; set; }

        /// <summary>
        /// Comma-joined author nicknames, or an empty string when there are none.
        /// </summary>
        public string DocumentoTramiteNomePolitico { get; set; }


        /// <summary>
        /// Filled only for a correspondent entity that has contacts; null in every other case.
        /// </summary>
        public string RemetenteTitular { get; set; }

        public string RemetenteNome { get; set; }

        public string RemetenteCargo { get; set; }

        public string RemetenteTratamento { get; set; }

        public string RemetenteEndereco { get; set; }

        public string RemetenteNumero { get; set; }

        public string RemetenteBairro { get; set; }

        public string RemetenteComplemento { get; set; }

        public string RemetenteCidade { get; set; }

        public string RemetenteUf { get; set; }

        public string RemetenteCep { get; set; }

        public string RemetenteEmail { get; set; }

        public string RemetenteAdicional1 { get; set; }

        public string RemetenteAdicional2 { get; set; }


        public string DestinatarioTitular { get; set; }

        public string DestinatarioNome { get; set; }

        public string DestinatarioCargo { get; set; }

        public string DestinatarioTratamento { get; set; }

        public string DestinatarioEndereco { get; set; }

        public string DestinatarioNumero { get; set; }

        public string DestinatarioBairro { get; set; }

        public string DestinatarioComplemento { get; set; }

        public string DestinatarioCidade { get; set; }

        public string DestinatarioUf { get; set; }

        public string DestinatarioCep { get; set; }

        public string DestinatarioEmail { get; set; }

        public string DestinatarioAdicional1 { get; set; }

        public string DestinatarioAdicional2 { get; set; }


        public string TramiteSequencia { get; set; }

        public string TramiteObjetivo { get; set; }

        public string TramiteDataEnvio { get; set; }

        /// <summary>
        /// Null when the step has no deadline.
        /// </summary>
        public string TramiteDataPrazo { get; set; }

        public string TramiteDataResposta { get; set; }

        public string TramiteResultado { get; set; }

        public string TramiteComplementoEnvio { get; set; }

        public string TramiteComplementoResposta { get; set; }


        /// <summary>
        /// Runs the base replacement first, then passes each stored placeholder and value to
        /// SobrescreverTexto. An empty dictionary leaves only the base result.
        /// </summary>
        public override void TrocarVariaveis(DocumentoTexto documentoTexto)
        {
            base.TrocarVariaveis(documentoTexto);

            foreach (var kvp in _documentoTramiteValores)
            {
                documentoTexto.SobrescreverTexto(kvp.Key, kvp.Value);
            }
        }
    }
}
