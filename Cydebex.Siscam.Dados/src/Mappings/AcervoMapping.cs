/*
 * Defines the table, columns and relations shared by both archive-item mappings. The id and Versao
 * are left to the local and sync subclasses, which decide how keys are produced.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Models;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;

    internal class AcervoMapping : ClassMapping<AcervoModel>
    {
        public AcervoMapping()
        {
            this.Table("Acervo");

            // The registration code column is capped at 10 characters.
            this.Property(m => m.Registro, p => p.Length(10));
            this.Property(m => m.DataRegistro);
            this.Property(m => m.DataCronologiaInicial);
            this.Property(m => m.DataCronologiaFinal);

            // Each classification reference becomes a foreign-key column with an explicitly named
            // constraint, so the generated schema gets predictable constraint names.
            this.ManyToOne(m => m.Genero, p => p.ForeignKey("AcervoGeneroFk"));
            this.ManyToOne(m => m.EspecieDocumental, p => p.ForeignKey("AcervoEspecieDocumentalFk"));
            this.ManyToOne(m => m.Tipologia, p => p.ForeignKey("AcervoTipologiaFk"));
            this.ManyToOne(m => m.Material, p => p.ForeignKey("AcervoMaterialFk"));
            this.ManyToOne(m => m.Cromia, p => p.ForeignKey("AcervoCromiaFk"));
            this.ManyToOne(m => m.Fundo, p => p.ForeignKey("AcervoFundoFk"));
            this.ManyToOne(m => m.Grupo, p => p.ForeignKey("AcervoGrupoFk"));
            this.ManyToOne(m => m.Serie, p => p.ForeignKey("AcervoSerieFk"));
            this.ManyToOne(m => m.SubSerie, p => p.ForeignKey("AcervoSubSerieFk"));

            // The descriptive and shelf-location texts get 35-character columns.
            this.Property(m => m.Identificacao, p => p.Length(35));
            this.Property(m => m.Interessado, p => p.Length(35));
            this.Property(m => m.Titulo, p => p.Length(35));
            this.Property(m => m.Procedencia, p => p.Length(35));
            this.Property(m => m.Dimensao, p => p.Length(35));
            this.Property(m => m.Observacoes, p => p.Length(35));
            this.Property(m => m.Inventariante, p => p.Length(35));
            this.Property(m => m.LocalizacaoArmario, p => p.Length(35));
            this.Property(m => m.LocalizacaoPrateleira, p => p.Length(35));
            this.Property(m => m.LocalizacaoCaixa, p => p.Length(35));
            this.Property(m => m.LocalizacaoDocumento, p => p.Length(35));
            this.Property(m => m.Observacoes, p => p.Length(2048));

            // Inverse makes each file's own Acervo column the owner of the link, so a file is
            // stored as linked only when it references its item. Cascade.All carries saves,
            // updates and deletes from the item down to its files.
            this.Bag(m => m.Arquivos, k => { k.Key(km => km.Column("Acervo")); k.Inverse(true); k.Cascade(Cascade.All); }, mm => mm.OneToMany());
        }
    }
}
