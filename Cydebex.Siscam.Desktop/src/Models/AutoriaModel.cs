/*
 * Two parallel row adapters, one for a document's authorship and one for a template's authorship.
 * Each shows the author-type description and the authorship text, and has an initiative value that
 * is written back to the wrapped record.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System.Linq;
    using Dados;
    using Dados.Models;

    public class AutoriaViewModel
    {
        public DocumentoAutorModel Dados;

        public AutoriaViewModel(DocumentoAutorModel autoria)
        {
            Dados = autoria;
        }

        public string Tipo
        {
            // Looks up the author's type in Descricoes.DescricoesAutorLista with First, which
            // throws InvalidOperationException if the list has no entry for that type.
            get { return Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.Autor.TipoAutor).Descricao; }
        }

        public string Autor
        {
            get { return Dados.Autoria; }
        }

        public AutorIniciativa Iniciativa 
        {
            get { return Dados.Iniciativa; } 
            set { Dados.Iniciativa = value; } 
        }
    }

    public class TemplateAutoriaViewModel
    {
        public TemplateDocumentoAutorModel Dados;

        public TemplateAutoriaViewModel(TemplateDocumentoAutorModel autoria)
        {
            Dados = autoria;
        }

        public string Tipo
        {
            // Same lookup as AutoriaViewModel.Tipo, with the same exception when the type is
            // missing.
            get { return Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.Autor.TipoAutor).Descricao; }
        }

        public string Autor
        {
            get { return Dados.Autoria; }
        }

        public AutorIniciativa Iniciativa
        {
            get { return Dados.Iniciativa; }
            set { Dados.Iniciativa = value; }
        }
    }

}
