/*
 * Flattens one vote record into the row a per-councillor voting report prints, copying document
 * and session details. When the vote has no document or session, numeric fields become 0 and text
 * fields become empty strings.
 */
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class VotacaoPorVereadorTransfer
    {
        public string VereadorNome { get; set; }
        public string Partido { get; set; }
        public string TipoVotoDescricao { get; set; }
        public long DocumentoId { get; set; }
        public string DocumentoTipo { get; set; }
        public string DocumentoSubTipo { get; set; }
        public string DocumentoDescricao { get; set; }
        public long DocumentoNumero { get; set; }
        public long DocumentoAno { get; set; }
        public DateTime DocumentoData { get; set; }
        public string DocumentoAssunto { get; set; }
        public string SessaoDescricao { get; set; }

        public VotacaoPorVereadorTransfer()
        { }

        public VotacaoPorVereadorTransfer(VotacaoModel vm)
        {
            // With no Documento, the null-conditional yields null and ?? turns Id, Ano and Numero
            // into 0.
            DocumentoId = vm.Documento?.Id ?? 0;
            DocumentoAno = vm.Documento?.Ano ?? 0;
            DocumentoNumero = vm.Documento?.Numero ?? 0;
            DocumentoTipo = vm.Documento?.TipoDocumento != null ? vm.Documento.TipoDocumento.Descricao : "";
            DocumentoSubTipo = vm.Documento?.SubTipo != null ? vm.Documento.SubTipo.Descricao : "";
            DocumentoDescricao = vm.Documento != null ? vm.Documento.Descricao : "";
            // The date comes from the vote itself, not from the document, so it is set even when
            // there is no document.
            DocumentoData = vm.Data;
            DocumentoAssunto = vm.Documento != null ? vm.Documento?.Assunto : "";
            // Session number 3 gives "3ª ", then the session type description, " de " and the
            // session year.
            SessaoDescricao = vm.Sessao != null ? $"{vm.Sessao.Numero}ª {vm.Sessao.Tipo.Descricao} de {vm.Sessao.Ano}" : "";
        }
    }
}
