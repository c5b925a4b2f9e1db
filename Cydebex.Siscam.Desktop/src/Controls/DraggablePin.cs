/*
 * A Bing Maps pushpin the user can drag. Pressing the left button on the pin records the map
 * centre and subscribes to the map's frame, move and release events. While dragging, each mouse
 * move converts the cursor position into a map location for the pin, and each frame puts the
 * centre back so the map does not pan. Releasing unsubscribes these handlers and raises DragStop.
 */
using System;
using System.Windows.Input;
using Microsoft.Maps.MapControl.WPF;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DraggablePin : Pushpin
    {
        public event EventHandler DragStop;
        private readonly Map _map;

        private bool _isDragging;
        private Location _center;

        protected virtual void OnDragStop(EventArgs e)
        {
            var handler = DragStop;
            if (handler != null) handler(this, e);
        }

        public DraggablePin(Map map)
        {
            _map = map;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (_map != null)
            {
                // The centre is saved here, so that _map_ViewChangeOnFrame can undo the panning
                // the map would otherwise do during the drag.
                _center = _map.Center;
                _map.ViewChangeOnFrame+=new EventHandler<MapEventArgs>(_map_ViewChangeOnFrame);
                _map.MouseUp += ParentMap_MouseLeftButtonUp;
                _map.MouseMove += ParentMap_MouseMove;
            }
            _isDragging = true;
            base.OnMouseLeftButtonDown(e);
        }

        void _map_ViewChangeOnFrame(object sender, MapEventArgs e)
        {
            if (_isDragging)
            {
                _map.Center = _center;
            }
        }

        void ParentMap_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_map != null)
            {
                _map.ViewChangeOnFrame -= _map_ViewChangeOnFrame;
                _map.MouseUp -= ParentMap_MouseLeftButtonUp;
                _map.MouseMove -= ParentMap_MouseMove;
                // Raised only when a map is present, after the handlers are removed, so that
                // listeners can read the pin's final Location.
                OnDragStop(new EventArgs());
            }
            _isDragging = false;
        }

        void ParentMap_MouseMove(object sender, MouseEventArgs e)
        {
            Map map = (Map)sender;

            if (_isDragging)
            {
                var mousePosition = e.GetPosition(map);

                var location = map.ViewportPointToLocation(mousePosition);

                Location = location;
            }
        }
    }
}
