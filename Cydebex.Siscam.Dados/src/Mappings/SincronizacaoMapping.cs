/*
 * Maps the log of pending data transfers to the Sincronizacao table. Each row carries a type, an
 * action, a time and an optional payload.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class SincronizacaoMapping
        : ClassMapping<SincronizacaoModel>
    {
        public SincronizacaoMapping()
        {
            Table("Sincronizacao");

            // Ids come from the database identity on insert, so they are local to this database.
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "SincronizacaoSeq" })));
            Property(m => m.Versao);
            Property(m => m.Tipo,
                p =>
                {
                    p.NotNullable(true);
                });

            Property(m => m.Acao,
                p =>
                {
                    p.NotNullable(true);
                });

            Property(m => m.Data,
                p =>
                {
                    p.NotNullable(true);
                });

            // The payload column is sized to 20971520, which is 20 × 1024 × 1024. Unlike Tipo,
            // Acao and Data, Dados may be null.
            Property(m => m.Dados,
                p =>
                {
                    p.Length(20971520);
                });

            // Tamanho is stored as its own column and is not derived from Dados by this mapping.
            Property(m => m.Tamanho);
        }
    }
}
