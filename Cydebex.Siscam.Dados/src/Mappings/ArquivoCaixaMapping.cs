/*
 * Maps box files as a joined subclass. Its ArquivoCaixa rows share the parent row's key through
 * the Id column and hold the box reference, the order and content with a length of 10,485,760 (10
 * × 1024 × 1024).
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ArquivoCaixaMapping : JoinedSubclassMapping<ArquivoCaixaModel>
    {
        public ArquivoCaixaMapping()
        {
            Table("ArquivoCaixa");

            Key(m => m.Column("Id"));
            ManyToOne(m => m.Caixa);
            Property(m => m.Conteudo, p => p.Length(10 * 1024 * 1024));
            Property(m => m.Ordem);
        }
    }
}
