/*
 * Compile-only stand-in for the Bing Maps WPF control (Microsoft.Maps.MapControl.WPF), with the
 * members the map screen and its draggable pin use. WPF does not run under Mono, so nothing here
 * is shown; the map keeps its centre, zoom and pins, and converts a point of its view to a
 * location with the Web Mercator projection the map tiles use.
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

    public abstract class CredentialsProvider
    {
    }

    public class ApplicationIdCredentialsProvider : CredentialsProvider
    {
        public ApplicationIdCredentialsProvider(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; private set; }
    }

    public enum AnimationLevel
    {
        None,
        UserInput,
        Full
    }

    public class MapEventArgs : EventArgs
    {
    }

    public class Pushpin : ContentControl
    {
        public Location Location { get; set; }
    }

    public class Map : Control
    {
        public Map()
        {
            Center = new Location();
            ZoomLevel = 1;
            Children = new UIElementCollection(this, this);
        }

        public event EventHandler<MapEventArgs> ViewChangeOnFrame;

        public CredentialsProvider CredentialsProvider { get; set; }

        public AnimationLevel AnimationLevel { get; set; }

        public Location Center { get; set; }

        public double ZoomLevel { get; set; }

        public UIElementCollection Children { get; private set; }

        /// <summary>
        /// The location under a point of the map's view: the view's middle is Center, and one
        /// tile of 256 pixels spans the world at zoom 0, twice as many at each level up.
        /// </summary>
        public Location ViewportPointToLocation(Point viewportPoint)
        {
            var tamanhoMundo = 256 * Math.Pow(2, ZoomLevel);
            var seno = Math.Sin(Center.Latitude * Math.PI / 180);
            var centroX = (Center.Longitude + 180) / 360 * tamanhoMundo;
            var centroY = (0.5 - Math.Log((1 + seno) / (1 - seno)) / (4 * Math.PI)) * tamanhoMundo;
            var x = centroX + viewportPoint.X - ActualWidth / 2;
            var y = centroY + viewportPoint.Y - ActualHeight / 2;
            var longitude = x / tamanhoMundo * 360 - 180;
            var latitude = 90 - 360 * Math.Atan(Math.Exp((y / tamanhoMundo - 0.5) * 2 * Math.PI)) / Math.PI;
            return new Location(latitude, longitude);
        }
    }
}
