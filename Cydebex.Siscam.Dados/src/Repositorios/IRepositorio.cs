/*
 * Generic persistence contract for IEntidade types: load by id, reload, save, lock, delete, and
 * query through IQueryable.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Sources;

namespace Cydebex.Siscam.Dados.Repositorios {
	public interface IRepositorio<T> where T : IEntidade {
		T Recarregar(T entidade);

		T Carregar(long id);

		void Salvar(T entidade);

        void Lock(T entidade);

		void Excluir(T entidade);

		IQueryable<T> Consultar();
	}
}
