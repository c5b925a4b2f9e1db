/*
 * Keeps the earlier versions of a document's file when the setting ArmazenamentoVersionamento is on:
 * before a file row kept in the file store is updated with new content, the stored file is copied to
 * Versao/<n>/<Nome>, n being the version the row still has. The content itself is sent afterwards by
 * ArquivoModelListener, and NHibernate raises the row's Versao, so the copy shows among the versions.
 */
using NHibernate.Event;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Listeners
{
    public class ArquivoDocumentoModelVersionamentoListener : IPreUpdateEventListener<ArquivoDocumentoModel>
    {
        private readonly Configuracao2 _configuracoes;
        private readonly ArquivoModelService _arquivoModelService;

        public ArquivoDocumentoModelVersionamentoListener(Configuracao2 configuracoes, ArquivoModelService arquivoModelService)
        {
            _configuracoes = configuracoes;
            _arquivoModelService = arquivoModelService;
        }

        public bool OnPreUpdate(PreUpdateEvent e, ArquivoDocumentoModel arquivo)
        {
            if (_configuracoes.ArmazenamentoVersionamento && !arquivo.EmBanco && (!string.IsNullOrEmpty(arquivo.Caminho) || arquivo.Stream != null))
            {
                // The flush has already given the entity its next version: the copy is made under
                // the version the row still has.
                var anterior = arquivo.Clonar();
                anterior.Versao = e.OldState != null ? (int) e.OldState[e.Persister.VersionProperty] : arquivo.Versao;
                _arquivoModelService.Versionar(anterior);
            }
            return false;
        }
    }
}
