/*
 * Adds the key and version column to the shared regulation-change mapping for the local database.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Mapeamento para a base de dados local.
    /// </summary>
    class NormaAlteracaoLocalMapping : NormaAlteracaoMapping
    {
        /// <summary>
       /// Construtor para inicializar o objeto.
       /// </summary>
        public NormaAlteracaoLocalMapping()
            : base()
        {
            Id(m => m.Id,
                p =>
                {
                    // Identity generation lets the database assign the key, so it is known only
                    // after the row is inserted.
                    p.Generator(
                        Generators.Identity,
                           g => g.Params(new { sequence = "NormaAlteracaoSeq" }));
                });

            // Mapped as a plain property, so the stored version is whatever value the entity
            // holds.
            Property(m => m.Versao);
        }
    }
}
