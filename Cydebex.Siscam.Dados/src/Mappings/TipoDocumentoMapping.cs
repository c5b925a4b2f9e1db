/*
 * Maps the document-type entity as a joined subclass that has its own table keyed by the base
 * entity's identifier. The per-type flags are stored as plain columns. Four numbering-scheme
 * references and a one-to-one module link hang off the type. Every child collection is inverse, so
 * each child's own reference to the type writes the foreign key. The cascade setting on each
 * collection decides what saving or deleting a type does to those children.
 */
namespace Cydebex.Siscam.Dados.Mappings {
	using NHibernate.Mapping.ByCode.Conformist;
	using Cydebex.Siscam.Dados.Models;
	internal class TipoDocumentoMapping : JoinedSubclassMapping<TipoDocumentoModel> {
		public TipoDocumentoMapping() {
			Table("TipoDocumento");
			// PK menos tipo base
			Key(m => {
				// Id is both the primary key and the join column to the base row, so a
				// TipoDocumento row only exists alongside its base row with the same Id.
				m.Column("Id");
			});

			Property(m => m.Conector, p => p.Length(3)); // 3 caracteres de tamanho máximo
			Property(m => m.Sigla, p => p.Length(3)); // 3 caracteres de tamanho máximo
			// The Flags component gets no table of its own: each flag becomes a column in
			// TipoDocumento named after its property, so a new flag needs a matching column there.
			Component(m => m.Flags, p => {
				p.Property(c => c.OmitirPesquisa);
				p.Property(c => c.OmitirAno);
				p.Property(c => c.TemIdentificacao);
				p.Property(c => c.TemTramitacoes); 
				p.Property(c => c.TemAutorias);
				p.Property(c => c.TemClassificacoes);
				p.Property(c => c.TemPublicacoes);
				p.Property(c => c.TemAlteracoes);
				p.Property(c => c.TemArquivos);
				p.Property(c => c.TemProcesso);
				p.Property(c => c.TemSubTipo);
				p.Property(c => c.TemSituacao);
				p.Property(c => c.TemQuorum);
				p.Property(c => c.TemRegime);
				p.Property(c => c.TemValor);
				p.Property(c => c.TemFlag1);
				p.Property(c => c.ProtocoloAutomatico);
				p.Property(c => c.ProcessoAutomatico);
				p.Property(c => c.ProcessoUnico);
				p.Property(c => c.TipoInterfereNumeracao);
				p.Property(c => c.PublicarArquivosAutomaticamente);
				p.Property(c => c.TemDiscussao);
				p.Property(c => c.TemVotacao);
				p.Property(c => c.TemFuncionarioResponsavel);
				p.Property(c => c.TemDataPrevisao);
				p.Property(c => c.EnviarDocumentoParaAssinaturaSimultanea);
			});

			// FK para tipos de numeração
			ManyToOne(m => m.TipoNumeracao, p => p.NotNullable(true));
			ManyToOne(m => m.TipoNumeracaoProcesso, p => p.NotNullable(true));
			ManyToOne(m => m.TipoNumeracaoProtocolo, p => p.NotNullable(true));
			// This is the only optional numbering scheme, since the three above are not nullable
			// and an insert without any of them fails.
			ManyToOne(m => m.TipoNumeracaoAdicional);

			OneToOne(m => m.ModuloVinculo, p => {
				// The link is joined through the module record's TipoDocumento property instead of
				// a shared key, and the Remove cascade deletes that module record when the type is
				// deleted.
				p.PropertyReference(typeof(ModuloTipoDocumentoModel).GetProperty("TipoDocumento"));
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.Remove);
			});

			// Subtipos
			Bag<SubTipoDocumentoModel>(m => m.SubTiposDocumento, p => {
				p.Key(k => k.Column("TipoDocumento"));
				// Because the bag is inverse, adding a subtype here does not write the
				// TipoDocumento column; the subtype's own reference to the type must be set.
				p.Inverse(true); // inverse="true"
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
			}, mm => mm.OneToMany());

			Bag<AtribuicaoModel>(m => m.Atribuicoes, p => {
				p.Key(k => k.Column("TipoDocumento"));
				p.Inverse(true); // inverse="true"
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
			}, mm => mm.OneToMany());

			Bag<TipoDocumentoVinculoDadosModel>(m => m.VinculoPai, p => {
				// These are the links where this type is the child; for example, a link with Pai 2
				// and Filho 5 shows up here on type 5 and in VinculoFilho on type 2.
				p.Key(k => k.Column("Filho"));
				p.Inverse(true);
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
			}, mm => mm.OneToMany());

			Bag<TipoDocumentoVinculoDadosModel>(m => m.VinculoFilho, p => {
				p.Key(k => k.Column("Pai"));
				p.Inverse(true);
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
			}, mm => mm.OneToMany());

			// TiposPorDocumentos
			Bag<TipoPorDocumentoModel>(m => m.TiposPorDocumento2, p => {
				p.Key(k => k.Column("TipoDocumento"));
				// Removing an entry from this bag deletes its row as an orphan.
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
				p.Inverse(true);
			}, mm => mm.OneToMany());

			// Campos 
			Bag<TipoDocumentoCampoModel>(m => m.Campos, p => {
				p.Key(k => k.Column("TipoDocumento"));
				// With All, saving or deleting the type also saves or deletes its fields.
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
				p.Inverse(true);
			}, mm => mm.OneToMany());

			// Documentos
			Bag<DocumentoModel>(m => m.Documentos, p => {
				p.Key(k => k.Column("TipoDocumento"));
				p.Inverse(true);
				// With None, neither saving nor deleting a type touches its documents, and the
				// same holds for the models below.
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.None);
			}, mm => mm.OneToMany());

			// Modelos
			Bag<ModeloModel>(m => m.Modelos, p => {
				p.Key(k => k.Column("TipoDocumento"));
				p.Inverse(true);
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.None);
			}, mm => mm.OneToMany());

			// Autor
			Bag<TipoDocumentoAutorModel>(m => m.Autorias, p => {
				p.Key(k => k.Column("TipoDocumento"));
				p.Inverse(true); // inverse="true"
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
			}, mm => mm.OneToMany());

            // Autorias Padrão
            Bag<DefinicaoAutoriaDocumentoModel>(m => m.AutoriasPadrao, p => {
                p.Key(k => k.Column("TipoDocumento"));
                p.Inverse(true); // inverse="true"
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            }, mm => mm.OneToMany());


			// Quantidade Min de Assinaturas
			Bag<QuantidadeAssinaturaModel>(m => m.QuantidadeMinimaAssinaturas, p =>
			                                                                   	{
			                                                                   		p.Key(k => k.Column("TipoDocumento"));
			                                                                   		p.Inverse(true);
			                                                                   		// Signature quotas, like authorships, default
			                                                                   		// authorships and templates, are saved and deleted
			                                                                   		// together with their type.
			                                                                   		p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
			                                                                   	}, mm => mm.OneToMany());

			Bag<TemplateDocumentoModel>(m => m.Templates, p => {
				p.Key(k => k.Column("TipoDocumento"));
				p.Inverse(true);
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
			}, mm => mm.OneToMany());
		}
	}
}
