/*
 * Maps a flow as a joined subclass: table Fluxo shares the parent's Id and links sender, receiver,
 * folder, signatures and notifications.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
	public class FluxoMapping : JoinedSubclassMapping<FluxoModel>
	{
		public FluxoMapping()
		{
			Table("Fluxo");
			Key(m => m.Column("Id"));
			Property(m => m.Status);
			ManyToOne(m => m.RemetenteUsuario);
			Property(m => m.HoraEnvio);
			Property(m => m.DataRecebimento);
			Property(m => m.HoraRecebimento);
			ManyToOne(m => m.UsuarioRecebimento);
			Property(m => m.RespostaHora);
			Property(m => m.ApenasResposta);
			// Signatures carry the Fluxo key themselves and are saved and deleted with the flow.
			Bag(m => m.AssinaturasDigitais, 
				p => { p.Key(k => k.Column("Fluxo")); p.Inverse(true); p.Cascade(Cascade.All); },
				mm => mm.OneToMany());
			// Only orphan removal cascades, so new notifications need their own save.
			Bag(m => m.Notificacoes,
				p => { p.Key(k => k.Column("Fluxo")); p.Inverse(true);  p.Cascade(Cascade.DeleteOrphans); },
				mm => mm.OneToMany());
			ManyToOne(m => m.Pasta, 
				p => p.ForeignKey("FK_Fluxo_Pasta"));
		}
	}
}
