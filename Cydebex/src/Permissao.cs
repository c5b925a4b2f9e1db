using System;

namespace Cydebex
{
    /// <summary>
    /// Holds three independent boolean flags and is marked serializable so instances can be
    /// binary-serialized.
    /// </summary>
    [Serializable]
    public class Permissao
    {
        public bool Incluir { get; set; }
        public bool Alterar { get; set; }
        public bool Excluir { get; set; }
    }
}
