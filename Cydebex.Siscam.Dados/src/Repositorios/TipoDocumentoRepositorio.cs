/*
 * Saves a document type after pruning three child collections (Atribuicoes, Campos, Autorias) the
 * same way: items marked Excluir are passed to that collection's own injected repository, and the
 * property is replaced with a new list of the items left. Each collection is handled by its own
 * repository, and the base save runs only after all three are pruned.
 */
using System.Linq;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class TipoDocumentoRepositorio : NHibernateRepositorio<TipoDocumentoModel> {
        private readonly IRepositorio<AtribuicaoModel> _atribuicaoRepositorio;
        private readonly IRepositorio<TipoDocumentoCampoModel> _tipoDocumentoCampoRepositorio;
        private readonly IRepositorio<TipoDocumentoAutorModel> _tipoDocumentoAutorRepositorio;

        public TipoDocumentoRepositorio(ISession session, IRepositorio<AtribuicaoModel> atribuicaoRepositorio, IRepositorio<TipoDocumentoCampoModel> tipoDocumentoCampoRepositorio, IRepositorio<TipoDocumentoAutorModel> tipoDocumentoAutorRepositorio) : base(session) {
            _atribuicaoRepositorio = atribuicaoRepositorio;
            _tipoDocumentoCampoRepositorio = tipoDocumentoCampoRepositorio;
            _tipoDocumentoAutorRepositorio = tipoDocumentoAutorRepositorio;
        }

        /// <summary>
        /// For example, two Campos of which one is marked Excluir gives one Excluir call on the
        /// field repository and leaves Campos with one item.
        /// </summary>
        public override void Salvar(TipoDocumentoModel entidade) {
            foreach (var item in entidade.Atribuicoes.Where(w => w.Acao == TipoAcao.Excluir)) {
                _atribuicaoRepositorio.Excluir(item);
            }
            // The list is rebuilt with ToList, so the base save persists exactly the survivors;
            // items with no Excluir mark stay whatever their Acao.
            entidade.Atribuicoes = entidade.Atribuicoes.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            
            foreach (var item in entidade.Campos.Where(w => w.Acao == TipoAcao.Excluir)) {
                _tipoDocumentoCampoRepositorio.Excluir(item);
            }
            entidade.Campos = entidade.Campos.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            foreach (var item in entidade.Autorias.Where(w => w.Acao == TipoAcao.Excluir)) {
                _tipoDocumentoAutorRepositorio.Excluir(item);
            }
            // The last pruning step must finish before the base save below.
            entidade.Autorias = entidade.Autorias.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            base.Salvar(entidade);
        }
    }
}
