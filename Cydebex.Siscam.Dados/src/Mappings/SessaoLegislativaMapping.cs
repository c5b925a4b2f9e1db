/*
 * Maps a legislative session, with its number, start and end dates and required legislature, to
 * its table. The Local subclass lets the database create keys, while the Sync subclass keeps the
 * keys it is given.
 */
#region Namespaces

using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    ///     SessaoLegislativa
    /// </summary>
    internal class SessaoLegislativaMapping : ClassMapping<SessaoLegislativaModel>
    {
        #region Construtores

        public SessaoLegislativaMapping()
        {
            Table("SessaoLegislativa");

            Property(m => m.Numero);
            // The Date type keeps only the calendar day, so the time of day is lost for both
            // dates. For example, a start set to 14:30 on a given day reads back as midnight of
            // that day.
            Property(m => m.DataInicio, p => p.Type(NHibernateUtil.Date));
            Property(m => m.DataTermino, p => p.Type(NHibernateUtil.Date));

            ManyToOne(m => m.Legislatura, p => p.NotNullable(true));
        }

        #endregion
    }

    internal class SessaoLegislativaLocalMapping : SessaoLegislativaMapping
    {
        #region Construtores

        public SessaoLegislativaLocalMapping()
        {
            Id(m => m.Id, p => { p.Generator(Generators.Identity, g => { g.Params(new { sequence = "SessaoLegislativaSeq" }); }); });
            Property(m => m.Versao);
        }

        #endregion
    }

    internal class SessaoLegislativaSyncMapping : SessaoLegislativaMapping
    {
        #region Construtores

        public SessaoLegislativaSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

        #endregion
    }
}
