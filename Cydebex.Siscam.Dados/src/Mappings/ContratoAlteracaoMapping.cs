/*
 * Maps contract amendments to the ContratoAlteracao table. The base class declares every column
 * and reference but no key. The Local and Sync subclasses each add Id and Versao, and differ only
 * in whether the database generates the key or the caller assigns it.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ContratoAlteracaoMapping : ClassMapping<ContratoAlteracaoModel>
    {
        public ContratoAlteracaoMapping()
        {
            Table("ContratoAlteracao");

            Property(m => m.DataAlteracao);
            ManyToOne(m => m.TipoAlteracao);
            Property(m => m.ValorTotal);
            Property(m => m.DataVigenciaInicial);
            Property(m => m.DataVigenciaFinal);
            // Contrato is the only reference mapped as not null; TipoAlteracao and Documento may
            // stay empty.
            ManyToOne(m => m.Contrato, p => p.NotNullable(true));
            ManyToOne(m => m.Documento);
            Property(m => m.Resumo, p => p.Length(1024));
        }
    }

    class ContratoAlteracaoLocalMapping : ContratoAlteracaoMapping
    {
        public ContratoAlteracaoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ContratoAlteracaoSeq" })));
            Property(m => m.Versao);
        }
    }

    class ContratoAlteracaoSyncMapping : ContratoAlteracaoMapping
    {
        public ContratoAlteracaoSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
