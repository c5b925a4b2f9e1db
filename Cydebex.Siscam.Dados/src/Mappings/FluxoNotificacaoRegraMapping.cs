/*
 * Maps notification flow rules to the FluxoNotificacaoRegra table but declares no key or Versao,
 * so it is used through the Local or Sync subclass.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoNotificacaoRegraMapping : ClassMapping<FluxoNotificacaoRegraModel>
    {
        public FluxoNotificacaoRegraMapping()
        {
            Table("FluxoNotificacaoRegra");

            // Empty configuration keeps NHibernate defaults, so each column takes the property's
            // name and allows null.
            Property(m => m.StatusFluxo, p => { });

            ManyToOne(m => m.TipoDocumento, p => { });

            ManyToOne(m => m.Regime, p => { });

            Property(m => m.TipoAutor, p => { });

            ManyToOne(m => m.Autor, p => { });

            Property(m => m.DiasPrazo, p => { });
        }
    }
}
