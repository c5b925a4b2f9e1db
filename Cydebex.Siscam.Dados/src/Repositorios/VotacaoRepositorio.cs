/*
 * Saves a vote session by first passing each vote marked Excluir to the vote repository's Excluir.
 * It then replaces Votos with a new list of the remaining votes before the base save.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class VotacaoRepositorio : NHibernateRepositorio<VotacaoModel> {
        private readonly IRepositorio<VotoModel> _votoRepositorio;
        public VotacaoRepositorio(ISession session, IRepositorio<VotoModel> votoRepositorio) : base(session) {
            _votoRepositorio = votoRepositorio;
        }

        public override void Salvar(VotacaoModel entidade) {
            foreach (var item in entidade.Votos.Where(w => w.Acao == TipoAcao.Excluir)) {
                _votoRepositorio.Excluir(item);
            }
            // ToList builds the new list only after the deletion loop has finished reading the old
            // one.
            entidade.Votos = entidade.Votos.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            base.Salvar(entidade);
        }
    }
}
