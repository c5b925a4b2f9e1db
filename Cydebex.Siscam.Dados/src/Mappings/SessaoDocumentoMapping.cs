/*
 * Maps session documents as a joined subclass whose SessaoDocumento row shares the parent row's Id
 * and requires a session.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class SessaoDocumentoMapping : JoinedSubclassMapping<SessaoDocumentoModel>
    {
        public SessaoDocumentoMapping()
        {
            Table("SessaoDocumento");

            Key(m => { m.Column("Id"); });
            ManyToOne(m => m.Sessao, p => { p.NotNullable(true); });
            Bag(m => m.Documentos, p =>
            {
                p.Key(k => k.Column("SessaoDocumento"));
                // The children's own reference writes this key column, and All saves and deletes
                // them with this document.
                p.Inverse(true);
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            }, mm => { mm.OneToMany(); });
            Bag(m => m.Origens, p =>
            {
                p.Key(k => k.Column("Origem"));
                p.Inverse(true);
                // Removing an origin from this list deletes it, but adding one does not save it.
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
            }, mm => { mm.OneToMany(); });
        }
    }
}
