/*
 * Records every insert, update and delete of an ISincronizavel entity as a Dados synchronization
 * entry. Each entry holds the serialized entity, its length, the action and the current time, and
 * is saved through the session that raised the event. Setting SincronizadorNaoGerarLog in the
 * configuration turns off all of this logging.
 */
using NHibernate;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    public class SincronizacaoModelListener : IPostInsertEventListener<ISincronizavel>,
            IPostUpdateEventListener<ISincronizavel>,
            IPostDeleteEventListener<ISincronizavel>
    {
        private readonly Configuracao2 _configuracoes;

        public SincronizacaoModelListener(Configuracao2 configuracoes)
        {
            _configuracoes = configuracoes;
        }

        /// <summary>
        /// The three hooks differ only in the TipoAcao they record: Incluir, Alterar or Excluir.
        /// </summary>
        public void OnPostInsert(PostInsertEvent e, ISincronizavel entidade)
        {
            Log(e.Session, TipoAcao.Incluir, entidade);
        }

        public void OnPostDelete(PostDeleteEvent e, ISincronizavel entidade)
        {
            Log(e.Session, TipoAcao.Excluir, entidade);
        }

        public void OnPostUpdate(PostUpdateEvent e, ISincronizavel entidade)
        {
            Log(e.Session, TipoAcao.Alterar, entidade);
        }

        public void Log(ISession session, TipoAcao acao, ISincronizavel entidade)
        {
            if (_configuracoes.SincronizadorNaoGerarLog)
            {
                return;
            }

            var dados = Serializador.Serializar(entidade);

            // Tamanho stores the length of the serialized result next to the data itself.
            var sincronizacao = new SincronizacaoModel()
            {
                Tipo = TipoSincronizacao.Dados,
                Acao = acao,
                Data = System.DateTime.Now,
                Dados = dados,
                Tamanho = dados.Length
            };                        
                        
            session.Save(sincronizacao);
        }
    }
}
