/*
 * Flattens a stored session document and its session into strings for template variables. The
 * first constructor fills every field: the item count, the session's identity, the date in numeric
 * and spelled-out forms, the time as HH:mm and in words, and the legislative-session and
 * legislature labels when a legislative session is linked. The second constructor takes the
 * session from a separate session document while the base model is built from another document. It
 * leaves the hour-in-words, legislature and TotalMaterias fields null.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class SessaoDocumentoModel : DocumentoModel
    {
        public SessaoDocumentoModel(Dados.Models.SessaoDocumentoModel documento) : base(documento)
        {
            // Counts the documents grouped under the session; for example, three attached items
            // give "3".
            TotalMaterias = documento.Documentos.Count.ToString();
            Sessao = documento.Sessao.Descricao;
            SessaoTipo = documento.Sessao.Tipo.Descricao;
            SessaoNumero = documento.Sessao.Numero.ToString();
            SessaoAno = documento.Sessao.Ano.ToString();
            SessaoData = documento.Sessao.Data.ToString("dd/MM/yyyy");
            SessaoDataExtenso = documento.Sessao.Data.ToExtenso();
            SessaoDataNumeroExtenso = documento.Sessao.Data.ToExtenso(porExtenso: true);
            SessaoDataExtensoEx = documento.Sessao.Data.ToExtenso(true);
            SessaoDataNumeroExtensoEx = documento.Sessao.Data.ToExtenso(true, true);
            SessaoHora = documento.Sessao.Hora.ToString("HH:mm");
            // Hour and minute are built separately: 14:05 yields "14 horas e 5 minutos", 14:01
            // yields "14 horas e 1 minuto" and 14:00 stays "14 horas".
            SessaoHoraExtenso = documento.Sessao.Hora.Hour + " horas";
            SessaoHoraNumeroExtenso = documento.Sessao.Hora.Hour.ToExtenso() + " horas";
            // Minutes are appended only when non-zero, and the singular "minuto" is used only for
            // exactly one.
            if (documento.Sessao.Hora.Minute > 0)
            {
                SessaoHoraExtenso += " e " + documento.Sessao.Hora.Minute + (documento.Sessao.Hora.Minute > 1 ? " minutos" : " minuto");
                SessaoHoraNumeroExtenso += " e " + documento.Sessao.Hora.Minute.ToExtenso() + (documento.Sessao.Hora.Minute > 1 ? " minutos" : " minuto");
            }

            // Without a linked legislative session the four legislature fields stay null; when one
            // is present, its Legislatura is dereferenced without a check, so it must be set.
            if (documento.Sessao.SessaoLegislativa != null)
            {
                // Builds an ordinal label such as "2ª Sessão Legislativa" for number 2, kept
                // alongside the bare number.
                SessaoLegislativa = String.Format("{0}ª Sessão Legislativa", documento.Sessao.SessaoLegislativa.Numero);
                SessaoLegislativaNumero = documento.Sessao.SessaoLegislativa.Numero.ToString();
                Legislatura = String.Format("{0}ª Legislatura", documento.Sessao.SessaoLegislativa.Legislatura.Numero);
                LegislaturaNumero = documento.Sessao.SessaoLegislativa.Legislatura.Numero.ToString();
            }
            SessaoObservacoes = documento.Sessao.Observacoes;
        }

        /// <summary>
        /// Used when a document belongs to a session but is not itself the session document: the
        /// base fields come from documento and the session fields from sessaoDocumento.
        /// </summary>
        public SessaoDocumentoModel(Dados.Models.DocumentoModel documento, Dados.Models.SessaoDocumentoModel sessaoDocumento) : base(documento)
        {
            Sessao = sessaoDocumento.Sessao.Descricao;
            SessaoTipo = sessaoDocumento.Sessao.Tipo.Descricao;
            SessaoNumero = sessaoDocumento.Sessao.Numero.ToString();
            SessaoAno = sessaoDocumento.Sessao.Ano.ToString();
            SessaoData = sessaoDocumento.Sessao.Data.ToString("dd/MM/yyyy");
            SessaoDataExtenso = sessaoDocumento.Sessao.Data.ToExtenso();
            SessaoDataNumeroExtenso = sessaoDocumento.Sessao.Data.ToExtenso(porExtenso: true);
            SessaoDataExtensoEx = sessaoDocumento.Sessao.Data.ToExtenso(true);
            SessaoDataNumeroExtensoEx = sessaoDocumento.Sessao.Data.ToExtenso(true, true);
            SessaoHora = sessaoDocumento.Sessao.Hora.ToString("HH:mm");
            SessaoObservacoes = sessaoDocumento.Sessao.Observacoes;
        }

        public string Sessao { get; set; }
        public string SessaoTipo { get; set; }
        public string SessaoNumero { get; set; }
        public string SessaoAno { get; set; }
        public string SessaoData { get; set; }
        public string SessaoDataExtenso { get; set; }
        public string SessaoDataNumeroExtenso { get; set; }
        public string SessaoDataExtensoEx { get; set; }
        public string SessaoDataNumeroExtensoEx { get; set; }
        public string SessaoHora { get; set; }
        public string SessaoHoraExtenso { get; set; }
        public string SessaoHoraNumeroExtenso { get; set; }
        public string SessaoObservacoes { get; set; }
        public string SessaoLegislativa { get; set; }
        public string SessaoLegislativaNumero { get; set; }
        public string Legislatura { get; set; }
        public string LegislaturaNumero { get; set; }
        public string TotalMaterias { get; set; }
    }
}
