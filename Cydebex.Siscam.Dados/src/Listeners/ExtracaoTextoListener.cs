/*
 * Queues a text-extraction synchronisation record after every insert and update of an
 * IArquivoConteudo, whatever changed, holding the serialised Id and the Tamanho of the content.
 */
using NHibernate;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    /// <summary>
    /// Lidar com o processo de extração/indexação de texto dos documentos e arquivos
    /// </summary>
    public class ExtracaoTextoListener : 
        IPostInsertEventListener<IArquivoConteudo>, 
        IPostUpdateEventListener<IArquivoConteudo>
    {
        public void OnPostInsert(PostInsertEvent e, IArquivoConteudo arquivo)
        {
            OnPostSave(e.Session, arquivo);
        }

        private static void OnPostSave(ISession session, IArquivoConteudo arquivo)
        {
            // The record carries only the Id and the size, and its action is Nenhuma for both
            // inserts and updates.
            var bytes = Serializador.Serializar(arquivo.Id);

            var sincronizacao = new SincronizacaoModel(TipoSincronizacao.Textos, TipoAcao.Nenhuma, bytes, arquivo.Tamanho);
            var sessaoFilha = session.GetSession(EntityMode.Poco);
            sessaoFilha.Save(sincronizacao);
            sessaoFilha.Flush();
        }

        public void OnPostUpdate(PostUpdateEvent e, IArquivoConteudo arquivo)
        {
            OnPostSave(e.Session, arquivo);
        }
    }
}
