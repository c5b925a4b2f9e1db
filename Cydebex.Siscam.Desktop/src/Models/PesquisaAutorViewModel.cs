/*
 * Search result row for an author. The constructor copies the correspondent type and address
 * fields once, and only for correspondent authors; for any other author type they stay null.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class PesquisaAutorViewModel
    {
        public AutorModel Dados;

        public PesquisaAutorViewModel(AutorModel autor)
        {
            Dados = autor;
            // Values are copied at construction, so later changes to the model's address do not
            // show in this row.
            if (autor.TipoAutor == TipoAutor.Correspondente)
            {
                var c = autor as CorrespondenteModel;
                // Empty when the correspondent has no type.
                Correspondente = c.TipoCorrespondente != null ? c.TipoCorrespondente.Descricao : string.Empty;
                Endereco = c.Endereco.Endereco;
                Numero = c.Endereco.Numero;
                Complemento = c.Endereco.Complemento;
                Bairro = c.Endereco.Bairro;
                Cidade = c.Endereco.Cidade;
                Uf = c.Endereco.Uf;
                Cep = c.Endereco.Cep;
            }
        }

        /// <summary>
        /// Author type looked up in the shared description list; an unlisted type makes First
        /// throw.
        /// </summary>
        public string Tipo => Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.TipoAutor).Descricao;

        public string Nome => Dados.Descricao;

        public string Correspondente { get; private set; }

        public string Endereco { get; private set; }

        public string Numero { get; private set; }

        public string Complemento { get; private set; }

        public string Bairro { get; private set; }

        public string Cidade { get; private set; }

        public string Uf { get; private set; }

        public string Cep { get; private set; }
    }
}
