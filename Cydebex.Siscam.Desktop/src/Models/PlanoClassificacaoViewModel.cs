/*
 * Backs the classification-plan picker: four linked levels (função, subfunção, atividade and
 * espécie documental), each with its option list, its chosen node and that node's two-digit
 * index. Choosing a node at one level lists its children at the next and chooses the first of
 * them; choosing by index picks the node with that index from the level's list. Indice(plano)
 * chooses the whole chain down to a given node. Every change raises PropertyChanged so the bound
 * combos and code boxes refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Models
{
    public class PlanoClassificacaoViewModel : INotifyPropertyChanged
    {
        private PlanoClassificacaoModel _funcao;
        private PlanoClassificacaoModel _subfuncao;
        private PlanoClassificacaoModel _atividade;
        private PlanoClassificacaoModel _especieDocumental;
        private IList<PlanoClassificacaoModel> _subfuncoes = new List<PlanoClassificacaoModel>();
        private IList<PlanoClassificacaoModel> _atividades = new List<PlanoClassificacaoModel>();
        private IList<PlanoClassificacaoModel> _especiesDocumentais = new List<PlanoClassificacaoModel>();

        /// <summary>
        /// The top level lists the plan's root nodes of the Funcao level, by index, and the first
        /// one is chosen.
        /// </summary>
        public PlanoClassificacaoViewModel(IRepositorio<PlanoClassificacaoModel> repositorio)
        {
            Funcoes = repositorio.Consultar().Where(w => w.Pai == null && w.TipoPlano == TipoPlano.Funcao).ToList().OrderBy(ob => ob.Indice).ToList();
            Funcao = Funcoes.FirstOrDefault();
        }

        public IList<PlanoClassificacaoModel> Funcoes { get; private set; }

        public IList<PlanoClassificacaoModel> Subfuncoes
        {
            get { return _subfuncoes; }
        }

        public IList<PlanoClassificacaoModel> Atividades
        {
            get { return _atividades; }
        }

        public IList<PlanoClassificacaoModel> EspeciesDocumentais
        {
            get { return _especiesDocumentais; }
        }

        public PlanoClassificacaoModel Funcao
        {
            get { return _funcao; }
            set
            {
                if (value == _funcao) return;
                _funcao = value;
                _subfuncoes = Filhos(value);
                OnPropertyChanged(nameof(Subfuncoes));
                OnPropertyChanged();
                OnPropertyChanged(nameof(FuncaoIndice));
                Subfuncao = _subfuncoes.FirstOrDefault();
            }
        }

        public PlanoClassificacaoModel Subfuncao
        {
            get { return _subfuncao; }
            set
            {
                if (value == _subfuncao) return;
                _subfuncao = value;
                _atividades = Filhos(value);
                OnPropertyChanged(nameof(Atividades));
                OnPropertyChanged();
                OnPropertyChanged(nameof(SubfuncaoIndice));
                Atividade = _atividades.FirstOrDefault();
            }
        }

        public PlanoClassificacaoModel Atividade
        {
            get { return _atividade; }
            set
            {
                if (value == _atividade) return;
                _atividade = value;
                _especiesDocumentais = Filhos(value);
                OnPropertyChanged(nameof(EspeciesDocumentais));
                OnPropertyChanged();
                OnPropertyChanged(nameof(AtividadeIndice));
                EspecieDocumental = _especiesDocumentais.FirstOrDefault();
            }
        }

        public PlanoClassificacaoModel EspecieDocumental
        {
            get { return _especieDocumental; }
            set
            {
                _especieDocumental = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(EspecieDocumentalIndice));
            }
        }

        /// <summary>
        /// The index boxes read 0 while nothing is chosen; an index not in the level's list
        /// leaves the choice as it was.
        /// </summary>
        public int FuncaoIndice
        {
            get { return _funcao == null ? 0 : _funcao.Indice; }
            set { Escolher(Funcoes, value, p => Funcao = p); }
        }

        public int SubfuncaoIndice
        {
            get { return _subfuncao == null ? 0 : _subfuncao.Indice; }
            set { Escolher(_subfuncoes, value, p => Subfuncao = p); }
        }

        public int AtividadeIndice
        {
            get { return _atividade == null ? 0 : _atividade.Indice; }
            set { Escolher(_atividades, value, p => Atividade = p); }
        }

        public int EspecieDocumentalIndice
        {
            get { return _especieDocumental == null ? 0 : _especieDocumental.Indice; }
            set { Escolher(_especiesDocumentais, value, p => EspecieDocumental = p); }
        }

        /// <summary>
        /// Chooses every level from the plan's ancestors down to it; null keeps the current
        /// choice.
        /// </summary>
        public void Indice(PlanoClassificacaoModel plano)
        {
            if (plano == null) return;
            var funcao = plano.TipoPlano == TipoPlano.Funcao ? plano : plano.Parente(TipoPlano.Funcao);
            var subfuncao = plano.TipoPlano == TipoPlano.Subfuncao ? plano : plano.Parente(TipoPlano.Subfuncao);
            var atividade = plano.TipoPlano == TipoPlano.Atividade ? plano : plano.Parente(TipoPlano.Atividade);
            if (funcao != null) Funcao = funcao;
            if (subfuncao != null) Subfuncao = subfuncao;
            if (atividade != null) Atividade = atividade;
            if (plano.TipoPlano == TipoPlano.Documento) EspecieDocumental = plano;
        }

        private static IList<PlanoClassificacaoModel> Filhos(PlanoClassificacaoModel plano)
        {
            return plano == null ? new List<PlanoClassificacaoModel>() : plano.Filhos.OrderBy(ob => ob.Indice).ToList();
        }

        private static void Escolher(IEnumerable<PlanoClassificacaoModel> lista, int indice, System.Action<PlanoClassificacaoModel> escolher)
        {
            var plano = lista.FirstOrDefault(f => f.Indice == indice);
            if (plano != null) escolher(plano);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
