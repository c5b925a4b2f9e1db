/*
 * Maps travel requests as a joined subclass: their own columns sit in a SolicitacaoViagem table
 * whose Id is both its key and its link to the parent row.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class SolicitacaoViagemMapping : JoinedSubclassMapping<SolicitacaoViagemModel>
    {
        public SolicitacaoViagemMapping()
            : base()
        {
            Table("SolicitacaoViagem");

            Key(m => m.Column("Id"));

            ManyToOne(m => m.Motorista, p => p.NotNullable(true));
            Property(m => m.MotoristaUsarApelido);
            Property(m => m.CidadeDestino, p => p.Length(100));
            // Holds at most two characters.
            Property(m => m.UfDestino, p => p.Length(2));
            Property(m => m.LocalDestino, p => p.Length(255));
            Property(m => m.Veiculo, p => p.Length(50));
            // Departure date and time are separate required columns; return date and time may stay
            // null.
            Property(m => m.DataSaida, p => p.NotNullable(true));
            Property(m => m.HoraSaida, p => p.NotNullable(true));
            Property(m => m.DataRetorno);
            Property(m => m.HoraRetorno);
            Property(m => m.TotalDespesas);
        }
    }
}
