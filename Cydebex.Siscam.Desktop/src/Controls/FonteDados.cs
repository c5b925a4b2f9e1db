/*
 * Saves a bound record to the database as soon as one of its items is edited, using the NHibernate
 * session taken from the assigned service locator. An ItemChanged event finds the current entity
 * and picks a path. File records go to SalvarArquivo, which edits a fresh copy in a separate
 * scoped session. Other records are merged and flushed in a ReadCommitted transaction on the
 * shared session. After a successful save, a background thread asks the sync service to
 * synchronize. ServiceLocator must be set before any edit, because both save paths use the session
 * it supplies.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Type;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class FonteDados : BindingSource
    {
        /// <summary>
        /// Shared session for merges and refreshes; it is set only when ServiceLocator receives a
        /// non-null value.
        /// </summary>
        private ISession _session;
        private IServiceLocator _serviceLocator;
        private bool _falhaArquivo;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IServiceLocator ServiceLocator
        {
            get { return _serviceLocator;  }
            set
            {
                _serviceLocator = value;
                // Assigning null clears the locator but keeps the session obtained earlier.
                if (_serviceLocator == null) return;
                
                _session = _serviceLocator.Get<ISession>();
            }
        }

        /// <summary>
        /// The current item and the properties whose changes are followed (see ItemAtualAlterado).
        /// </summary>
        private object _itemAtual;
        private PropertyDescriptorCollection _propriedades;

        public FonteDados()
        {
            ListChanged += ListaAlterada;
            // .NET tells an edit of the current item's properties (a grid cell, a bound field) as
            // ItemChanged; Mono does not, so there the current item's properties are followed.
            if (Type.GetType("Mono.Runtime") != null) CurrentChanged += ItemAtualAlterado;
        }

        private void ItemAtualAlterado(object sender, EventArgs e)
        {
            if (_itemAtual != null) foreach (PropertyDescriptor p in _propriedades) p.RemoveValueChanged(_itemAtual, ValorAlterado);
            _itemAtual = Current;
            _propriedades = GetItemProperties(null);
            if (_itemAtual != null) foreach (PropertyDescriptor p in _propriedades) p.AddValueChanged(_itemAtual, ValorAlterado);
        }

        private void ValorAlterado(object sender, EventArgs e)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, Position));
        }

        /// <summary>
        /// Null while the position is outside the list: Mono raises the position events while a
        /// data source is being set, before the position is valid, where .NET gives null.
        /// </summary>
        public new object Current
        {
            get { return Position >= 0 && Position < Count ? base.Current : null; }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // Mono's grid moves to the old position in a new, shorter list before the position
                // is fitted to it ("Parameter name: y"): it is fitted first, as .NET fits it.
                var lista = value as System.Collections.IList;
                if (Type.GetType("Mono.Runtime") != null && lista != null && Position >= lista.Count) Position = lista.Count - 1;
                base.DataSource = value;
            }
        }
        
        /// <summary>
        /// Mono takes the properties from the list's first item, whose class may be a subclass: a
        /// grid then reads one subclass's property on another's row, or after the list was empty
        /// reads them by the positions of the item type's. .NET takes them from the list's typed
        /// indexer, as here.
        /// </summary>
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var indexador = List.GetType().GetProperty("Item", new[] { typeof(int) });
            // On .NET, for a child list, a list that names its own properties or an untyped one: as before.
            if (Type.GetType("Mono.Runtime") == null || (listAccessors != null && listAccessors.Length > 0) || List is ITypedList
                || indexador == null || indexador.PropertyType == typeof(object)) return base.GetItemProperties(listAccessors);
            return TypeDescriptor.GetProperties(indexador.PropertyType, new Attribute[] { new BrowsableAttribute(true) });
        }

        private void ListaAlterada(object sender, ListChangedEventArgs e)
        {
            // Only edits to an existing item are saved; additions, deletions and resets pass
            // through.
            if (e.ListChangedType != ListChangedType.ItemChanged) return;

            var atual = ((BindingSource)sender)[e.NewIndex];
            // The bound item is either the entity itself or a wrapper whose public field Dados
            // holds the entity.
            var registro = (IEntidade)(atual is IEntidade ? atual : atual.GetType().GetField("Dados").GetValue(atual));

            var arquivo = registro as ArquivoModel;
            if (arquivo != null)
            {
                // File records are saved only through SalvarArquivo and skip the general merge
                // below.
                SalvarArquivo(arquivo);
                return;
            }

            var modelo = registro as ModeloModel;
            if (modelo != null)
            {
                SalvarArquivo(modelo.Arquivo);
                if (_falhaArquivo) return;
                // Detaching the model makes the Merge below copy its state onto an instance loaded
                // by the session.
                _session.Evict(registro);
            }

            using (var t = _session.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                try
                {
                    _session.Merge(registro);
                    // Flush writes the changes inside the transaction so that a version conflict
                    // surfaces before Commit.
                    _session.Flush();
                    t.Commit();
                    AvisarSincronizador();
                }
                catch (StaleObjectStateException)
                {
                    // Another user saved first: the session is cleared, the record is reloaded
                    // from the database, and the source is rebound so the screen shows the stored
                    // values.
                    t.Rollback();
                    _session.Clear();
                    _session.Evict(registro);
                    _session.Refresh(registro);
                    var ds = DataSource;
                    // Passing through null forces the bound controls to reread the data.
                    DataSource = null;
                    DataSource = ds;
                    MessageBox.Show("Este registro já foi atualizado por outra pessoa!");
                }
                catch (Exception ex)
                {
                    // Any other failure is undone the same way but shows the full exception text.
                    t.Rollback();
                    _session.Clear();
                    _session.Evict(registro);
                    _session.Refresh(registro);
                    var ds = DataSource;
                    DataSource = null;
                    DataSource = ds;
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void AvisarSincronizador()
        {
            // Runs on its own thread so the interface does not wait on the service; every error is
            // ignored, and a ServicoClient proxy is closed after the call.
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
                {
                    try
                    {
                        var sinc = ServiceLocator.Get<SincronizadorService.Servico>();
                        sinc.Sincronizar();
                        var client = sinc as SincronizadorService.ServicoClient;
                        if (client != null) client.Close();
                    }
                    catch (Exception)
                    {
                    }
                })).Start();
        }

        /// <summary>
        /// Copies only Descricao, Publicar and, for documents, Protegido onto a copy loaded in a
        /// new scope, so other edited fields are not written. The edited object then takes the new
        /// version, so its next save passes the version check.
        /// </summary>
        private void SalvarArquivo(ArquivoModel arquivo)
        {
            // Starts with the edited version, so a failed save leaves the object's version
            // unchanged.
            var versao = arquivo.Versao;
            _falhaArquivo = false;
            using (var sl = _serviceLocator.CreateScope())
            {
                using (var s = sl.Get<ISession>())
                {
                    using (var t = s.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            var original = s.Get<ArquivoModel>(arquivo.Id);
                            original.Descricao = arquivo.Descricao;
                            original.Publicar = arquivo.Publicar;

                            var odoc = original as ArquivoDocumentoModel;
                            if (odoc != null)
                            {
                                var doc = arquivo as ArquivoDocumentoModel;
                                if (doc != null)
                                {
                                    odoc.Protegido = doc.Protegido;
                                }
                            }

                            s.Merge(original);
                            t.Commit();
                            // Read after Commit, so it includes the version increment from this
                            // save.
                            versao = original.Versao;
                        }
                        catch (Exception ex)
                        {
                            t.Rollback();
                            _falhaArquivo = true;
                            MessageBox.Show(ex.ToString());
                        }
                        s.Close();
                    }
                }
            }

            _session.Evict(arquivo);
            _session.Get(arquivo);
            arquivo.Versao = versao;

            if (!_falhaArquivo) AvisarSincronizador();
        }
    }
}
