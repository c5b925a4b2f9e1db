/*
 * Maps procurement processes and their participants: Licitacao is a joined subclass holding a bag
 * of participants, each pointing back through its own Licitacao reference, and participants come
 * in two key variants, database-generated or assigned. Saving a Licitacao cascades to its
 * participants, but the foreign key is written only from the participant side.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class LicitacaoParticipanteMapping : ClassMapping<LicitacaoParticipanteModel>
    {
        public LicitacaoParticipanteMapping()
            : base()
        {
            Table("LicitacaoParticipante");

            Property(m => m.ValorTotal);
            Property(m => m.PontuacaoTotal);
            Property(m => m.Observacoes);
            Property(m => m.Convidado);
            Property(m => m.Participante);
            Property(m => m.Vencedor);

            // Default column name Licitacao matches the bag's key column, so both sides use one
            // foreign key.
            ManyToOne(m => m.Licitacao, p => p.NotNullable(true));

            Property(m => m.UsarApelido);
            ManyToOne(m => m.Autor, p => p.NotNullable(true));
            Property(m => m.Ordem);
        }
    }

    internal class LicitacaoParticipanteLocalMapping : LicitacaoParticipanteMapping
    {
        public LicitacaoParticipanteLocalMapping()
            : base()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "LicitacaoParticipanteSeq" })));

            Property(m => m.Versao);
        }
    }

    internal class LicitacaoParticipanteSyncMapping : LicitacaoParticipanteMapping
    {
        public LicitacaoParticipanteSyncMapping()
            : base()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));

            Property(m => m.Versao);
        }
    }

    internal class LicitacaoMapping : JoinedSubclassMapping<LicitacaoModel>
    {
        public LicitacaoMapping()
            : base()
        {
            Table("Licitacao");

            Key(m => m.Column("Id"));

            ManyToOne(m => m.SubModalidade);
            ManyToOne(m => m.LicitacaoTipo);
            ManyToOne(m => m.TipoFornecimento);
            Property(m => m.DataAbertura);
            Property(m => m.HoraAbertura);
            Property(m => m.ValorEstimado);

            Bag(m => m.Participantes, p =>
            {
                p.Key(k => k.Column("Licitacao"));
                // Inverse: adding a participant to the list without setting its Licitacao writes
                // no link.
                p.Inverse(true);
                // Cascade.All omits orphan deletion, so removing a participant from the bag leaves
                // its row in place.
                p.Cascade(Cascade.All);
            }, mm => mm.OneToMany());
        }
    }
}
