/*
 * Shows a WPF map inside a Windows Forms view and keeps its pins in step with the stored locations
 * of the loaded documents. Carregar must run first: it keeps the documents and draws one draggable
 * pin per stored location, with each pin holding its location entity in Tag. Double-clicking the
 * map or searching an address adds a pin and saves a new location for every loaded document. The
 * pin's drag event and context menu then move, edit or delete the entity in its Tag through Salvar
 * and Excluir.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Maps.MapControl.WPF;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using MessageBox = System.Windows.Forms.MessageBox;
using Map = Microsoft.Maps.MapControl.WPF.Map;
using Location = Microsoft.Maps.MapControl.WPF.Location;
using ToolTip = System.Windows.Controls.ToolTip;
using WinFormsApp = System.Windows.Forms.Application;
using WindowsFormsPanel = System.Windows.Forms.Panel;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class MapaView : BaseView
    {
        /// <summary>
        /// Filled by Carregar and walked by IncluirPushPin, so documents must be loaded before any
        /// pin is added.
        /// </summary>
        private List<DocumentoModel> _documentos;
        private readonly Map _map;

        public MapaView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            // The map is a WPF control, so it is built in code and placed in the designer's
            // ElementHost inside a Grid.
            _map = new Map
                       {
                           CredentialsProvider = new ApplicationIdCredentialsProvider("YOUR_BING_MAPS_APPLICATION_ID"),
                           AnimationLevel = AnimationLevel.Full
                       };
            _map.MouseDoubleClick += MapOnMouseDoubleClick;
            // Gives the map keyboard focus as soon as the pointer enters it, so it takes input
            // without a click first.
            _map.MouseEnter += delegate(object sender, System.Windows.Input.MouseEventArgs args) { ((Map)sender).Focus(); };

            MapElementHost.Child = new System.Windows.Controls.Grid { Children = { _map } };
        }

        /// <summary>
        /// Copies the documents to a list so they can be walked more than once. The parent form is
        /// titled only when exactly one document is shown. With pins, the map centres on the first
        /// one; with none, it uses the configured start point and zoom.
        /// </summary>
        public void Carregar(IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();

            _documentos = documentos.ToList();

            if (_documentos.Count == 1)
            {
                ParentForm.Text = _documentos[0].DescricaoCompleta + " - " + ParentForm.Text;
            }

            var pinos = _documentos.SelectMany(sm => sm.Geolocalizacoes).ToList();

            if (pinos.Any())
            {
                foreach (var pino in pinos)
                {
                    // Each existing pin is tagged with its own entity, so drag, edit and delete
                    // act on that record directly.
                    var draggablePin = (FrameworkElement)AddDraggablePin(pino.Latitude, pino.Longitude);
                    draggablePin.Tag = pino;
                    draggablePin.ToolTip = new ToolTip { Content = pino.Endereco };
                }

                _map.Center = pinos.First().ToLocation();
                _map.ZoomLevel = Configuracao2.GeolocalizacaoZoomComPinosDocumento;
            }
            else
            {
                _map.Center = new Location(Configuracao2.GeolocalizacaoLatitudeInicial, Configuracao2.GeolocalizacaoLongitudeInicial);
                _map.ZoomLevel = Configuracao2.GeolocalizacaoZoomSemPinos;
            }
        }


        private void MapOnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Set before the button check, so even a right or middle double-click is marked
            // handled and goes no further.
            e.Handled = true;

            if (e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            // Turns the click position in control pixels into a latitude and longitude under the
            // current view.
            var p = _map.ViewportPointToLocation(e.GetPosition(_map));

            // Null address: the pin has no text until the user edits it.
            IncluirPushPin(p.Latitude, p.Longitude, null);
        }

        /// <summary>
        /// Saves a separate entity per loaded document, all with the same coordinates and address,
        /// and draws a pin for each, as Carregar does, so dragging or deleting a pin acts on its
        /// own record.
        /// </summary>
        [TransacaoAspect]
        public void IncluirPushPin(double latitude, double longitude, string endereco)
        {
            foreach (var documento in _documentos)
            {
                var pin = AddDraggablePin(latitude, longitude);
                var entidade = new DocumentoGeolocalizacaoModel
                                   {
                                       Documento = documento,
                                       Endereco = endereco,
                                       Latitude = latitude,
                                       Longitude = longitude
                                   };
                Salvar(entidade);

                pin.Tag = entidade;
                pin.ToolTip = new ToolTip { Content = entidade.Endereco };
            }
        }

        /// <summary>
        /// Each menu item carries the pin in its Tag, so its handler can reach the pin and, through
        /// pin.Tag, the entity.
        /// </summary>
        private DraggablePin AddDraggablePin(double latitude, double longitude)
        {
            var pin = new DraggablePin(_map) { Location = new Location(latitude, longitude) };
            pin.DragStop += PinOnDragStop;
            pin.ContextMenu = new ContextMenu();

            var menuItemEditar = new MenuItem { Header = "_Editar endereço", Tag = pin };
            menuItemEditar.Click += MenuItemEditarOnClick;

            var menuItemExcluir = new MenuItem { Header = "_Excluir", Tag = pin };
            menuItemExcluir.Click += MenuItemExcluirOnClick;

            pin.ContextMenu.Items.Add(menuItemEditar);

            pin.ContextMenu.Items.Add(new Separator());

            pin.ContextMenu.Items.Add(menuItemExcluir);

            _map.Children.Add(pin);

            return pin;
        }

        private void MenuItemEditarOnClick(object sender, RoutedEventArgs e)
        {
            var pin = (DraggablePin)((MenuItem)sender).Tag;
            var entity = (DocumentoGeolocalizacaoModel)pin.Tag;

            if (entity != null)
            {
                string endereco;
                // On confirm, the entity, the tooltip and the stored record are updated together.
                if (InputForm.ShowInput(this.ParentForm, "Endereço", "Endereço", entity.Endereco, 2048, out endereco))
                {
                    entity.Endereco = endereco;
                    pin.ToolTip = new ToolTip { Content = entity.Endereco };
                    Alterar(entity);
                }
            }
        }

        [TransacaoAspect]
        private bool Alterar(DocumentoGeolocalizacaoModel entidade)
        {
            Salvar(entidade);
            return false;
        }

        [TransacaoAspect]
        private bool Excluir(DocumentoGeolocalizacaoModel entidade)
        {
            Excluir<DocumentoGeolocalizacaoModel>(entidade);
            // Also drops the entity from its document's list, so later reads of Geolocalizacoes no
            // longer include it.
            entidade.Documento.Geolocalizacoes.Remove(entidade);
            return false;
        }

        private void MenuItemExcluirOnClick(object sender, RoutedEventArgs e)
        {
            var pin = (DraggablePin)((MenuItem)sender).Tag;
            var entity = (DocumentoGeolocalizacaoModel)pin.Tag;

            // A pin with no entity in Tag is left on the map untouched.
            if (entity != null)
            {
                Excluir(entity);
                _map.Children.Remove(pin);
            }
        }

        private void PinOnDragStop(object sender, EventArgs e)
        {
            var pin = (DraggablePin)sender;
            var entidade = (DocumentoGeolocalizacaoModel)pin.Tag;
            // Copies the pin's final position into its entity and saves it. The cast has no null
            // check, so every dragged pin is expected to carry an entity.
            entidade.Latitude = pin.Location.Latitude;
            entidade.Longitude = pin.Location.Longitude;
            Alterar(entidade);
        }

        private void BuscarButton_Click(object sender, EventArgs e)
        {
            if (!EnderecoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // The address is escaped so spaces or '&' in it cannot break the query string.
                using (var outResponse = new System.Net.WebClient().OpenRead(
                                    "http://dev.virtualearth.net/REST/v1/Locations?key=" + Configuracao2.GeolocalizacaoChave +
                                    "&query=" + Uri.EscapeDataString(EnderecoTextBox.Text)))
                {
                    if (outResponse != null)
                    {
                        var serializer = new DataContractJsonSerializer(typeof(Response));
                        var theResponse = (Response)serializer.ReadObject(outResponse);

                        if (theResponse.ResourceSets.Any())
                        {
                            // Only the first resource of the first set is used. Coordinates hold
                            // latitude then longitude, as they are passed to Location.
                            var location = theResponse.ResourceSets[0].Resources.FirstOrDefault() as Cydebex.Siscam.Desktop.Models.Location;
                            if (location != null)
                            {
                                if (location.Point.Coordinates.Length >= 2)
                                {
                                    _map.Center = new Microsoft.Maps.MapControl.WPF.Location(location.Point.Coordinates[0], location.Point.Coordinates[1]);
                                    _map.ZoomLevel = 18;
                                    // The typed text becomes the new pin's address, after the map
                                    // is centred there at zoom 18.
                                    IncluirPushPin(location.Point.Coordinates[0], location.Point.Coordinates[1], EnderecoTextBox.Text);
                                }
                            }
                        }
                    }
                }
            }

        }

    }
}
