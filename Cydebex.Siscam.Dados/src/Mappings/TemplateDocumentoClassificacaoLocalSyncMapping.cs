/*
 * Gives the template-classification entity two identifier strategies on top of one shared base
 * mapping. In the first, the database generates the Id on insert; in the second, the Id is kept as
 * it is already set on the object.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
	using NHibernate.Mapping.ByCode.Conformist;
	using NHibernate.Mapping.ByCode;
	using Models;
		
	internal class TemplateDocumentoClassificacaoLocalMapping : TemplateDocumentoClassificacaoMapping
	{
		public TemplateDocumentoClassificacaoLocalMapping()
		{
			// Identity lets the database produce the Id when the row is inserted.
			this.Id(m => m.Id, p =>
				                            {
				                            	p.Generator(Generators.Identity, g => g.Params(new { sequence = "TemplateDocumentoClassifiSeq" }));
				                            });
			Property(m => m.Versao);
		}
	}
	
	internal class TemplateDocumentoClassificacaoSyncMapping : TemplateDocumentoClassificacaoMapping 
	{
		public TemplateDocumentoClassificacaoSyncMapping()
		{
			// Assigned means the Id must be set on the object before it is saved.
			this.Id(m => m.Id, p =>
				                            {
				                            	p.Generator(Generators.Assigned);
				                            });
			Property(m => m.Versao);
		}
	}
}
