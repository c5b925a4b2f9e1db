/*
 * Maps stored document files as a joined subclass, so each row in "ArquivoDocumento" shares its
 * "Id" with the parent entity's row and adds the content, order, protection flag, key and locks.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class ArquivoDocumentoMapping : JoinedSubclassMapping<ArquivoDocumentoModel>
	{
		public ArquivoDocumentoMapping()
		{
			Table("ArquivoDocumento");
			Key(m => m.Column("Id"));

			ManyToOne(m => m.Documento);
			// The content column is given a large fixed length, so schema generation sizes it for
			// whole file contents.
			Property(m => m.Conteudo, p => p.Length(16777215));
			Property(m => m.Ordem);
			Property(m => m.Protegido, p =>
			{
				p.NotNullable(true);
				// A database default of 0 keeps the not-null column filled for rows inserted
				// without a value.
				p.Column(c => c.Default(0));
			});
			Property(m => m.Chave, p => p.Length(16));
			Bag(m => m.Bloqueios,
				p =>
				{
					// Inverse means each lock's own "Arquivo" reference writes the foreign key.
					// Cascade.All saves and deletes locks together with their file.
					p.Inverse(true);
					p.Cascade(Cascade.All);
					p.Key(k => k.Column("Arquivo"));
				},
				mm => mm.OneToMany()
			);
		}
	}
}
