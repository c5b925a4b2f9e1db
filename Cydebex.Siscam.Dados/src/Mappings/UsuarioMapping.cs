/*
 * Maps the user entity as a joined subclass stored in table Usuario. Its Id column is both the
 * primary key and the join to the base entity's row. Scalar columns hold the login, password,
 * e-mail, flags, notification choices and default workflow author. Two inverse one-to-many bags
 * reach rows in other tables that point back through their Usuario column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class UsuarioMapping : JoinedSubclassMapping<UsuarioModel>
    {

        public UsuarioMapping()
        {

            Table("Usuario");

            // Each Usuario row shares its primary key with the base table row, so loading a user
            // joins both tables on Id.
            Key(m => m.Column("Id"));

            Property(m => m.Login,
                p =>
                {
                    // Login is mandatory and at most 35 characters, so saving a user with a null
                    // login fails.
                    p.NotNullable(true);
                    p.Length(35);
                });

            Property(m => m.Senha,
                p =>
                {
                    // The password column allows up to 60 characters and, with no NotNullable
                    // call, accepts null.
                    p.Length(60);
                });

            Property(m => m.Email,
                p =>
                {
                    p.Length(60);
                });

            Bag(m => m.Grupos,
                p =>
                {
                    p.Key(k => k.Column("Usuario"));
                    // Inverse means the child row's own reference writes the Usuario foreign key,
                    // so adding to this bag alone does not set it. Cascade.All saves, updates and
                    // deletes linked rows with the user, but removing one from the bag leaves its
                    // row in place.
                    p.Inverse(true);
                    p.Cascade(Cascade.All);
                },
                mm => mm.OneToMany());

            Bag(m => m.Autores,
                p =>
                {
                    p.Key(k => k.Column("Usuario"));
                    // As with Grupos, the child side owns the foreign key and author links are
                    // deleted along with the user.
                    p.Inverse(true);
                    p.Cascade(Cascade.All);
                },
                mm => mm.OneToMany());

            // With no options given, these columns take their names from the properties.
            Property(m => m.Ativo);

            Property(m => m.Administrador);

            Property(m => m.ForcarTrocaSenha);

            Property(m => m.NotificarRemetenteRecebido,
                p =>
                {
                    // Default(0) only sets the column default in generated schema; inserts through
                    // NHibernate still write the property's value.
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteEnviado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteCancelado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteRespondido,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteFinalizado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteAssinaEnviado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarRemetenteAssinaRespost,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarDestinatarioRecebido,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarDestinatarioEnviado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarDestinatarioCancelado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarDestinatarioRespondido,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            Property(m => m.NotificarDestinatarioFinalizado,
                p =>
                {
                    p.Column(c => c.Default(0));
                });

            // Mapped as a plain column, not as an association.
            Property(m => m.AutorPadraoWorkflow);
        }
    }
}
