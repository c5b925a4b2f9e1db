/*
 * Shows one member's attendance as a grid row whose presence type is edited by Id. The presence
 * types must come in through the two-argument constructor, because the one-argument constructor
 * leaves them unset.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de frequencia.
    /// </summary>
    public class FrequenciaViewModel
    {
        public FrequenciaModel Dados;

        public FrequenciaViewModel(FrequenciaModel frequencia)
        {
            Dados = frequencia;
        }

        public FrequenciaViewModel(FrequenciaModel frequencia, IEnumerable<TipoModel> tipos)
        {
            Dados = frequencia;
            _tipos = tipos;
        }
        private readonly IEnumerable<TipoModel> _tipos;

        public string Autor
        {
            get { return (Dados.AutorDescricao); }
        }

        [System.ComponentModel.DisplayName("Presença")]
        public long Presenca
        {
            get { return (Dados.Presenca.Id); }
            set
            {
                // First throws when the Id is not among the supplied presence types.
                Dados.Presenca = _tipos.First(f => f.Id == value);
            }
        }
    }
}
