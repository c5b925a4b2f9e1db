/*
 * Adds the key and version column to the shared regulation-change mapping for synchronised data,
 * where identifiers arrive already set.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Mapeamento para a base de dados de sincronização.
    /// </summary>
    class NormaAlteracaoSyncMapping : NormaAlteracaoMapping
    {
        /// <summary>
       /// Construtor para inicializar o objeto.
       /// </summary>
        public NormaAlteracaoSyncMapping()
            : base()
        {
            Id(m => m.Id,
                p =>
                {
                    // Assigned keys must be set on the entity before saving, because NHibernate
                    // generates none.
                    p.Generator(
                        Generators.Assigned);
                });

            Property(m => m.Versao);
        }
    }
}
