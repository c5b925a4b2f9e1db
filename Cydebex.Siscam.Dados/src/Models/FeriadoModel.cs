/*
 * Holiday entity on the TipoBaseModel base with a date and a Fixo flag. The constructor presets
 * Tipo to Feriado, so every new instance is already in the holiday category.
 */
using System;
using System.ComponentModel;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Feriados")]
    public class FeriadoModel : TipoBaseModel
    {
        public FeriadoModel()
        {
            Tipo = Cydebex.Siscam.Dados.Tipo.Feriado;
        }

        public virtual DateTime Data
        {
            get;
            set;
        }

        public virtual Boolean Fixo
        {
            get;
            set;
        }
    }
}
