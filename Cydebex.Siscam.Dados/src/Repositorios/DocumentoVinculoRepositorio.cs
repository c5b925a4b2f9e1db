/*
 * Persists links between two documents and keeps mutual links symmetrical. Salvar stores the given
 * link and, when its link type is mutual, also stores a second link with parent and child swapped.
 * Excluir finds that swapped counterpart, when there is one, detaches both links from both
 * documents and deletes both. All persistence goes through the NHibernate base repository on the
 * shared session.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class DocumentoVinculoRepositorio : NHibernateRepositorio<DocumentoVinculoModel>
    {

        public DocumentoVinculoRepositorio(NHibernate.ISession session) : base(session)
        {
        }
        public override void Salvar(DocumentoVinculoModel entidade)
        {
            var documentoVinculoModel = entidade;
            base.Salvar(documentoVinculoModel);
            if (entidade.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.ExigeCriacaoRelacao)
            {
                // The reverse link copies Tipo and TipoDocumentoVinculo and swaps the ends, so
                // saving a mutual link A→B also stores B→A.
                var vinculoRecopriocoModel = new DocumentoVinculoModel
                {
                    Tipo = documentoVinculoModel.Tipo,
                    TipoDocumentoVinculo = documentoVinculoModel.TipoDocumentoVinculo,
                    Pai = documentoVinculoModel.Filho,
                    Filho = documentoVinculoModel.Pai
                };
                base.Salvar(vinculoRecopriocoModel);
            }
        }
        public override void Excluir(DocumentoVinculoModel entidade)
        {
            var entidadeDocVincModel = entidade;
            // Looks for the link running the other way with the same link type; SingleOrDefault
            // throws if more than one such row exists.
            var documentoVinculoRecoprioco = Consultar().SingleOrDefault(w => w.Pai == entidadeDocVincModel.Filho && w.Filho == entidadeDocVincModel.Pai && w.TipoDocumentoVinculo == entidadeDocVincModel.TipoDocumentoVinculo);
            entidade.Pai.RemoverVinculo(entidadeDocVincModel);
            if (documentoVinculoRecoprioco != null)
                entidade.Pai.RemoverVinculo(documentoVinculoRecoprioco);
            entidade.Filho.RemoverVinculo(entidadeDocVincModel);
            if (documentoVinculoRecoprioco != null)
                entidade.Filho.RemoverVinculo(documentoVinculoRecoprioco);
            base.Excluir(entidadeDocVincModel);
            if (documentoVinculoRecoprioco != null)
                base.Excluir(documentoVinculoRecoprioco);
        }
    }
}
