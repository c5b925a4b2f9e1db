/*
 * Maps the columns shared by both Arquivo variants, leaving the id and version to subclasses. The
 * contents row and the digital signatures are saved and deleted together with the file through
 * cascades.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoMapping : ClassMapping<ArquivoModel>
    {
        public ArquivoMapping()
        {
            Table("Arquivo");
            Property(m => m.Descricao, p =>
            {
                p.Length(255);
            });
            Property(m => m.Nome, p =>
            {
                p.Length(255);
            });
            Property(m => m.Extensao, p =>
            {
                p.Length(10);
            });
            Property(m => m.Tamanho);
            Property(m => m.Paginas);
            Property(m => m.Data);
            Property(m => m.EmBanco);
            Property(m => m.Publicar);

            // The one-to-one is joined on ArquivoDados.Arquivo, the foreign key held by the
            // contents row, not on a shared primary key.
            OneToOne(m => m.Dados, p =>
            {
                p.PropertyReference(typeof(ArquivoDadosModel).GetProperty("Arquivo"));
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            });
            Bag(m => m.AssinaturasDigitais, p =>
            {
                p.Key(k => k.Column("Arquivo"));
                // Inverse means each signature's own Arquivo reference writes this column, so
                // adding to the bag alone sets no key.
                p.Inverse(true);
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            }, mm=>mm.OneToMany());
        }
    }
}
