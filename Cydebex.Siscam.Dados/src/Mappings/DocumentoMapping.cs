/*
 * Registers how NHibernate stores the document model in the Documento table, using mapping by
 * code. The constructor declares scalar columns with their length and not-null limits, many-to-one
 * references, an embedded process number, two one-to-one links and many one-to-many bags. Every
 * bag is inverse, so the child rows hold the foreign key and write it themselves. Each bag's
 * cascade setting decides whether its children are saved or deleted together with the document.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using NHibernate.UserTypes;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Mapeamento do Documento.
    /// </summary>
    internal class DocumentoMapping : ClassMapping<DocumentoModel>
	{
        /// <summary>
        /// Construtor.
        /// </summary>
        public DocumentoMapping()
		{
			Table("Documento");
            // Length sets the column size NHibernate uses when it generates the schema, here 100
            // characters.
            Property(m => m.Descricao, p => { p.Length(100); });
            Property(m => m.DescricaoCompleta, p => { p.Length(512); });
            // TipoDocumento, Numero and Ano are the only required fields, so a document cannot be
            // saved without a type, a number and a year.
            ManyToOne(m => m.TipoDocumento, p => { p.NotNullable(true); });
            Property(m => m.Numero, p => { p.NotNullable(true); });
            Property(m => m.Complemento);
            Property(m => m.Identificacao, p => { p.Length(35); });
            Property(m => m.Ano, p => { p.NotNullable(true); });
            // Processo is stored in this same table rather than in its own table.
            Component(m => m.Processo, p =>
            {
                // The process fields are given explicit column names because the default names
                // Numero, Complemento and Ano would clash with the document's own columns.
                p.Property(c => c.Numero, cp => { cp.Column("NumeroProcesso"); });
                p.Property(c => c.Complemento, cp => { cp.Column("ComplementoProcesso"); });
                p.Property(c => c.Ano, cp => { cp.Column("AnoProcesso"); });
            });           
            Property(m => m.Data);
            Property(m => m.NumeroAdicional);
            Property(m => m.ComplementoAdicional);
            Property(m => m.AnoAdicional);
            Property(m => m.DataAdicional);
            Property(m => m.Assunto, p => { p.Length(2048); });
            Property(m => m.Observacoes, p => { p.Length(2048); });
            ManyToOne(m => m.SubTipo);
            ManyToOne(m => m.Situacao);
            ManyToOne(m => m.Regime);
            ManyToOne(m => m.Quorum);
            ManyToOne(m => m.Discussao);
            ManyToOne(m => m.Votacao);
            ManyToOne(m => m.FuncionarioResponsavel);
            // PropertyReference joins through the Documento property of the plan entity instead of
            // sharing the primary key. Cascade.All saves and deletes the plan together with the
            // document, and the proxy setting delays loading it until it is first used.
            OneToOne(m => m.PlanoClassificacao, p => { p.PropertyReference(typeof(DocumentoPlanoClassificacaoModel).GetProperty("Documento")); p.Cascade(Cascade.All); p.Lazy(LazyRelation.Proxy); });
            Property(m => m.Publicar);
            Property(m => m.Flag1);
            Property(m => m.Valor);
            Property(m => m.ControlarAcesso);
            Property(m => m.DataPrevisao);

            // Pais, VinculosPai and Vinculos all use the Filho key column. The Where clauses keep
            // only rows with Tipo 0 or Tipo 1 in the first two, while Vinculos applies no filter.
            Bag(m => m.Pais, p => { p.Key(k => k.Column("Filho")); p.Inverse(true); p.Cascade(Cascade.Persist | Cascade.DeleteOrphans); p.Where("Tipo = 0"); p.BatchSize(30); },  mm => { mm.OneToMany(); });
            Bag(m => m.VinculosPai, p => { p.Key(k => k.Column("Filho")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); p.Where("Tipo = 1"); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            // Vinculos has no cascade, so changes made through it are not saved with the document.
            Bag(m => m.Vinculos, p => { p.Key(k => k.Column("Filho")); p.Inverse(true); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            // VinculosFilho uses the Pai key column, which makes it the opposite side of the
            // Filho-based bags above.
            Bag(m => m.VinculosFilho, p => { p.Key(k => k.Column("Pai")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Autores, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Tramitacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.Persist | Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            // Protocolo joins through the protocol's Documento property and is saved and deleted
            // together with the document. No lazy setting is given here.
            OneToOne(m => m.Protocolo, p => { p.PropertyReference(typeof(ProtocoloModel).GetProperty("Documento")); p.Cascade(Cascade.All); });
            Bag(m => m.Classificacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Arquivos, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Geolocalizacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Publicacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            // Altera uses the Pai key column and Alterada uses the Filho key column, so each
            // document sees both sides of the link.
            Bag(m => m.Altera, p => { p.Key(k => k.Column("Pai")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Alterada, p => { p.Key(k => k.Column("Filho")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.CaixasVinculos, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            Bag(m => m.SessaoDocumentos, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); }, mm => { mm.OneToMany(); });
            Bag(m => m.Votacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            Bag(m => m.Destaques, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            Bag(m => m.Composicoes, p => { p.Key(k => k.Column("Norma")); p.Inverse(true); p.Cascade(Cascade.Persist | Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            // This bag has no cascade, so it is read only through the document. Its filter
            // compares Publicar with the string '0'.
            Bag(m => m.ComposicoesNormaEmenta, p => { p.Key(k => k.Column("Norma")); p.Inverse(true); p.Where("Tipo = 12 and Publicar <> '0'"); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Valores, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.Datas, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
            Bag(m => m.ContratosAlteracoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.DeleteOrphans); }, mm => { mm.OneToMany(); });
            Bag(m => m.Referencias, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); }, mm => { mm.OneToMany(); });
            // Cascade.None is set explicitly, so saving or deleting the document never touches
            // these rows.
            Bag(m => m.VinculosTramitacaoEnvio, p => { p.Key(k => k.Column("DocumentoVinculado")); p.Inverse(true); p.Cascade(Cascade.None); }, mm => { mm.OneToMany(); });
            // The response link uses its own key column, RespostaDocumentoVinculado, so a document
            // can be both the sent and the response side.
            Bag(m => m.VinculosTramitacaoResposta, p => { p.Key(k => k.Column("RespostaDocumentoVinculado")); p.Inverse(true); p.Cascade(Cascade.None); }, mm => { mm.OneToMany(); });
            Bag(m => m.Notificacoes, p => { p.Key(k => k.Column("Documento")); p.Inverse(true); p.Cascade(Cascade.All); p.BatchSize(30); }, mm => { mm.OneToMany(); });
        }
    }

}
