/*
 * Adapts a module to IEntidade by copying its Id and full description once, in the constructor, so
 * later changes to the module do not show here.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using Dados;
    using Dados.Models;

    public class ModuloViewModel: IEntidade
    {
        public ModuloModel Dados;

        public ModuloViewModel(ModuloModel modulo)
        {
            Dados = modulo;
            Id = modulo.Id;
            Descricao = modulo.DescricaoCompleta();
        }

        public long Id { get; set; }
        /// <summary>
        /// Never set from the module, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int Versao { get; set; }
        public string Descricao { get; set; }
    }
}
