/*
 * Turns calendar events into report rows. Listar projects seven event columns from a copy of the
 * caller's criteria straight into this type, matching each alias to a property name, and adds one
 * blank row when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class EventoTransfer
    {
        public Int64 Id { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public string Local { get; set; }
        public DateTime Data { get; set; }
        public DateTime Hora { get; set; }
        public bool TemHora { get { return Hora > SqlDateTime.MinValue.Value; } }
        public string Observacoes { get; set; }

        public static IEnumerable<EventoTransfer> Listar(ICriteria criteriosBase)
        {
            // Cloning leaves the caller's criteria free of this projection.
            var criteriosEventos = (ICriteria)criteriosBase.Clone();
            var propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.Property("Id"), "Id");
            propriedades.Add(Projections.Property("Titulo"), "Titulo");
            propriedades.Add(Projections.Property("Descricao"), "Descricao");
            propriedades.Add(Projections.Property("Local"), "Local");
            propriedades.Add(Projections.Property("Data"), "Data");
            propriedades.Add(Projections.Property("Hora"), "Hora");
            propriedades.Add(Projections.Property("Observacoes"), "Observacoes");
            criteriosEventos.SetProjection(propriedades);

            // AliasToBean sets each property whose name equals a projection alias, so the second
            // argument of each Add above must stay spelled exactly like its property.
            IList<EventoTransfer> eventos = criteriosEventos.SetResultTransformer(Transformers.AliasToBean<EventoTransfer>()).List<EventoTransfer>();

            // The blank row has null text fields and default dates.
            if (!eventos.Any())
                eventos.Add(new EventoTransfer());

            return eventos;
        }
    }
}
