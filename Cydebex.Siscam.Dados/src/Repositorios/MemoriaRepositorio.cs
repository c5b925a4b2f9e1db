/*
 * Serves an entity set from a list copied once from a query, answering loads and queries from that
 * list and appending on save.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class MemoriaRepositorio<T> : IRepositorio<T> where T : IEntidade {
        private readonly List<T> _lista;

        /// <summary>
        /// The query is enumerated here; later changes to its source are not seen.
        /// </summary>
        public MemoriaRepositorio(IQueryable<T> query) {
            _lista = new List<T>(query);
        }

        public T Recarregar(T entidade) {
            return entidade;
        }

        public T Carregar(long id) {
            // Returns the first entity with that Id, or default(T) when none matches.
            return _lista.FirstOrDefault(f => f.Id == id);
        }

        public void Salvar(T entidade) {
            // No Id check is made, so saving the same entity twice lists it twice.
            _lista.Add(entidade);
        }

        public void Lock(T entidade) {
        }

        public void Excluir(T entidade) {
        }

        public IQueryable<T> Consultar() {
            return _lista.AsQueryable();
        }
    }
}
