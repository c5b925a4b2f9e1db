/*
 * Shows a session-composition type with its document subtype, an editable description and the
 * description of its template file. Only Descricao writes back to the wrapped model.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using Dados.Models;

    public class TipoComposicaoSessaoViewModel
    {
        public TipoComposicaoSessaoModel Dados;

        public TipoComposicaoSessaoViewModel(TipoComposicaoSessaoModel tipoComposicaoSessao)
        {
            Dados = tipoComposicaoSessao;
        }

        /// <summary>
        /// Sub tipo do documento.
        /// </summary>
        public string Documento
        {
            get { return Dados.SubTipoDocumento.Descricao; }
        }

        /// <summary>
        /// Descrição.
        /// </summary>
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            set { Dados.Descricao = value; }
        }

        /// <summary>
        /// Modelo.
        /// </summary>
        public string Modelo
        {
            // Reads through Modelo and its Arquivo, so both must be set or the getter throws a
            // NullReferenceException.
            get { return Dados.Modelo.Arquivo.Descricao; }
        }
    }
}
