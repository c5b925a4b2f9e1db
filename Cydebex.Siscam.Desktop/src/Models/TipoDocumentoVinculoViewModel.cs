/*
 * Wraps a document-type link record for grid display, exposing its description and link kind, plus
 * the linked type's numbering and search-omission flag through the nested Dados.Dados object.
 * Every setter writes straight into the wrapped objects, so grid edits change them in place.
 */
using System;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using Dados;

    public class TipoDocumentoVinculoViewModel
    {
        /// <summary>
        /// The wrapped record is public so callers can read the edited model back from the row.
        /// </summary>
        public TipoDocumentoVinculoModel Dados;

        public TipoDocumentoVinculoViewModel(TipoDocumentoVinculoModel tipoDocumentoVinculo)
        {
            Dados = tipoDocumentoVinculo;
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            set
            {
                // The description is copied into both Descricao and Descricoes, so the two always
                // match after an edit here.
                Dados.Descricao = value;
                Dados.Descricoes = value;
            }
        }

        public string Documento
        {
            get { return Dados.Dados.Filho.Descricao; }
        }

        [DisplayName("Vínculo")]
        public TipoDocumentoVinculo Vinculo
        {
            get { return Dados.TipoVinculo; }
            set { Dados.TipoVinculo = value; }
        }

        [DisplayName("Numeração")]
        public TipoNumeracaoDocumento Numeracao
        {
            get { return Dados.Dados.Numeracao; }
            set { Dados.Dados.Numeracao = value; }
        }

        [DisplayName("Omitir Pesquisa")]
        public bool OmitirPesquisa
        {
            get { return Dados.Dados.Flags.OmitirPesquisa; }
            set { Dados.Dados.Flags.OmitirPesquisa = value; }
        }
    }
}
