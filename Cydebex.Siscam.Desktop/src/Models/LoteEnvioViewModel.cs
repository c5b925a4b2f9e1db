/*
 * Shows one pair of a sending batch as a grid row: the number and year of the sending document
 * (the routing's DocumentoVinculado) and the attached document (its Documento) with its subject.
 * A pair typed in by hand holds a new routing that is not stored yet.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class LoteEnvioViewModel
    {
        public TramitacaoModel Dados;

        public LoteEnvioViewModel(TramitacaoModel tramitacao)
        {
            Dados = tramitacao;
        }

        [System.ComponentModel.DisplayName("Número")]
        public int Numero
        {
            get { return Dados.DocumentoVinculado.Numero; }
        }

        public int Ano
        {
            get { return Dados.DocumentoVinculado.Ano; }
        }

        public string DocumentoAnexo
        {
            get { return Dados.Documento.DescricaoCompleta; }
        }

        public string DocumentoAnexoAssunto
        {
            get { return Dados.Documento.Assunto; }
        }

        /// <summary>
        /// True when the routing is stored, so it can be reloaded from the database.
        /// </summary>
        public bool TemCadastro()
        {
            return Dados.Id > 0;
        }
    }
}
