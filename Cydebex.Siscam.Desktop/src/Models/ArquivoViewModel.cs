/*
 * Presents an attached file as a grid row with icon, type, size and a signature summary. Signature
 * figures exist only when the file is a document attachment with at least one digital signature.
 * For PDFs, real signatures are counted against the authors the parent document expects to sign.
 * For other extensions, every expected author is reported as pending. Publicar and Descricao write
 * straight through to the model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class ArquivoViewModel
    {
        public ArquivoModel Dados;
        public ArquivoDocumentoModel DadosDocumento;

        public ArquivoViewModel(ArquivoModel arquivo)
        {
            Dados = arquivo;
            // Null when the file is not a document attachment; both signature properties check for
            // that before reading signatures.
            DadosDocumento = arquivo as ArquivoDocumentoModel;
        }

        public bool Publicar
        {
            get => Dados.Publicar;
            set => Dados.Publicar = value;
        }

        [DisplayName("Ícone")]
        public Bitmap Icone => Servicos.ArquivoService.ObterIcone(Dados.Extensao, 24);

        public int Versao => Dados.Versao;

        [DisplayName("Descrição")]
        public string Descricao
        {
            get => Dados.Descricao;
            set => Dados.Descricao = value;
        }

        public string Tipo => Servicos.ArquivoService.ObterTipo(Dados.Extensao);

        /// <summary>
        /// Size from the model divided by 1024, with the unit appended.
        /// </summary>
        public string Tamanho => (Dados.Tamanho / 1024) + " KB";

        public System.DateTime Data => Dados.Data;

        public string Assinaturas
        {
            get
            {
                if (DadosDocumento == null || DadosDocumento.AssinaturasDigitais.None())
                    return string.Empty;
                if (DadosDocumento.DaMesmaExtensao(".pdf"))
                {
                    // Counts expected signers whose signature exists and is not pending, but the
                    // denominator is the number of signatures, so 2 confirmed among 3 signatures
                    // shows "2/3".
                    var confirmados = DadosDocumento.Documento.AutoresParaAssinar().Count(autor => DadosDocumento.AssinaturasDigitais.Any(a => a.Autor.Id == autor.Id && !a.AssinaturaPendente));
                    return string.Format("{0}/{1}", confirmados, DadosDocumento.AssinaturasDigitais.Count);
                }
                // Non-PDF files show none confirmed out of the number of expected signers.
                return string.Format("0/{0}", DadosDocumento.Documento.AutoresParaAssinar().Count());
            }
        }

        public string AssinaturasDetalhes
        {
            get
            {
                if (DadosDocumento == null || DadosDocumento.AssinaturasDigitais.None())
                    return string.Empty;
                if (DadosDocumento.DaMesmaExtensao(".pdf"))
                {
                    var confirmados = 0;
                    var pendentes = 0;

                    var total = DadosDocumento.AssinaturasDigitais.Count;

                    foreach (var autor in DadosDocumento.Documento.AutoresParaAssinar())
                    {
                        // Only the first signature found for each author is considered.
                        var assinatura = DadosDocumento.AssinaturasDigitais.FirstOrDefault(a => a.Autor.Id == autor.Id);
                        if (assinatura != null)
                        {
                            if (assinatura.AssinaturaPendente)
                                pendentes++;
                            else
                                confirmados++;
                        }
                    }
                    // Refused is the remainder of the total: with 5 signatures and, among expected
                    // signers, 2 confirmed and 1 pending, it shows 2. That remainder also includes
                    // signatures from authors outside the expected list.
                    return $"Confirmadas: {confirmados}{"\r\n"}Recusadas: {total - confirmados - pendentes}{"\r\n"}Pendentes: {pendentes}{"\r\n"}Total: {total}";
                }
                {
                    // Reached only for non-PDF files, since the PDF branch returns; every expected
                    // signer is listed as pending.
                    var total = DadosDocumento.Documento.AutoresParaAssinar().Count();
                    return $"Confirmadas: 0{"\r\n"}Recusadas: 0{"\r\n"}Pendentes: {total}{"\r\n"}Total: {total}";
                }
            }
        }
    }
}
