/*
 * Shows one document subtype as an editable grid row. The description, descriptions, acronym and
 * connector are written straight into Dados. A static property hands out an instance built without
 * a model.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Subtipo de documento sujeito a aprovação/arquivamento.
    /// </summary>
    public class TipoDocumentoViewModel
    {
        public TipoDocumentoModel Dados;
        public TipoDocumentoViewModel(TipoDocumentoModel tipoDocumento)
        {
            Dados = tipoDocumento;
        }
        /// <summary>
        /// Used only by NaoNulo, and leaves Dados unset.
        /// </summary>
        private TipoDocumentoViewModel()
        {

        }

        [System.ComponentModel.DisplayName("Descrição")]
        public string Descricao
        {
            get { return (Dados.Descricao); }
            set
            {
                Dados.Descricao = value;
            }
        }

        [System.ComponentModel.DisplayName("Descrições")]
        public string Descricoes
        {
            get { return (Dados.Descricoes); }
            set
            {
                Dados.Descricoes = value;
            }
        }

        public string Sigla
        {
            get { return (Dados.Sigla); }
            set
            {
                Dados.Sigla = value;
            }
        }

        public string Conector
        {
            get { return (Dados.Conector); }
            set
            {
                Dados.Conector = value;
            }
        }

        /// <summary>
        /// Builds a new instance on every read, so two reads never return the same object. The
        /// instance's Dados is not set.
        /// </summary>
        public static TipoDocumentoViewModel NaoNulo
        {
            get { return (new TipoDocumentoViewModel()); }
        }
    }
}
