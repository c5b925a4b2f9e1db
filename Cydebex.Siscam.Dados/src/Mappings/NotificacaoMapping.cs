/*
 * Maps notifications to the Notificacao table: who receives one, when it was sent and seen, and an
 * optional linked document; the key and Versao come from a subclass.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NotificacaoMapping : ClassMapping<NotificacaoModel>
    {
        public NotificacaoMapping()
        {
            Table("Notificacao");

            Property(m => m.Titulo, p =>
            {
                p.NotNullable(true);

                p.Length(50);
            });

            Property(m => m.Detalhes, p =>
            {
                p.NotNullable(true);

                p.Length(1024);
            });

            ManyToOne(m => m.UsuarioDestinatario, p =>
            {
                // Named foreign key for the recipient; unlike Documento, a recipient is required.
                p.ForeignKey("FK_Notificacao_Destinatario");

                p.NotNullable(true);
            });

            // Date and time of sending and of viewing are kept in separate columns.
            Property(m => m.DataEnvio, p => { });

            Property(m => m.HoraEnvio, p => { });

            Property(m => m.DataVisualizacao, p => { });

            Property(m => m.HoraVisualizacao, p => { });

            ManyToOne(m => m.Documento, p =>
            {
                p.ForeignKey("FK_Notificacao_Documento");

                // A notification may exist without a document.
                p.NotNullable(false);
            });

            Property(m => m.Exibida, p => { });

            Property(m => m.Status, p => { });
        }
    }
}
