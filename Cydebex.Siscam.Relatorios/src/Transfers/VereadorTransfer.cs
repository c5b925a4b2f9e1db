/*
 * Turns authors into one-name rows for a councillor list, showing the nickname instead of the name
 * when the author is set to use it.
 */
namespace Cydebex.Siscam.Relatorios.Transfers
{
    using System.Collections.Generic;
    using System.Linq;

    using Dados.Models;

    public class VereadorTransfer
    {
        #region Propriedades
        public string Nome { get; set; }
        #endregion

        public VereadorTransfer()
        {
        }

        public VereadorTransfer(AutorModel autor)
        {
            Nome = autor.UsarApelido ? autor.Apelido : autor.Nome;
        }

        public static IEnumerable<VereadorTransfer> Listar(IEnumerable<AutorModel> vereadores)
        {
            var list = vereadores.Select(s => new VereadorTransfer(s)).ToList();

            // An empty input still yields one row, with a null Nome.
            if (!list.Any())
                list.Add(new VereadorTransfer());

            return list;
        }
    }
}
