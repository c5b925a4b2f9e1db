using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class PessoaRepositorio<T> : AutorRepositorio<T> where T : PessoaModel
    {
        private readonly IRepositorio<TelefoneModel> _telefoneRepositorio;
        public PessoaRepositorio(NHibernate.ISession session, IRepositorio<TelefoneModel> telefoneRepositorio) : base(session)
        {
            _telefoneRepositorio = telefoneRepositorio;
        }

        public override void Salvar(T entidade)
        {
            // ToList takes a snapshot, so removing from Telefones inside the loop does not alter
            // the sequence being enumerated.
            foreach (var telefone in entidade.Telefones.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Telefones.Remove(telefone);
                _telefoneRepositorio.Excluir(telefone);
            }
            base.Salvar(entidade);
        }
        public override void Excluir(T entidade)
        {
            entidade.TipoAutor = TipoAutor.Todos;
            foreach (var telefone in entidade.Telefones)
            {
                _telefoneRepositorio.Excluir(telefone);
            }
            entidade.Telefones.Clear();
            // This calls the author repository's save directly, so this class's own Salvar loop is
            // not run here.
            base.Salvar(entidade);
        }
    }
}
