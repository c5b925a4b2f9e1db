/*
 * Correspondents carry phones and contacts on top of the author data. Saving deletes the phones
 * and contacts flagged for deletion and keeps the rest. Excluir strips all phones, contacts and
 * descriptive references, resets the author type and then saves the entity through the author save
 * path.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class CorrespondenteRepositorio : AutorRepositorio<CorrespondenteModel>
    {
        private readonly IRepositorio<TelefoneModel> _telefoneRepositorio;
        private readonly IRepositorio<ContatoModel> _contatoRepositorio;

        public CorrespondenteRepositorio(ISession session, IRepositorio<TelefoneModel> telefoneRepositorio, IRepositorio<ContatoModel> contatoRepositorio)
            : base(session)
        {
            _telefoneRepositorio = telefoneRepositorio;
            _contatoRepositorio = contatoRepositorio;
        }

        public override void Salvar(CorrespondenteModel entidade)
        {
            // Flagged phones are deleted through their repository, and the collection is rebuilt
            // in the next statement.
            foreach (TelefoneModel telefone in entidade.Telefones.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _telefoneRepositorio.Excluir(telefone);
            }

            entidade.Telefones = entidade.Telefones.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            // Contacts get the same treatment as phones: delete the flagged ones, then keep only
            // the rest.
            foreach (ContatoModel contato in entidade.Contatos.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _contatoRepositorio.Excluir(contato);
            }

            entidade.Contatos = entidade.Contatos.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            base.Salvar(entidade);
        }

        public override void Excluir(CorrespondenteModel entidade)
        {
            entidade.TipoAutor = TipoAutor.Todos;

            // Every phone and contact is deleted here whatever its flag, and each collection is
            // cleared only after its loop so the enumeration is not changed while it runs.
            foreach (TelefoneModel telefone in entidade.Telefones)
            {
                _telefoneRepositorio.Excluir(telefone);
            }

            entidade.Telefones.Clear();

            foreach (ContatoModel contato in entidade.Contatos)
            {
                _contatoRepositorio.Excluir(contato);
            }

            entidade.Contatos.Clear();

            entidade.Cargo = null;
            entidade.TipoCorrespondente = null;
            entidade.Tratamento = null;

            // Calls base.Salvar rather than base.Excluir, so the correspondent row is updated with
            // the cleared data and is not removed.
            base.Salvar(entidade);
        }
    }
}
