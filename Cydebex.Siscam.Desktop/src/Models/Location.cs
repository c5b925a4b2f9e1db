/*
 * The part of the Bing Maps REST "Locations" answer the map screen reads when it looks up an
 * address: the resource sets, their resources, and for a found place its point, whose
 * coordinates are latitude then longitude. Read with DataContractJsonSerializer; the "__type" of
 * each resource picks Location.
 */
using System.Runtime.Serialization;

namespace Cydebex.Siscam.Desktop.Models
{
    [DataContract]
    public class Response
    {
        [DataMember(Name = "resourceSets")]
        public ResourceSet[] ResourceSets { get; set; }
    }

    [DataContract]
    public class ResourceSet
    {
        [DataMember(Name = "resources")]
        public Resource[] Resources { get; set; }
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/search/local/ws/rest/v1")]
    [KnownType(typeof(Location))]
    public class Resource
    {
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/search/local/ws/rest/v1")]
    public class Location : Resource
    {
        [DataMember(Name = "point")]
        public Ponto Point { get; set; }
    }

    [DataContract]
    public class Ponto
    {
        [DataMember(Name = "coordinates")]
        public double[] Coordinates { get; set; }
    }
}
