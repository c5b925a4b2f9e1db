/*
 * Marks a search pattern class for discovery; lower Index values are tried first.
 */
using System;

namespace Cydebex.Siscam.Dados
{
    internal class ConsultaAvancadaIndexAttribute : Attribute
    {
        public int Index { get; set; }

        public ConsultaAvancadaIndexAttribute(int index)
        {
            Index = index;
        }
    }
}
