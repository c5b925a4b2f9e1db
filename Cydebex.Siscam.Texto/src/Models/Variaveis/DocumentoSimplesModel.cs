/*
 * Minimal template variables for a document: its full description and its number text.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class DocumentoSimplesModel : BaseModel
    {
        public DocumentoSimplesModel(Dados.Models.DocumentoModel documento)
        {
            Preencher(documento);
        }

        /// <summary>
        /// Numero 12 with Complemento A gives "12A", followed by "/" and the year unless the type's
        /// OmitirAno flag is set. A zero number or year becomes empty, so a zero year still leaves
        /// a trailing "/".
        /// </summary>
        private void Preencher(Dados.Models.DocumentoModel documento)
        {
            this.Documento = documento.DescricaoCompleta;

            var numero = documento.Numero > 0 ? documento.Numero.ToString() : String.Empty;
            if (documento.Complemento != null)
                numero += documento.Complemento.ToString();
            var ano = documento.Ano > 0 ? documento.Ano.ToString() : String.Empty;
            this.Numeracao = numero;
            if (!documento.TipoDocumento.Flags.OmitirAno)
                this.Numeracao += "/" + ano;
        }

        public String Documento { get; set; }
        public String Numeracao { get; set; }

    }
}
