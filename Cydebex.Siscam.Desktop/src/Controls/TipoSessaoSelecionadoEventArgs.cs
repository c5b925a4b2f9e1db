/*
 * Carries the TipoModel chosen as the session type to event handlers.
 */
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class TipoSessaoSelecionadoEventArgs : EventArgs
    {
        public TipoModel TipoSessao { get; set; }
    }
}
