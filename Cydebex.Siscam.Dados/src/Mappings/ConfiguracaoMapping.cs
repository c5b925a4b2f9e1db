/*
 * Maps a keyed setting with a type and a value. Tipo and Chave must be present, but Usuario is a
 * nullable many-to-one, so a setting can exist without a user.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ConfiguracaoMapping: ClassMapping<ConfiguracaoModel>
    {
        public ConfiguracaoMapping()
        {
            Table("Configuracao");
            Property(m => m.Tipo, p =>
            {
                p.NotNullable(true);
            });
            Property(m => m.Chave, p =>
            {
                p.NotNullable(true);
            });
            ManyToOne(m => m.Usuario);
            Property(m => m.Valor);
        }
    }
}
