/*
 * Builds the placeholders for one document linked to a session: its position, phase and origin,
 * plus a set of DocumentoPrincipal fields describing the main document. The main document is the
 * parent when the linked document is a child, otherwise the document itself. LerVariavel turns a
 * property's current value into a grouping tag. The TrocarVariaveis overrides fill the document
 * type's custom fields, either in a plain string or through a DocumentoTexto, reading the link the
 * constructor stores in Dados.
 */
using NHibernate.Proxy;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class ComposicaoModel : SessaoDocumentoModel
    {
        public ComposicaoModel(Dados.Models.SessaoDocumentoVinculoModel vinculo) : base(vinculo.Documento, vinculo.SessaoDocumento)
        {
            // Ordem is shifted by one, so an Ordem of 0 yields "1".
            IndiceGlobal = (vinculo.Ordem + 1).ToString();
            Fase = vinculo.Fase.Descricao;
            // Origem is empty when the link has no origin; otherwise its SubTipo must be set.
            Origem = vinculo.Origem != null ?
                vinculo.Origem.SubTipo.Descricao : string.Empty;
            // The TrocarVariaveis overrides read Dados.Documento from this link.
            Dados = vinculo;

            // A child and its parent both produce the parent's description and fields, so
            // templates see the same main-document values whichever of them is linked.
            if (vinculo.Documento.EhFilho())
            {
                var documentoPrincipal = vinculo.Documento.DocumentoPrincipal();
                DocumentoPrincipal = documentoPrincipal.DescricaoCompleta;
                PreencherDocumentoPrincipal(documentoPrincipal);
            }
            else
            {
                DocumentoPrincipal = vinculo.Documento.DescricaoCompleta;
                PreencherDocumentoPrincipal(vinculo.Documento);
            }
        }

        public void PreencherDocumentoPrincipal(Dados.Models.DocumentoModel documentoPrincipal)
        {
            // A null argument leaves every field set below null.
            if (documentoPrincipal == null)
                return;

            DocumentoPrincipalId = documentoPrincipal.Id.ToString();
            DocumentoPrincipalDocumento = documentoPrincipal.DescricaoCompleta;
            DocumentoPrincipalTipo = documentoPrincipal.TipoDocumento.Descricao;
            DocumentoPrincipalTipos = documentoPrincipal.TipoDocumento.Descricoes;

            // A Numero of 0 or less gives empty text. Any Complemento is appended with no
            // separator, so Numero 12 with a Complemento whose text is "A" gives "12A".
            DocumentoPrincipalNumero = documentoPrincipal.Numero > 0 ? documentoPrincipal.Numero.ToString() : string.Empty;
            if (documentoPrincipal.Complemento.HasValue)
            {
                DocumentoPrincipalNumero = DocumentoPrincipalNumero + documentoPrincipal.Complemento.ToString ();
            }
            DocumentoPrincipalAno = documentoPrincipal.Ano > 0 ? documentoPrincipal.Ano.ToString() : string.Empty;
            DocumentoPrincipalNumeracao = DocumentoPrincipalNumero;

            // Unless the type omits the year, "/" and Ano are appended, giving "12/N". When Ano is
            // 0 or less the text ends in a bare "/".
            if (!documentoPrincipal.TipoDocumento.Flags.OmitirAno)
                DocumentoPrincipalNumeracao = DocumentoPrincipalNumeracao + $"/{DocumentoPrincipalAno}";

            if (documentoPrincipal.TemProcesso)
            {
                DocumentoPrincipalProcessoAno = documentoPrincipal.Processo.Ano.ToString();
                DocumentoPrincipalProcessoNumero = documentoPrincipal.Processo.Numero.ToString();
                DocumentoPrincipalProcesso = DocumentoPrincipalProcessoNumero;

                // The process year is appended only when the type numbers processes annually,
                // while the protocol below always carries its year.
                if (documentoPrincipal.TipoDocumento.TipoNumeracaoProcesso.TipoNumeracao == TipoNumeracao.Anual)
                    DocumentoPrincipalProcesso = DocumentoPrincipalProcesso + $"/{DocumentoPrincipalProcessoAno}";
            }

            if (documentoPrincipal.TemProtocolo)
            {
                DocumentoPrincipalProtocoloAno = documentoPrincipal.Protocolo.Ano.ToString();
                DocumentoPrincipalProtocoloNumero = documentoPrincipal.Protocolo.Numero.ToString();
                DocumentoPrincipalProtocoloHora = documentoPrincipal.Protocolo.Hora.ToString("HH:mm");
                DocumentoPrincipalProtocoloHoraEx = documentoPrincipal.Protocolo.Hora.ToString("HH:mm:ss");
                DocumentoPrincipalProtocoloData = documentoPrincipal.Protocolo.Data.ToString("dd/MM/yyyy");
                DocumentoPrincipalProtocolo = DocumentoPrincipalProtocoloNumero + $"/{DocumentoPrincipalProtocoloAno}";
            }

            // A Data at or below SqlDateTime.MinValue, including an unset DateTime, leaves the
            // three date fields null.
            if (documentoPrincipal.Data > System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                DocumentoPrincipalData = documentoPrincipal.Data.ToString("dd/MM/yyyy");
                DocumentoPrincipalDataExtenso = documentoPrincipal.Data.ToExtenso(false, false);
                DocumentoPrincipalDataExtensoEx = documentoPrincipal.Data.ToExtenso(true, false);
            }

            DocumentoPrincipalAssunto = documentoPrincipal.Assunto;
            DocumentoPrincipalObservacoes = documentoPrincipal.Observacoes;
            DocumentoPrincipalSubTipo = documentoPrincipal.SubTipoDescricao;
            DocumentoPrincipalSituacao = documentoPrincipal.SituacaoDescricao;
            DocumentoPrincipalRegime = documentoPrincipal.RegimeDescricao;
            DocumentoPrincipalQuorum = documentoPrincipal.QuorumDescricao;
            DocumentoPrincipalClassificacao = documentoPrincipal.Classificacao;

            DocumentoPrincipalAutoria = documentoPrincipal.Autoria("{0}");
            // Lists the authors' Apelido values joined by commas, or empty text when Autores is
            // null or empty.
            DocumentoPrincipalNomePolitico = documentoPrincipal.Autores != null && documentoPrincipal.Autores.Any() ?
                string.Join(", ", documentoPrincipal.Autores.Select(s => s.Autor.Apelido)) :
                    string.Empty;
        }

        public Dados.Models.SessaoDocumentoVinculoModel Dados { get; set; }

        public string Fase { get; set; }
        public string Origem { get; set; }
        public string Indice { get; set; }
        public string IndiceGlobal { get; set; }

        public string DocumentoPrincipal { get; set; }
        public string DocumentoPrincipalId { get; set; }
        public string DocumentoPrincipalDocumento { get; set; }
        public string DocumentoPrincipalTipo { get; set; }
        public string DocumentoPrincipalTipos { get; set; }

        public string DocumentoPrincipalNumeracao { get; set; }
        public string DocumentoPrincipalNumero { get; set; }
        public string DocumentoPrincipalAno { get; set; }

        public string DocumentoPrincipalProcessoAno { get; set; }
        public string DocumentoPrincipalProcessoNumero { get; set; }
        public string DocumentoPrincipalProcesso { get; set; }

        public string DocumentoPrincipalProtocoloAno { get; set; }
        public string DocumentoPrincipalProtocoloNumero { get; set; }
        public string DocumentoPrincipalProtocoloHora { get; set; }
        public string DocumentoPrincipalProtocoloHoraEx { get; set; }
        public string DocumentoPrincipalProtocoloData { get; set; }
        public string DocumentoPrincipalProtocolo { get; set; }

        public string DocumentoPrincipalData { get; set; }
        public string DocumentoPrincipalDataExtenso { get; set; }
        public string DocumentoPrincipalDataExtensoEx { get; set; }

        public string DocumentoPrincipalAssunto { get; set; }
        public string DocumentoPrincipalObservacoes { get; set; }

        public string DocumentoPrincipalSubTipo { get; set; }
        public string DocumentoPrincipalSituacao { get; set; }
        public string DocumentoPrincipalRegime { get; set; }
        public string DocumentoPrincipalQuorum { get; set; }
        public string DocumentoPrincipalClassificacao { get; set; }

        public string DocumentoPrincipalAutoria { get; set; }
        public string DocumentoPrincipalNomePolitico { get; set; }

        /// <summary>
        /// Builds "$PREFIX_CAMPO_VALUE$" from the value of the property named by grupo.Campo. The
        /// text is upper-cased, passed through RemoveDiacritics and stripped of every non-word
        /// character, which keeps letters, digits and underscores. Campo must match a public
        /// property name exactly, or GetProperty returns null and the call throws. A null value
        /// leaves the tag ending in "_". Example: prefix "g", Campo "Fase" and value "Ordem do Dia"
        /// give "$G_FASE_ORDEMDODIA$".
        /// </summary>
        public string LerVariavel(Dados.Models.TipoComposicaoSessaoGrupoModel grupo, string prefixo)
        {
            string variavel = prefixo + "_" + grupo.Campo + "_";
            variavel += GetType().GetProperty(grupo.Campo).GetValue(this, null)?.ToString();
            variavel = Regex.Replace(variavel.ToUpper().RemoveDiacritics(), @"[^\w]", string.Empty);


            return $"${variavel}$";
        }

        public override string TrocarVariaveis(string texto)
        {
            // Each custom field of the document's type is replaced by the value stored for its Id,
            // or by empty text when nothing is stored or the stored value is null. Keys use
            // campo.Variavel as written, not upper-cased as in Trocar.
            foreach (var campo in Dados.Documento.TipoDocumento.Campos)
            {
                var valor = Dados.Documento.Valores.FirstOrDefault(f => f.TipoDocumentoCampo.Id == campo.Id)?.Valor ?? 
                    string.Empty;
                string chave = "$" + campo.Variavel + "$";
                texto = texto.Replace(chave, valor);
            }

            return texto;
        }

        /// <summary>
        /// Uses the same lookup as the string overload, but the replacement goes through
        /// SobrescreverTexto. Here a stored null Valor is passed on as null rather than turned into
        /// empty text.
        /// </summary>
        public override void TrocarVariaveis(DocumentoTexto documentoTexto)
        {
            foreach (var campo in Dados.Documento.TipoDocumento.Campos)
            {
                var documentoValor = Dados.Documento.Valores.FirstOrDefault(f => f.TipoDocumentoCampo.Id == campo.Id);
                var valor = documentoValor != null ? documentoValor.Valor : string.Empty;
                    string chave = "$" + campo.Variavel + "$";
                
                documentoTexto.SobrescreverTexto(chave, valor);
            }

        }
    }
}
