/*
 * Exposes a frequency record's author name and presence description as template variables; throws
 * when Autor or Presenca is null.
 */
using FrequenciaDadosModel = Cydebex.Siscam.Dados.Models.FrequenciaModel;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class FrequenciaModel : BaseModel
    {
        public FrequenciaModel(FrequenciaDadosModel frequencia)
        {
            Autor = frequencia.Autor.Nome;
            Presenca = frequencia.Presenca.Descricao;
        }

        public string Autor { get; set; }

        public string Presenca { get; set; }
    }
}
