/*
 * Compile-only stand-in for the Bing Maps WPF control (Microsoft.Maps.MapControl.WPF), which is not
 * served and needs WPF, absent under Mono: the members the map screen and DraggablePin use. The map
 * is a canvas of pins with a centre and a zoom level; a point of the viewport is turned into a
 * location by the Web Mercator projection the real control uses (256-pixel tiles). It draws no map.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Maps.MapControl.WPF
{
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class MapEventArgs : EventArgs
    {
    }

    public abstract class CredentialsProvider
    {
    }

    public class ApplicationIdCredentialsProvider : CredentialsProvider
    {
        public ApplicationIdCredentialsProvider(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; set; }
    }

    public class Pushpin : ContentControl
    {
        public Location Location { get; set; }
    }

    public class Map : Canvas
    {
        public Location Center { get; set; } = new Location();

        public double ZoomLevel { get; set; } = 1;

        public CredentialsProvider CredentialsProvider { get; set; }

        public event EventHandler<MapEventArgs> ViewChangeOnFrame;

        public Location ViewportPointToLocation(Point ponto)
        {
            var escala = 256 * Math.Pow(2, ZoomLevel);
            var seno = Math.Sin(Center.Latitude * Math.PI / 180);
            var xCentro = (Center.Longitude + 180) / 360 * escala;
            var yCentro = (0.5 - Math.Log((1 + seno) / (1 - seno)) / (4 * Math.PI)) * escala;
            var x = xCentro + ponto.X - ActualWidth / 2;
            var y = yCentro + ponto.Y - ActualHeight / 2;
            var longitude = x / escala * 360 - 180;
            var latitude = 90 - 360 * Math.Atan(Math.Exp((y / escala - 0.5) * 2 * Math.PI)) / Math.PI;
            return new Location(latitude, longitude);
        }

        protected virtual void OnViewChangeOnFrame(MapEventArgs e)
        {
            ViewChangeOnFrame?.Invoke(this, e);
        }
    }
}
