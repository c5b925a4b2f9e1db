/*
 * Plain data holder with no logic: rows as object arrays in Itens, values in Anos, integer totals
 * in TotalAnual and a single TotalGeral.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados
{
    public class ContagemDocumento
    {
        public IList<object[]> Itens { get; set; }

        public List<object> Anos { get; set; }

        public List<int> TotalAnual { get; set; }

        public int TotalGeral { get; set; }
    }
}
