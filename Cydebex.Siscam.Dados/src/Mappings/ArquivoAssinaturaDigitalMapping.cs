/*
 * Maps a signed-file record to ArquivoAssinaturaDigital with its file, author, protocol and
 * workflow links, plus parent and child bags. The Local and Sync subclasses add Id and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoAssinaturaDigitalMapping : ClassMapping<ArquivoAssinaturaDigitalModel>
    {
        public ArquivoAssinaturaDigitalMapping()
        {
            Table("ArquivoAssinaturaDigital");
            // Persisting this record also persists a new Arquivo it references.
            ManyToOne(m => m.Arquivo, p => p.Cascade(Cascade.Persist));
            ManyToOne(m => m.Autor);
            ManyToOne(m => m.ProtocoloInterno);

            ManyToOne(m => m.Fluxo, p => p.ForeignKey("FK_ArqAssDig_Fluxo"));

            Property(m => m.AssinaturaPendente);
            Property(m => m.StatusAssinatura);

            //Filhos/Pais
            Bag(m => m.Filhos, p =>
            {
                p.Key(k => k.Column("Pai"));
                p.Cascade(Cascade.All);
                // Inverse means this bag never writes the Pai column, so each child sets it
                // itself; Cascade.All also deletes listed records.
                p.Inverse(true);
            }, mm => mm.OneToMany());

            Bag(m => m.Pais, p =>
            {
                p.Key(k => k.Column("Filho"));
                p.Cascade(Cascade.All);
                p.Inverse(true);
            }, mm => mm.OneToMany());

        }

    }
}
