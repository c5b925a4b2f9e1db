/*
 * Saves document files while keeping their keys unique and applying pending block removals. The
 * key check runs only when the key differs from the value the NHibernate session loaded for the
 * entity. An unchanged key therefore never collides with its own row, while an entity the session
 * does not track yields null and is always checked. Blocks marked Excluir are deleted through
 * their own repository and dropped from the collection before the base save.
 */
using System;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class ArquivoDocumentoRepositorio : ArquivoRepositorio<ArquivoDocumentoModel>
    {
        private readonly IRepositorio<ArquivoDocumentoBloqueadoModel> _arquivoDocumentoBloqueadoRepositorio;

        public ArquivoDocumentoRepositorio(ISession session, 
            IRepositorio<ArquivoDocumentoBloqueadoModel> arquivoDocumentoBloqueadoRepositorio) : base(session)
        {
            _arquivoDocumentoBloqueadoRepositorio = arquivoDocumentoBloqueadoRepositorio;
        }

        public override void Salvar(ArquivoDocumentoModel entidade)
        {
            if (entidade.TemChave())
            {
                String chaveAtual = Session.GetSessionImplementation().PersistenceContext?.GetEntry(entidade)?
                        .GetLoadedValue(nameof(ArquivoDocumentoModel.Chave)) as String;
                
                if (chaveAtual != entidade.Chave)
                {
                    if (Consultar().Any(a => a.Chave == entidade.Chave && a.Id != entidade.Id))
                    {
                        throw new ArquivoDocumentoChaveRepetidaException("CHAVE em uso por outro documento!");
                    }
                }
            }
            
            // Deletes from the original collection first and reassigns the filtered list
            // afterwards, so the collection being enumerated is never modified during the loop.
            foreach (ArquivoDocumentoBloqueadoModel bloqueio in entidade.Bloqueios.Where(w => w.Acao == TipoAcao.Excluir))
            {
                _arquivoDocumentoBloqueadoRepositorio.Excluir(bloqueio);
            }

            entidade.Bloqueios = entidade.Bloqueios.Where(w => w.Acao != TipoAcao.Excluir).ToList();
                
            base.Salvar(entidade);
        }
    }
}
