/*
 * Saves a legislature after deleting its child records marked Excluir: members go through the
 * author repository and legislative sessions through the session repository. Each collection is
 * then replaced by a new list of the unmarked items, so only the kept children remain on the
 * entity when the base repository saves it.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class LegislaturaRepositorio : NHibernateRepositorio<LegislaturaModel>
    {
        private readonly IRepositorio<LegislaturaAutorModel> _legislaturaAutorRepositorio;
        private readonly IRepositorio<SessaoLegislativaModel> _sessaoLegislativaRepositorio;
        public LegislaturaRepositorio(NHibernate.ISession session, IRepositorio<LegislaturaAutorModel> legislaturaAutorRepositorio, IRepositorio<SessaoLegislativaModel> sessaoLegislativaRepositorio) : base(session)
        {
            _legislaturaAutorRepositorio = legislaturaAutorRepositorio;
            _sessaoLegislativaRepositorio = sessaoLegislativaRepositorio;
        }

        public override void Salvar(LegislaturaModel entidade)
        {
            foreach (var membro in entidade.Membros.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _legislaturaAutorRepositorio.Excluir(membro);
            }
            entidade.Membros = entidade.Membros.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            // Same pattern as for members: the deletions run before the filtered list is assigned,
            // and both run before base.Salvar.
            foreach (var sessaoLeg in entidade.SessoesLegislativas.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _sessaoLegislativaRepositorio.Excluir(sessaoLeg);
            }
            entidade.SessoesLegislativas = entidade.SessoesLegislativas.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            base.Salvar(entidade);
        }
    }
}
