/*
 * The chamber's coat of arms from the settings, fetched once into a local temporary file: Caminho is
 * that file (handed to reports), Imagem the picture read from it (main window, PDF headers). With no
 * coat of arms set, Caminho is empty and Imagem null.
 */
using System.Drawing;
using System.IO;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop
{
    public class Brasao
    {
        public string Caminho { get; private set; }

        public Image Imagem { get; private set; }

        public Brasao(ArquivoModel brasao, ArquivoModelService arquivoModelService)
        {
            Caminho = string.Empty;
            if (brasao == null)
            {
                return;
            }
            Caminho = arquivoModelService.Abrir(brasao, true);
            // A imagem é lida em memória, para não prender o arquivo temporário.
            using (var stream = new MemoryStream(File.ReadAllBytes(Caminho)))
            using (var imagem = Image.FromStream(stream))
            {
                Imagem = new Bitmap(imagem);
            }
        }
    }
}
