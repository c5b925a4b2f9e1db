/*
 * Tree nodes that carry a date and either a document or one of its files, with text numbered by
 * position so that files read as sub-items of their document.
 */
using System;
using System.Windows.Forms;

using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Views
{
    public abstract class TreeNodeEx : TreeNode
    {
        /// <summary>
        /// Data do documento ou arquivo
        /// </summary>
        public DateTime Data { get; set; }

        public bool Enabled { get; set; }

        protected TreeNodeEx(string text, DateTime data)
            : base(text)
        {
            Data = data;
            Enabled = true;
        }
    }

    public class TreeNodeDocumento : TreeNodeEx
    {
        /// <summary>
        /// Documento relacionado a este Nó.
        /// </summary>
        public DocumentoModel Documento { get; set; }

        /// <summary>
        /// With indice 3 the text becomes "3. " followed by DescricaoCompleta; documento is read
        /// before the base constructor runs, so null throws.
        /// </summary>
        public TreeNodeDocumento(int indice, DocumentoModel documento)
            : base(string.Format("{0}. {1}", indice, documento.DescricaoCompleta), documento.Data)
        {
            Documento = documento;
        }
    }

    public class TreeNodeArquivoDocumento : TreeNodeEx
    {
        /// <summary>
        /// Arquivo relacionado a este Nó.
        /// </summary>
        public ArquivoDocumentoModel Arquivo { get; set; }

        /// <summary>
        /// Numbering nests under the parent: indicePai 3 and indiceFilho 2 give "3.2. " followed by
        /// Descricao, and the node's Data comes from the file.
        /// </summary>
        public TreeNodeArquivoDocumento(int indicePai, int indiceFilho, ArquivoDocumentoModel arquivo)
            : base(string.Format("{0}.{1}. {2}", indicePai, indiceFilho, arquivo.Descricao), arquivo.Data)
        {
            Arquivo = arquivo;
        }
    }
}
