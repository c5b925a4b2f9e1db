/*
 * Shows one link between two documents as a grid row and keeps its mirror link in step. The
 * constructor queries the session for the reverse link and holds it as Dados2. From then on, edits
 * to the link type and the notes are written to both links. The filho flag chooses whether the row
 * describes the child document or the parent document.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de processos vinculados.
    /// </summary>
    public class DocumentoVinculoViewModel
    {
        public DocumentoVinculoModel Dados;
        private readonly IEnumerable<TipoModel> _vinculacoes;
        private readonly DocumentoModel _documento;
        public DocumentoVinculoViewModel(ISession session, DocumentoVinculoModel documentoVinculo, IEnumerable<TipoModel> vinculacoes, bool filho = true)
        {
            Dados = documentoVinculo;
            // Looks for the link running the other way with the same link type. First throws if
            // there is none, so both directions must already be stored before the row is built.
            Dados2 = session.Query<DocumentoVinculoModel>().Where(w => ( (w.Pai == Dados.Filho) && (w.Filho == Dados.Pai) && (w.TipoDocumentoVinculo == Dados.TipoDocumentoVinculo) )).ToList().First();
            _vinculacoes = vinculacoes;
            _documento = filho ? (documentoVinculo.Filho) : (documentoVinculo.Pai);
        }

        public DocumentoVinculoModel Dados2 { get; set; }

        [System.ComponentModel.DisplayName("Descrição")]
        public string Descricao
        {
            get { return (_documento.DescricaoCompleta); }
        }

        public DateTime Data
        {
            get { return (_documento.Data); }
        }

        public string Assunto
        {
            get { return (_documento.Assunto); }
        }

        [System.ComponentModel.DisplayName("Vinculação")]
        public long Vinculacao
        {
            // Reads 0 when no link type is set.
            get { return (Dados.Vinculacao?.Id ?? 0); }
            set
            {
                // Single throws unless exactly one entry has this Id. An entry with Id 0 clears
                // the link type on both sides; for example, picking 0 stores null in both Dados
                // and Dados2.
                var vinc = _vinculacoes.Single(s => s.Id == value);
                Dados.Vinculacao = Dados2.Vinculacao = vinc.Id == 0 ? null : vinc;
            }
        }

        [System.ComponentModel.DisplayName("Observações")]
        public string Observacoes
        {
            get { return (Dados.Observacoes); }
            set { Dados.Observacoes = Dados2.Observacoes =  value; }
        }
    }
}
