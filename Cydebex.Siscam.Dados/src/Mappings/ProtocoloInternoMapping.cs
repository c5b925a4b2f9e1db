/*
 * Maps ProtocoloInternoModel onto the ProtocoloInterno table for NHibernate: plain values become
 * columns, references become foreign keys, and five child collections become one-to-many bags. All
 * of the mapping is declared in the constructor. Every bag uses the same key column, ownership and
 * cascade settings, so each child set follows the protocol's lifecycle.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings {
	class ProtocoloInternoMapping : ClassMapping<ProtocoloInternoModel> {
		public ProtocoloInternoMapping() {
			// Sets the table name explicitly instead of leaving NHibernate to derive it from the
			// model class.
			this.Table("ProtocoloInterno");

            //Pai
            ManyToOne(m => m.Pai);
            
            //Número
			Property(m => m.Numero);

			//Ano
			Property(m => m.Ano);

			//TipoDocumento
			ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));

            //TipoDocumentoVinculo
            ManyToOne(m => m.TipoDocumentoVinculo);

            //DocumentoVinculo
            ManyToOne(m => m.DocumentoPai);

            //Documento
            ManyToOne(m => m.Documento);

            //SubTipoDocumento
            ManyToOne(m => m.SubTipo);

			//DataDocumento
			Property(m => m.DataDocumento);

			//DataEnvio
			Property(m => m.DataEnvio);

			//HoraEnvio
			Property(m => m.HoraEnvio);

			//DataRecebimento
			Property(m => m.DataRecebimento);

			//HoraRecebimento
			Property(m => m.HoraRecebimento);

			//Data Validade
			Property(m => m.DataValidade);

			//UsuárioEnvio
			ManyToOne(m => m.UsuarioEnvio, p => p.NotNullable(true));

            //UsuárioRecebimento
            ManyToOne(m => m.UsuarioRecebimento);

            //Status
            Property(m => m.Status);

            //Tipo do Protocolo
			Property(m => m.Tipo, p =>  p.Column(c => c.Default(0)));

            //Assunto
			Property(m => m.Assunto, p => p.Length(2048));

			//Observações
			Property(m => m.Observacoes, p => p.Length(2048));

			//Motivo do Cancelamento
			Property(m => m.MotivoCancelamento, p => p.Length(1024));

			// Valores children are loaded and saved through the protocol. The settings below are
			// repeated for every bag.
			Bag(m => m.Valores,
				p => {
					// This is the column in the child table that holds the parent protocol's id.
					p.Key(k => k.Column("ProtocoloInterno"));
					// Because the bag is inverse, the child's own reference to the protocol writes
					// this foreign key. A child added here without that reference set gets no key
					// written.
					p.Inverse(true);
					// Saving, updating or deleting a protocol does the same to each child in the
					// bag.
					p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
				},
				mm => mm.OneToMany()
			);

			Bag(m => m.Autores,
				p => {
					p.Key(k => k.Column("ProtocoloInterno"));
					p.Inverse(true);
					p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
				},
				mm => mm.OneToMany()
			);

            Bag(m => m.Arquivos,
                p =>
                {
                    p.Key(k => k.Column("ProtocoloInterno"));
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                },
                mm => mm.OneToMany()
            );

            Bag(m => m.AssinaturasDigitais,
                p =>
                {
                    p.Key(k => k.Column("ProtocoloInterno"));
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                },
                mm => mm.OneToMany()
            );

            // Geolocations follow the same key, inverse and cascade pattern. A new child
            // collection should copy all three settings to behave the same way.
            Bag(m => m.Geolocalizacoes,
                p =>
                {
                    p.Key(k => k.Column("ProtocoloInterno"));
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                },
                mm => mm.OneToMany()
            );
		}
	}
}
