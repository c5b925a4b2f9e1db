/*
 * Wraps a session composition group entry as an editable row. The field code is shown through the
 * supplied list of code and description pairs, while prefix, suffix and the variable flag write
 * through to the model.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Description list entries keyed by string codes, used to name the Campo column.
    /// </summary>
    public class GrupoComposicao : DescricaoEnumerador<string>
    {
    }

    public class TipoComposicaoSessaoGrupoViewModel
    {
        public TipoComposicaoSessaoGrupoModel Dados;
        private readonly IEnumerable<GrupoComposicao> _composicoes;
        
        public TipoComposicaoSessaoGrupoViewModel(TipoComposicaoSessaoGrupoModel tipoComposicaoSessaoGrupo, IEnumerable<GrupoComposicao> composicoes)
        {
            Dados = tipoComposicaoSessaoGrupo;
            _composicoes = composicoes;
        }
                
        /// <summary>
        /// Matches the model's field code against each entry's Tipo and shows that entry's
        /// description.
        /// </summary>
        public string Campo => _composicoes.FirstOrDefault(f => f.Tipo == Dados.Campo).Descricao;

        public string Prefixo { get => Dados.Prefixo; set => Dados.Prefixo = value; }

        public string Sufixo { get => Dados.Sufixo; set => Dados.Sufixo = value; }

        public bool Variavel { get => Dados.Variavel; set => Dados.Variavel = value; }        
    }
}
