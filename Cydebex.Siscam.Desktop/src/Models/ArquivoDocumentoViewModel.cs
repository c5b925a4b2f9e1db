/*
 * Turns a document file into a grid row that shows its parent document, size, type icon and
 * digital-signature counts, and lets the user edit a few fields. Edits to Publicar and Descricao
 * first pass a lock check on the wrapped file, using the entity given at construction. Editar,
 * EnviarParaAssinatura and Anexar are checkbox states kept only in the row. The signature columns
 * are recomputed on every read from the file's signatures and the document's list of authors who
 * must sign.
 */
using System;
using System.Drawing;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Servicos;

namespace Cydebex.Siscam.Desktop.Models
{
    using System.ComponentModel;
    using System.Linq;

    public class ArquivoDocumentoViewModel
    {
        /// <summary>
        /// Entity passed to EstaBloqueado; the one-argument constructor leaves it null.
        /// </summary>
        private readonly EntidadeModel _entidade;
        public ArquivoDocumentoModel Dados;

        public ArquivoDocumentoViewModel(ArquivoDocumentoModel arquivo, EntidadeModel entidade)
        {
            Dados = arquivo;
            _entidade = entidade;
        }

        public ArquivoDocumentoViewModel(ArquivoDocumentoModel arquivo)
        {
            Dados = arquivo;
            _entidade = null;
        }

        public string Documento
        {
            get { return Dados.Documento.DescricaoCompleta; }
        }

        public string Assunto
        {
            get { return Dados.Documento.Assunto; }
        }

        public string Autoria
        {
            get { return Dados.Documento.Autoria("{0}"); }
        }

        public bool Publicar
        {
            get { return Dados.Publicar; }
            set
            {
                // A locked file silently ignores the edit, and the grid shows the old value again
                // on its next read.
                if (Dados.EstaBloqueado(_entidade))
                    return;

                Dados.Publicar = value;
            }
        }

        public bool Editar { get; set; }

        [DisplayName("Enviar para Assinatura")]
        public bool EnviarParaAssinatura { get; set; }

        public bool Anexar { get; set; }

        [DisplayName("Ícone")]
        public Bitmap Icone
        {
            // A bitmap is requested on every read of the property; nothing is cached here.
            get { return Servicos.ArquivoService.ObterIcone(Dados.Extensao, 24); }
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            set
            {
                if (Dados.EstaBloqueado(_entidade))
                    return;

                Dados.Descricao = value;
            }
        }

        public string Tipo
        {
            get { return Servicos.ArquivoService.ObterTipo(Dados.Extensao); }
        }

        public string Tamanho
        {
            // Divides Tamanho by 1024 and appends KB, so 2048 shows as "2 KB".
            get { return (Dados.Tamanho/1024) + " KB"; }
        }

        public DateTime Data
        {
            get { return Dados.Data; }
        }

        public bool Protegido
        {
            get { return Dados.Protegido; }
            set { Dados.Protegido = value; }
        }

        public string Assinaturas
        {
            get
            {
                // A file with no signatures at all shows an empty cell rather than 0/0.
                if (Extensoes.None(Dados.AssinaturasDigitais))
                    return string.Empty;
                if (Dados.DaMesmaExtensao(".pdf"))
                {
                    // Counts the authors who must sign and have a non-pending signature, and the
                    // denominator is every signature on the file. With three required authors, two
                    // confirmed and one pending, the cell reads 2/3.
                    var assinaturasConvalidadas =
                        Dados.Documento.AutoresParaAssinar()
                            .Count(
                                autor =>
                                    Dados.AssinaturasDigitais.Any(
                                        a => a.Autor.Id == autor.Id && !a.AssinaturaPendente));
                    return string.Format("{0}/{1}", assinaturasConvalidadas, Dados.AssinaturasDigitais.Count);
                }
                // Files that are not PDF report zero confirmed out of the number of authors who
                // must sign, whatever signatures they hold.
                return string.Format("0/{0}", Dados.Documento.AutoresParaAssinar().Count());
            }
        }

        public string AssinaturasDetalhes
        {
            get
            {
                if (Extensoes.None(Dados.AssinaturasDigitais))
                    return string.Empty;
                if (Dados.DaMesmaExtensao(".pdf"))
                {
                    var assinaturasConvalidadas = 0;
                    var assinaturasPendentes = 0;
                    var assinaturasTotal = Dados.AssinaturasDigitais.Count;
                    // Only the first matching signature for each author is counted, and authors
                    // without a signature are skipped.
                    foreach (var autor in Dados.Documento.AutoresParaAssinar())
                    {
                        var assinatura = Dados.AssinaturasDigitais.FirstOrDefault(a => a.Autor.Id == autor.Id);
                        if (assinatura is null)
                            continue;
                        if (assinatura.AssinaturaPendente)
                        {
                            assinaturasPendentes++;
                            continue;
                        }
                        assinaturasConvalidadas++;
                    }

                    // Refused is what remains of the total after confirmed and pending, so it also
                    // includes signatures whose author is not in the signing list. For example, 5
                    // signatures with 2 confirmed and 1 pending give 2 refused.
                    var assinaturasRecusadas = assinaturasTotal - assinaturasConvalidadas - assinaturasPendentes;

                    return
                        $"Confirmadas: {assinaturasConvalidadas}\r\nRecusadas: {assinaturasRecusadas}\r\nPendentes: {assinaturasPendentes}\r\nTotal: {assinaturasTotal}";
                }
                // Non-PDF files show every required author as pending.
                var assinaturasTotal2 = Dados.Documento.AutoresParaAssinar().Count();
                return $"Confirmadas: 0\r\nRecusadas: 0\r\nPendentes: {assinaturasTotal2}\r\nTotal: {assinaturasTotal2}";
            }
        }
    }
}
