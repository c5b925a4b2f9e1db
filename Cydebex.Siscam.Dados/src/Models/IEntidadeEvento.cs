/*
 * Contravariant callbacks that act on an IEntidade, in one form alone and in another with an extra
 * parameter of type TP.
 */
namespace Cydebex.Siscam.Dados.Models {
	public interface IEntidadeEvento<in T> where T : IEntidade {
		void Executar(T entidade);
	}

	public interface IEntidadeEvento<in T, in TP> where T : IEntidade {
		void Executar(T entidade, TP param);
	}
}
