using Cydebex.Models;

namespace Cydebex
{
    /// <summary>
    /// Classe base para as licenças.
    /// </summary>
    public interface ILicencaStore
    {
        /// <summary>
        /// Cadastra a <see cref="LicencaModel" />
        /// </summary>
        /// <param name="sistema">O <see cref="TipoSistema" /> da licença</param>
        /// <param name="licenca">Licença da aplicação</param>
        void Registrar(TipoSistema sistema, LicencaModel licenca);

        /// <summary>
        /// Carrega a licença referente ao sistema
        /// </summary>
        /// <param name="sistema">Sistema base para carregamento</param>
        /// <returns>Licença do sistema registrada durante a instalação</returns>
        LicencaModel Carregar(TipoSistema sistema);
    }
}
