/*
 * Pairs a numeric Id with a Caminho string; an unset Id reads as zero.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public class VisualizadorArquivoModel
    {
        public long Id { get; set; }

        public string Caminho { get; set; }
    }
}
