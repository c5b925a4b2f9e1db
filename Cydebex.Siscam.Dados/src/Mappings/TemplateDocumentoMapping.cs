/*
 * Maps the document template to the TemplateDocumento table in two steps. The base constructor
 * sets the table, the columns, the links to lookup records and the three child collections. Each
 * subclass constructor then runs after it and adds the Id and Versao. The local subclass lets the
 * database generate the Id, and the sync subclass keeps the Id already on the object. The base
 * mapping alone declares no identifier.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
	using NHibernate.Mapping.ByCode.Conformist;
	using NHibernate.Mapping.ByCode;
	using Models;

	/// <summary>
	/// Mapeamento para tabela TemplateDocumento
	/// </summary>
	internal class TemplateDocumentoMapping : ClassMapping<TemplateDocumentoModel>
	{
		/// <summary>
		/// Construtor 
		/// </summary>
		public TemplateDocumentoMapping()
		{
			Table("TemplateDocumento");
			// Descricao and TipoDocumento are the only required fields, and Descricao holds at
			// most 60 characters.
			Property(m => m.Descricao, p =>
				                            {
				                                p.NotNullable(true);
				                                p.Length(60);
				                            });
			// The ForeignKey value only names the constraint NHibernate writes when it generates
			// the schema; it does not choose the column.
			ManyToOne(m => m.TipoDocumento, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoTipoDoc");
				                            	p.NotNullable(true);
											});
			Property(m => m.Identificacao, p =>
				                            {
				                                p.Length(35);
				                            });
			// SubTipo through Votacao set no NotNullable, so their columns may hold null.
			ManyToOne(m => m.SubTipo, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoSubTipo");
				                            });
			ManyToOne(m => m.Situacao, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoSituacao");
				                            });
			ManyToOne(m => m.Regime, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoRegime");
				                            });
			ManyToOne(m => m.Quorum, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoQuorum");
				                            });
			ManyToOne(m => m.Discussao, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoDiscussao");
				                            });
			ManyToOne(m => m.Votacao, p =>
				                            {
				                                p.ForeignKey("FK_TemplateDocumentoVotacao");
				                            });
			
			// Assunto and Observacoes allow up to 2048 characters each.
			Property(m => m.Assunto, p =>
				                            {
				                                p.Length(2048);
				                            });
			Property(m => m.Observacoes, p =>
				                            {
				                                p.Length(2048);
				                            });
			Property(m => m.Publicar);
			Property(m => m.Flag1);
			// Inverse means this collection does not write the TemplateDocumento key column
			// itself, so each file record must point back to its template before saving.
			// Cascade.All saves, updates and deletes the files together with the template.
			Bag(m => m.Arquivos, p =>
				                            {
				                                p.Key(k => k.Column("TemplateDocumento"));
				                                p.Inverse(true);
				                                p.Cascade(Cascade.All);
				                            }, mm => mm.OneToMany());
			// Authors and classifications follow the same pattern, each using a TemplateDocumento
			// key column in its own table.
			Bag(m => m.Autores, p =>
				                            {
				                                p.Key(k => k.Column("TemplateDocumento"));
				                                p.Inverse(true);
				                                p.Cascade(Cascade.All);
				                            }, mm => mm.OneToMany());
			Bag(m => m.Classificacoes, p =>
				                            {
				                                p.Key(k => k.Column("TemplateDocumento"));
				                                p.Inverse(true);
				                                p.Cascade(Cascade.All);
				                            }, mm => mm.OneToMany());
		}
	}
	
	/// <summary>
	/// Mapeamento para tabela TemplateDocumento para local
	/// </summary>
	internal class TemplateDocumentoLocalMapping : TemplateDocumentoMapping
	{
		/// <summary>
		/// Construtor 
		/// </summary>
		public TemplateDocumentoLocalMapping()
		{
			// Runs after the base constructor; with Identity a new object has no Id until the
			// database inserts it.
			this.Id(m => m.Id, p =>
				                            {
				                            	p.Generator(Generators.Identity, g => g.Params(new { sequence = "TemplateDocumentoSeq" }));
				                            });
			// Versao is mapped here as an ordinary column, in the same way as in the sync
			// subclass.
			Property(m => m.Versao);
		}
	}
	
	/// <summary>
	/// Mapeamento para tabela TemplateDocumento para sincronizacao
	/// </summary>
	internal class TemplateDocumentoSyncMapping : TemplateDocumentoMapping 
	{
		/// <summary>
		/// Construtor 
		/// </summary>
		public TemplateDocumentoSyncMapping()
		{
			// Assigned makes NHibernate use the Id already on the object, so a synchronised record
			// keeps the Id it arrives with.
			this.Id(m => m.Id, p =>
				                            {
				                            	p.Generator(Generators.Assigned);
				                            });
			Property(m => m.Versao);
		}
	}
}
