/*
 * Fills in file details before an Arquivo row is written, decides whether its contents are kept in
 * the database or in a folder, and after the write sends or deletes the folder copy and queues a
 * synchronisation record. The pre-insert and pre-update hooks read the file at Caminho and copy
 * its date, lower-cased extension and size into both the NHibernate state array and the entity.
 * The post hooks then hand the entity to ArquivoModelService. Caminho is cleared after each send,
 * so a later update only reads and sends again when a new path or a Stream has been set. Files
 * kept in the database never reach the sending or the synchronisation log.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Dados.Listeners
{
    /// <summary>
    /// Listener para os eventos do objeto Arquivo.
    /// Subistitui a funcionalidade dos antigos triggers.
    /// </summary>
    public class ArquivoModelListener :
        IPreInsertEventListener<ArquivoModel>,
        IPostInsertEventListener<ArquivoModel>,
        IPreUpdateEventListener<ArquivoModel>,
        IPostUpdateEventListener<ArquivoModel>,
        IPostDeleteEventListener<ArquivoModel>
    {
        /// <summary>
        /// Supplies the default storage choice, ArmazenamentoBancoDados, and the switch that stops
        /// synchronisation records from being written.
        /// </summary>
        private readonly Configuracao2 _configuracoes;
        /// <summary>
        /// Generates unique stored names, and sends or deletes the copies kept in folders.
        /// </summary>
        private readonly ArquivoModelService _arquivoModelService;

        /// <summary>
        /// Cria um novo listeners de ArquivoModel
        /// </summary>
        /// <param name="configuracoes">Configurações do Sistema</param>
        /// <param name="arquivoModelService">Serviço de arquivos</param>
        public ArquivoModelListener(Configuracao2 configuracoes, ArquivoModelService arquivoModelService)
        {
            _configuracoes = configuracoes;
            _arquivoModelService = arquivoModelService;
        }

        /// <summary>
        /// Returns false so the insert goes on. The persister state and the entity are set together
        /// because NHibernate writes the state array, while the entity keeps the same values in
        /// memory.
        /// </summary>
        public bool OnPreInsert(PreInsertEvent e, ArquivoModel arquivo)
        {
            /*
             * Substitui a procedure "Atualiza_Dados_Arquivo" do SqlServer
             * Vamos inbutir as informaçoes adicionais do arquivo na sua propria entidade.
             * Isso é necessário para obter os campos Data e Tamanho em todas as réplicas
             * (Nunca mais testar essa informação).
             * */
            if (File.Exists(arquivo.Caminho))
            {
                FileInfo info = new FileInfo(arquivo.Caminho);
                DateTime data = info.LastWriteTime;
                string extensao = info.Extension.ToLower();
                long tamanho = info.Length;
                e.Persister.Set(e.State, "Data", data);
                arquivo.Data = data;
                e.Persister.Set(e.State, "Extensao", extensao);
                arquivo.Extensao = extensao;
                e.Persister.Set(e.State, "Tamanho", tamanho);
                arquivo.Tamanho = tamanho;
            }
            
            // An EmBanco already set to true by the caller is kept; only false is replaced by the
            // configured default.
            if (!arquivo.EmBanco)
            {
                e.Persister.Set(e.State, "EmBanco", _configuracoes.ArmazenamentoBancoDados);
                arquivo.EmBanco = _configuracoes.ArmazenamentoBancoDados;
            }

            if (arquivo.EmBanco)
            {
                // The contents are read once here and attached as a child data row that points
                // back to the file.
                arquivo.Dados = new ArquivoDadosModel { Arquivo = arquivo, Dados = arquivo.GetBytes() };
            }
            else
            {
                // Files are grouped into folders of 2000 by the row count plus one. With 4500 rows
                // the new file is number 4501, and 4501 / 2000 is 2, so the folder name is ToMd5
                // of "2"; numbers 4000 to 5999 share that folder.
                var totalRegistros = (long)Convert.ChangeType(e.Session.GetSession(EntityMode.Poco).CreateSQLQuery("select count(*) from arquivo").UniqueResult(), typeof(long)) + 1;
                var nomePasta = (totalRegistros / 2000).ToString().ToMd5();
                var nomeArquivo = _arquivoModelService.ObterArquivoNomeUnico(nomePasta);
                var nome = Path.Combine(nomePasta, nomeArquivo);

                // Nome becomes the relative path folder\name, which Enviar, the delete hook and
                // the synchronisation log all use.
                arquivo.Nome = nome;
                e.Persister.Set(e.State, "Nome", nome);
            }

            return false;
        }

        public void OnPostInsert(PostInsertEvent e, ArquivoModel arquivo)
        {
            if (arquivo.EmBanco)
                return;

            // Enviar runs only after the row exists. Clearing Caminho afterwards stops the next
            // update from rereading and resending the same file.
            _arquivoModelService.Enviar(arquivo);
            arquivo.Caminho = null;
            Log(e.Session, TipoAcao.Incluir, arquivo);
        }

        /// <summary>
        /// Only a non-empty Caminho triggers a new read, so updates made after a send leave Data,
        /// Extensao and Tamanho as they were stored.
        /// </summary>
        public bool OnPreUpdate(PreUpdateEvent e, ArquivoModel arquivo)
        {
            /*
             * Substitui a procedure "Atualiza_Dados_Arquivo" do SqlServer
             * Vamos inbutir as informaçoes adicionais do arquivo na sua propria entidade.
             * Isso é necessário para obter os campos Data e Tamanho em todas as réplicas
             * (Nunca mais testar essa informação).
             * */
            if (!string.IsNullOrEmpty(arquivo.Caminho))
            {
                FileInfo info = new FileInfo(arquivo.Caminho);
                DateTime data = info.LastWriteTime;
                string extensao = info.Extension.ToLower();
                long tamanho = info.Length;
                e.Persister.Set(e.State, "Data", data);
                arquivo.Data = data;
                e.Persister.Set(e.State, "Extensao", extensao);
                arquivo.Extensao = extensao;
                e.Persister.Set(e.State, "Tamanho", tamanho);
                arquivo.Tamanho = tamanho;
            }
            
            if (arquivo.EmBanco)
            {
                // Dados must already be attached, as the insert hook does for files kept in the
                // database; the contents are reread on every update.
                arquivo.Dados.Dados = arquivo.GetBytes();
            }

            // Nota: não pode retornar true. Se a operação for abortada, o arquivo não será atualizado na pasta.
            return false;
        }

        public void OnPostUpdate(PostUpdateEvent e, ArquivoModel arquivo)
        {
            // There is nothing to send when the contents live in the database, or when neither a
            // new path nor a stream was supplied.
            if(arquivo.EmBanco || (string.IsNullOrEmpty(arquivo.Caminho) && arquivo.Stream == null))
                return;
            
            _arquivoModelService.Enviar(arquivo);
            arquivo.Caminho = null;
            Log(e.Session, TipoAcao.Alterar, arquivo);
        }

        public void OnPostDelete(PostDeleteEvent e, ArquivoModel arquivo)
        {
            if (arquivo.EmBanco)
                return;
            
            // Removes the folder copy by Nome; the database row is already deleted at this point.
            _arquivoModelService.Excluir(arquivo);
            Log(e.Session, TipoAcao.Excluir, arquivo);
        }
         
        /// <summary>
        /// Adiciona a entidade que foi manipulada a lista de sincronização
        /// </summary>
        /// <param name="session">Sessão HQL</param>
        /// <param name="acao">Ação que foi executada</param>
        /// <param name="arquivo">Entidade que foi salva no banco de dados</param>
        private void Log(ISession session, TipoAcao acao, ArquivoModel arquivo)
        {
            // Se a configuração estiver para não fazer Log, retornar
            if (_configuracoes.SincronizadorNaoGerarLog) return;
            // Serializar o nome do arquivo para depois processar o envio
            var arquivoSerializado = Serializador.Serializar(arquivo.Nome);
            // Salvar os dados de sincronização
            session.Save(new SincronizacaoModel(TipoSincronizacao.Arquivos, acao, arquivoSerializado, arquivo.Tamanho));
        }
    }
}
