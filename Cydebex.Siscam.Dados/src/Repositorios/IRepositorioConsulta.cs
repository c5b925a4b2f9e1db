/*
 * A single generic entry point that returns an IQueryable for any IEntidade type.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Sources;

namespace Cydebex.Siscam.Dados.Repositorios {
    public interface IRepositorioConsulta {
        IQueryable<T> Do<T>() where T : IEntidade;
    }
}
