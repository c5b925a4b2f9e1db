/*
 * Adds to the ModuloMenu mapping an identity id, which the database generates on insert, plus
 * Versao as a plain column that NHibernate doesn't increment.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloMenuLocalMapping : ModuloMenuMapping
    {
        public ModuloMenuLocalMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "ModuloMenuSeq" }))
            );
            
            Property(m => m.Versao);
        }
    }
}
