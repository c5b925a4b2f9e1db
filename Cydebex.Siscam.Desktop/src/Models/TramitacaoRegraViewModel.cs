/*
 * Backs the routing-rule editor. It holds the option lists and current selections for document
 * type, objective, result, recipient kind, recipient and recipient objective, plus the rules
 * already added. Every setter raises PropertyChanged so bound Windows Forms controls refresh.
 * Assigning DestinatarioLista rebuilds the recipient-kind options, and choosing a recipient kind
 * filters the recipients shown. Rules enter and leave Linhas as TramitacaoRegraLinhaViewModel
 * rows, each wrapping its model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Transfers;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TramitacaoRegraViewModel : INotifyPropertyChanged
    {
        private TipoViewModel _tipoDocumentoModel;
        private TipoViewModel _objetivo;
        private TipoViewModel _resultado;
        private TipoViewModel _destinatarioTipoAutor;
        private DestinatarioViewModel _destinatario;
        private TipoViewModel _destinatarioObjetivo;

        private BindingList<TipoViewModel> _tipoDocumentoModelLista;
        private BindingList<TipoViewModel> _objetivoLista;
        private BindingList<TipoViewModel> _resultadoLista;
        private BindingList<TipoViewModel> _destinatarioTipoAutorLista;
        private BindingList<DestinatarioViewModel> _destinatarioLista;
        private BindingList<TramitacaoRegraLinhaViewModel> _linhas;
        private BindingList<TipoViewModel> _destinatarioObjetivoLista;

        public BindingList<TipoViewModel> TipoDocumentoModelLista
        {
            get
            {
                // Creates and stores an empty list on first read, so bindings never receive null.
                // The other lists follow this pattern unless noted.
                return _tipoDocumentoModelLista ?? (_tipoDocumentoModelLista = new BindingList<TipoViewModel>());

            }
            set
            {
                _tipoDocumentoModelLista = value;
                OnPropertyChanged(nameof(TipoDocumentoModelLista));
            }
        }

        public TipoViewModel TipoDocumentoModel { get { return _tipoDocumentoModel; }
            set
            {
                _tipoDocumentoModel = value;
                OnPropertyChanged(nameof(TipoDocumentoModel));
            }
        }

        public BindingList<TipoViewModel> ObjetivoLista
        {
            get { return _objetivoLista ?? (_objetivoLista = new BindingList<TipoViewModel>()); }
            set
            {
                _objetivoLista = value;
                OnPropertyChanged(nameof(ObjetivoLista));
            }
        }

        public TipoViewModel Objetivo
        {
            get { return _objetivo; }
            set
            {
                _objetivo = value;
                OnPropertyChanged(nameof(Objetivo));
            }
        }

        public void DefinirResultadoLista(List<TipoViewModel> resultados)
        {
            // Empties the currently bound list before replacing it, so controls still attached to
            // the old instance show nothing. If no list existed yet, the getter first builds the
            // default list, and that list is what gets cleared.
            ResultadoLista.Clear();
            ResultadoLista = new BindingList<TipoViewModel>(resultados);
        }

        public BindingList<TipoViewModel> ResultadoLista
        {
            // Defaults to a single NaoEspecificado entry rather than an empty list.
            get { return _resultadoLista ?? (_resultadoLista = new BindingList<TipoViewModel>(new List<TipoViewModel> { TipoViewModel.NaoEspecificado })); }
            set
            {
                _resultadoLista = value;
                OnPropertyChanged(nameof(ResultadoLista));
            }
        }

        public TipoViewModel Resultado
        {
            get { return _resultado; }
            set
            {
                _resultado = value;
                OnPropertyChanged(nameof(Resultado));
            }
        }
        public BindingList<TipoViewModel> DestinatarioTipoAutorLista
        {
            get { return _destinatarioTipoAutorLista ?? (_destinatarioTipoAutorLista = new BindingList<TipoViewModel>()); }
            set
            {
                _destinatarioTipoAutorLista = value;
                OnPropertyChanged(nameof(DestinatarioTipoAutorLista));
            }
        }
        public TipoViewModel DestinatarioTipoAutor
        {
            get { return _destinatarioTipoAutor; }
            set
            {
                var tinhaDestinatarioTipoAutor = TemDestinatarioTipoAutor();
                _destinatarioTipoAutor = value;
                OnPropertyChanged(nameof(DestinatarioTipoAutor));

                // A selection with a nonzero Id, or leaving one, raises DestinatarioLista, which makes
                // bound controls read the recipients again. A null selection counts as Id 0, and
                // going from Id 0 to null or an Id-0 item does not raise it.
                if (tinhaDestinatarioTipoAutor || TemDestinatarioTipoAutor())
                {
                    OnPropertyChanged(nameof(DestinatarioLista));
                }
            }
        }

        private bool TemDestinatarioTipoAutor()
        {
            return !DestinatarioTipoAutorId.Equals(0);
        }

        private long DestinatarioTipoAutorId
        {
            get
            {
                return DestinatarioTipoAutor == null ?  0 : DestinatarioTipoAutor.Id;
            }
        }

        public BindingList<DestinatarioViewModel> DestinatarioLista
        {
            get
            {
                // With no recipient kind selected, the stored list is returned as is. With one
                // selected, each read builds a new list of recipients whose TipoId matches, headed
                // by DestinatarioViewModel.NaoEspecificado, and edits to that copy do not reach
                // _destinatarioLista.
                var lista = _destinatarioLista ?? (_destinatarioLista = new BindingList<DestinatarioViewModel>());
                if (TemDestinatarioTipoAutor())
                {
                    lista = new BindingList<DestinatarioViewModel>(lista.Where(w => w.TipoId == DestinatarioTipoAutor.Id).ToList());
                    lista.Insert(0, DestinatarioViewModel.NaoEspecificado);
                }
                return lista;
            }
            set
            {
                _destinatarioLista = value;
                OnPropertyChanged(nameof(DestinatarioLista));

                // Drops entries with TipoId 0 and groups the rest by Tipo text, each group taking
                // its first member's TipoId. Recipients (3, "Mesas"), (3, "Mesas") and (5,
                // "Bancadas") give two options: 3 Mesas and 5 Bancadas. Assigning null makes Where
                // throw.
                var tipoLista =
                    _destinatarioLista.Where(w => w.TipoId != 0)
                        .GroupBy(gb => gb.Tipo)
                        .Select(s => new TipoViewModel {Id = s.First().TipoId, Descricao = s.First().Tipo}).ToList();
                DestinatarioTipoAutorLista = new BindingList<TipoViewModel>(tipoLista);
            }
        }

        public DestinatarioViewModel Destinatario
        {
            get { return _destinatario; }
            set
            {
                _destinatario = value;
                OnPropertyChanged(nameof(Destinatario));
            }
        }

        public BindingList<TipoViewModel> DestinatarioObjetivoLista
        {
            get {
                // Unlike the other lists, this default is not stored: until a list is assigned,
                // each read returns a new one-item list holding NaoEspecificado.
                return _destinatarioObjetivoLista ?? new BindingList<TipoViewModel>(new List<TipoViewModel>{ TipoViewModel.NaoEspecificado});
            }
            set
            {
                _destinatarioObjetivoLista = value;
                OnPropertyChanged(nameof(DestinatarioObjetivoLista));
            }
        }

        public TipoViewModel DestinatarioObjetivo
        {
            get { return _destinatarioObjetivo; }
            set
            {
                _destinatarioObjetivo = value;
                OnPropertyChanged(nameof(DestinatarioObjetivo));
            }
        }

        public void DefinirDestinatarioObjetivoLista(List<TipoViewModel> tiposPorAutor)
        {
            // Inserts NaoEspecificado at the head of the caller's own list, so the caller sees it
            // too. The Clear that follows empties the previously assigned list, or only a
            // throwaway default when none was assigned.
            tiposPorAutor.Insert(0, TipoViewModel.NaoEspecificado);
            DestinatarioObjetivoLista.Clear();
            DestinatarioObjetivoLista = new BindingList<TipoViewModel>(tiposPorAutor);
            
        }

        public BindingList<TramitacaoRegraLinhaViewModel> Linhas
        {
            get { return _linhas ?? (_linhas = new BindingList<TramitacaoRegraLinhaViewModel>()); }
            set
            {
                _linhas = value;
                OnPropertyChanged(nameof(Linhas));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copies the handler to a local first, so an unsubscribe between the null check and
            // the call cannot lead to invoking null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }


        internal void IncluirRegra(TramitacaoRegraModel tramitacaoRegra)
        {
            // Wraps the model in a new row on every call, so adding the same model twice shows two
            // rows.
            Linhas.Add(new TramitacaoRegraLinhaViewModel(tramitacaoRegra));
        }

        
        public void RemoverRegra(TramitacaoRegraLinhaViewModel tramitacaoRegra)
        {
            // Removes by reference because the row type does not override Equals, so the argument
            // must be the row instance taken from Linhas.
            Linhas.Remove(tramitacaoRegra);
        }
    }
}
