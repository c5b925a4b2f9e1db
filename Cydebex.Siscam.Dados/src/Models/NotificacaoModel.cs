/*
 * Holds one notification sent to a user, optionally tied to a document, with a title, details, a
 * status and an Exibida flag. Sending and viewing moments are each split into a date property and
 * a time property; the viewing pair is nullable, while the sending pair always holds a value.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Notificações")]
    public class NotificacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual UsuarioModel UsuarioDestinatario { get; set; }

        public virtual DateTime DataEnvio { get; set; }

        public virtual DateTime HoraEnvio { get; set; }

        public virtual DateTime? DataVisualizacao { get; set; }
        
        public virtual DateTime? HoraVisualizacao { get; set; }

        public virtual string Titulo { get; set; }

        public virtual string Detalhes { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual StatusNotificacao Status { get; set; }

        public virtual bool Exibida { get; set; }

        public override string ToString()
        {
            // string.Format prints a null Titulo or Documento as empty text, so this never throws
            // for unset data. Documento is shown through its own ToString.
            return string.Format("Notificação: {0} - {1}", Titulo, Documento);
        }
    }
}
