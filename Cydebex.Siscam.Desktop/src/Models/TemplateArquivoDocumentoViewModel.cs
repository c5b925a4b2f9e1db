/*
 * Shows a template's attached file in a grid: publish flag, icon, description, file type, size and
 * date, all taken from Dados.Arquivo. Publicar and Descricao write back to that file object. Icone
 * and Tipo call ArquivoService with the file's extension on every read.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using Cydebex.Siscam.Desktop.Servicos;
using System.Drawing;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TemplateArquivoDocumentoViewModel
    {
        public TemplateArquivoDocumentoModel Dados;
        public TemplateArquivoDocumentoViewModel(TemplateArquivoDocumentoModel arquivo)
        {
            Dados = arquivo;
        }

        public bool Publicar
        {
            get { return Dados.Arquivo.Publicar; }
            set { Dados.Arquivo.Publicar = value; }
        }


        [DisplayName("Ícone")]
        public Bitmap Icone => Servicos.ArquivoService.ObterIcone(Dados.Arquivo.Extensao, 24);

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Arquivo.Descricao; }
            set { Dados.Arquivo.Descricao = value; }
        }
        public string Tipo => Servicos.ArquivoService.ObterTipo(Dados.Arquivo.Extensao);
        /// <summary>
        /// Divides Tamanho by 1024 and appends " KB", so 2048 shows as "2 KB".
        /// </summary>
        public string Tamanho => Dados.Arquivo.Tamanho / 1024 + " KB";
        public DateTime Data => Dados.Arquivo.Data;
    }
}
