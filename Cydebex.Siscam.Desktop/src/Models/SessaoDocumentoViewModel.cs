/*
 * Shows one document considered in a session as a grid row. Its composition and phase are chosen
 * by Id from lists given at construction. The getters fill in defaults: a missing composition
 * reads as the first composition's Id, and a missing phase is set to the first phase. Ids of zero
 * or below act as placeholders rather than real choices.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Documentos apreciados na sessão.
    /// </summary>
    public class SessaoDocumentoViewModel
    {
        public SessaoDocumentoVinculoModel Dados;

        public SessaoDocumentoViewModel(SessaoDocumentoVinculoModel sessaoDocumento, IList<TipoModel> fases, IList<TipoComposicaoSessaoModel> composicoes)
        {
            Dados = sessaoDocumento;
            _fases = fases;
            _composicoes = composicoes;
        }
        private readonly IList<TipoModel> _fases;
        private readonly IList<TipoComposicaoSessaoModel> _composicoes;

        public string Documento
        {
            get { return (Dados.Documento.DescricaoTotal); }
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        [System.ComponentModel.DisplayName("Composição")]
        public long Composicao
        {
            // Reads the first composition's Id when none is set, without writing that composition
            // to Dados.
            get { return (Dados.Composicao?.Id ?? _composicoes.First().Id); }
            set
            {
                var composicao = _composicoes.First(f => f.Id == value);
                // Choosing an entry whose Id is zero or less clears the composition instead of
                // storing that entry.
                if(composicao.Id <= 0)
                {
                    Dados.Composicao = null;
                    return;
                }
                Dados.Composicao = composicao;
            }
        }

        public string Regime
        {
            get { return (Dados.Documento.RegimeDescricao); }
        }

        public long Fase
        {
            get
            {
                // Reading this property has side effects. An empty phase is set to the first phase
                // in the list. If the list has no entry with the current phase's Id, the phase is
                // appended to the list object that was passed in.
                if ((Dados.Fase == null) && (_fases != null))
                    Dados.Fase = _fases.FirstOrDefault();
                if ((_fases != null) && (Dados.Fase != null) && _fases.None(n => n.Id == Dados.Fase.Id))
                    _fases.Add(Dados.Fase);
                return (Dados.Fase?.Id ?? 0);
            }
            set
            {
                var fase = _fases.First(f => f.Id == value);
                // Unlike Composicao, an Id of zero or less leaves the current phase unchanged.
                if (fase.Id <= 0)
                    return;
                Dados.Fase = fase;
            }
        }

        public string Origem
        {
            // Empty unless an origin with a positive Id is set.
            get { return (((Dados.Origem != null) && (Dados.Origem.Id > 0)) ? (Dados.Origem.SubTipo.Descricao) : (string.Empty)); }
        }
    }
}
