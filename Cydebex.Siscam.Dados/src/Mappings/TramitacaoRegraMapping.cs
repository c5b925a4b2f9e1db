/*
 * Maps routing rules to the TramitacaoRegra table. The nested Regra component and its inner Prazo
 * component are flattened into columns of the same row, under Regra-prefixed names. The base class
 * sets the table, references and columns but no identifier. Each subclass adds Id and Versao: one
 * lets the database generate the key, the other saves the key the object already holds.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TramitacaoRegraMapping : ClassMapping<TramitacaoRegraModel>
    {
        public TramitacaoRegraMapping()
        {
            Table("TramitacaoRegra");
            
            ManyToOne(m => m.TipoDocumento);
            ManyToOne(m => m.Objetivo);
            ManyToOne(m => m.Resultado);
            Property(m => m.Ordem);
            
            Component(m => m.Regra, p =>
            {
                p.Property(mm => mm.TipoDestinatario, pp => pp.Column("RegraTipoDestinatario"));
                // Regra.Objetivo gets its own RegraObjetivo column so it does not clash with the
                // top-level Objetivo reference mapped above.
                p.ManyToOne(mm => mm.Destinatario, pp => pp.Column("RegraDestinatario"));
                p.ManyToOne(mm => mm.Objetivo, pp => pp.Column("RegraObjetivo"));
                p.Component(cm => cm.Prazo, cp =>
                {
                    cp.Property(mm => mm.Dias, cpp => cpp.Column("RegraPrazoDias"));
                    cp.Property(mm => mm.TipoContagem, cpp => cpp.Column("RegraTipoContagem"));
                    cp.Property(mm => mm.IncluirFeriados, cpp => cpp.Column("RegraPrazoIncluirFeriados"));
                    cp.Property(mm => mm.IncluirRecessos, cpp => cpp.Column("RegraPrazoIncluirRecessos"));
                });
            });
        }
    }

    class TramitacaoRegraLocalMapping : TramitacaoRegraMapping
    {
        public TramitacaoRegraLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "TramitacaoRegraSeq" })));
            Property(m => m.Versao);
        }
    }

    class TramitacaoRegraSyncMapping : TramitacaoRegraMapping
    {
        public TramitacaoRegraSyncMapping()
        {
            // With assigned keys, NHibernate inserts whatever Id the object carries, so the caller
            // must set it before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
