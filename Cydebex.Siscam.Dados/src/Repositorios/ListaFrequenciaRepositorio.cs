/*
 * Saves an attendance list. It first deletes each attendance record marked Excluir through the
 * attendance repository, then replaces Frequencias with a list of the unmarked records.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ListaFrequenciaRepositorio : NHibernateRepositorio<ListaFrequenciaModel>
    {
        private readonly IRepositorio<FrequenciaModel> _frequenciaRepositorio;
        public ListaFrequenciaRepositorio(NHibernate.ISession session, IRepositorio<FrequenciaModel> frequenciaRepositorio) : base(session)
        {
            _frequenciaRepositorio = frequenciaRepositorio;
        }

        public override void Salvar(ListaFrequenciaModel entidade)
        {
            foreach (var frequencia in entidade.Frequencias.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _frequenciaRepositorio.Excluir(frequencia);
            }
            // This list is built after the deletions, so the saved list carries only records that
            // were not marked for removal.
            entidade.Frequencias = entidade.Frequencias.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            base.Salvar(entidade);
        }
    }
}
