/*
 * Writes an audit record with the user, IP address, host name, system version and module after
 * each insert, update or delete of any entity that implements IAuditoria. Inserts and deletes save
 * the header at once. Updates build the header unsaved, add one detail per changed property to its
 * Dados collection, and save it only when at least one change was found. Deleting an ArquivoModel
 * kept in a folder also saves detail rows that describe the removed file. Every hook marks the
 * session's collection entries as processed around these nested saves.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Net;
using NHibernate;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    /// <summary>
    /// Listeners de eventos para a entidade de Auditoria.
    /// </summary>
    public class AuditoriaModelListener :
        IPostInsertEventListener<IAuditoria>,
        IPostUpdateEventListener<IAuditoria>,
        IPostDeleteEventListener<IAuditoria>
    {
        /// <summary>
        /// Provides the current user, the client IP and the system version for each audit header.
        /// </summary>
        private readonly IDomainContextAccessor _contextAccessor;

        /// <summary>
        /// Cria uma nova instância do AuditorioModelListener
        /// </summary>
        /// <param name="contextAccessor">Gerenciador de contexto da aplicação</param>
        public AuditoriaModelListener(IDomainContextAccessor contextAccessor)
        {
            _contextAccessor = contextAccessor;
        }

        public void OnPostInsert(PostInsertEvent e, IAuditoria entidade)
        {
            foreach (NHibernate.Engine.CollectionEntry entry in e.Session.PersistenceContext.CollectionEntries.Values)
                entry.IsProcessed = true;

            Auditoria(e.Session, entidade, TipoAcao.Incluir);
        }

        public void OnPostUpdate(PostUpdateEvent e, IAuditoria entidade)
        {
            // The header is built but not saved yet, because an update with no audited change must
            // leave no record.
            var audit = Auditoria(e.Session, entidade, TipoAcao.Alterar, false);
            var type = e.Entity.GetType();

            for (int i = 0; i < e.Persister.PropertyNames.Length; i++)
            {
                try
                {
                    var property = e.Persister.PropertyNames[i];
                    // Properties marked IsNotAudit are skipped; a mapped name with no matching
                    // public property is still compared. If any other step throws, the empty catch
                    // drops only that property.
                    var info = type.GetProperty(property);
                    if (info != null && Attribute.IsDefined(info, typeof(IsNotAudit))) continue;

                    // Concatenating with an empty string turns null into "", so a change from null
                    // to "" is not recorded. Values are compared by their ToString text. When the
                    // old state was not loaded, the old value is taken as empty.
                    var oldValue = (e.OldState != null ? e.OldState[i] : null) + string.Empty;
                    var newValue = e.State[i] + string.Empty;

                    if (oldValue == newValue) continue;

                    var auditDado = new AuditoriaDadosModel
                    {
                        Propriedade = property,
                        ValorAnterior = oldValue,
                        ValorAtual = newValue,
                        Auditoria = audit
                    };

                    audit.Dados.Add(auditDado);
                }
                catch { }
            }

            foreach (NHibernate.Engine.CollectionEntry entry in e.Session.PersistenceContext.CollectionEntries.Values)
                entry.IsProcessed = true;

            // The header is saved only when at least one property differed. Unlike the delete
            // path, which saves each detail directly, the details here were only added to
            // audit.Dados.
            if (audit.Dados.Any())
                e.Session.Save(audit);
        }

        public void OnPostDelete(PostDeleteEvent e, IAuditoria entidade)
        {
            foreach (NHibernate.Engine.CollectionEntry entry in e.Session.PersistenceContext.CollectionEntries.Values)
                entry.IsProcessed = true;

            AuditoriaModel audit = Auditoria(e.Session, entidade, TipoAcao.Excluir);
            // Only files kept in folders get details, because for those files Nome holds the
            // folder and file name that are split below.
            ArquivoModel arquivo = e.Entity as ArquivoModel;
            if (arquivo != null)
            {
                if (!arquivo.EmBanco)
                {
                    AddAuditoriaDados("Diretório", e.Session, Path.GetDirectoryName(arquivo.Nome), audit);
                    AddAuditoriaDados("Arquivo", e.Session, Path.GetFileName(arquivo.Nome), audit);
                    // The file date is stored as day/month/year text. Like the other two details,
                    // it goes in ValorAnterior because it describes the removed state.
                    AddAuditoriaDados("Data", e.Session, arquivo.Data.ToString("dd/MM/yyyy"), audit);
                }
            }
        }

        /// <summary>
        /// Adiciona um detalhe da auditoria
        /// </summary>
        /// <param name="propriedade">Nome da propriedade que foi aterada</param>
        /// <param name="session">Sessão HQL</param>
        /// <param name="valor">Valor da propriedade</param>
        /// <param name="auditoria">Objeto de auditoria pai</param>
        private static void AddAuditoriaDados(string propriedade, ISession session, string valor, AuditoriaModel auditoria)
        {
            // Details written through this method carry only the old value; ValorAtual stays
            // unset.
            session.Save(new AuditoriaDadosModel() { Propriedade = propriedade, ValorAnterior = valor, Auditoria = auditoria });
        }

        /// <summary>
        /// Gera uma nova entidade de auditoria
        /// </summary>
        /// <param name="session">Manipulador de sessões</param>
        /// <param name="entidade">Entidade que será auditada</param>
        /// <param name="acao">Acao que foi efetuada na entidade</param>
        /// <param name="salvar">Indica se a entidade da auditoria deve ser salva</param>
        /// <returns>A entidade de auditoria que foi criada</returns>
        private AuditoriaModel Auditoria(ISession session, IAuditoria entidade, TipoAcao acao, bool salvar = true)
        {
            // Date and time both come from a single DateTime.Now, so the two fields describe the
            // same moment.
            DateTime agora = DateTime.Now;
            UsuarioModel usuario = _contextAccessor.GetUsuario();
            string ip = _contextAccessor.GetIp();

            AuditoriaModel auditoria = new AuditoriaModel
            {
                Descricao = entidade.ToString(),
                Acao = acao,
                Data = agora.Date,
                Hora = SqlDateTime.MinValue.Value + agora.TimeOfDay,
                Computador = string.Format("{0} - {1}", Dns.GetHostName(), ip),
                VersaoSistema = _contextAccessor.GetVersion().ToString(),
                Modulo = ObterDescricao(entidade.GetType()),
                // Before anyone is logged in (a password changed at login) the user changes himself.
                Usuario = usuario ?? (entidade as UsuarioModel)
            };
            
            if (salvar)
                session.Save(auditoria);

            return auditoria;
        }
        
        /// <summary>
        /// Retorna a descrição de um tipo que usou o atributo <see cref="DescriptionAttribute"/>
        /// </summary> 
        private static string ObterDescricao(Type type)
        {
            // Only attributes declared directly on the runtime type are read. With no
            // DescriptionAttribute, the full type name is used instead.
            var attrs = type.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
            if (attrs == null)
                return type.ToString();

            return attrs.Length <= 0 ? type.ToString() : attrs[0].Description;
        }
    }
}
