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
            base.Salvar(entidade);
            if (entidade.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.ExigeCriacaoRelacao)
            {
                // The reverse link copies Tipo and TipoDocumentoVinculo and swaps the ends, so
                // saving a mutual link A→B also stores B→A.
                var vinculoReciprocoModel = new DocumentoVinculoModel
                {
                    Tipo = entidade.Tipo,
                    TipoDocumentoVinculo = entidade.TipoDocumentoVinculo,
                    Pai = entidade.Filho,
                    Filho = entidade.Pai
                };
                base.Salvar(vinculoReciprocoModel);
            }
        }
        public override void Excluir(DocumentoVinculoModel entidade)
        {
            // Looks for the link running the other way with the same link type; SingleOrDefault
            // throws if more than one such row exists.
            var documentoVinculoReciproco = Consultar().SingleOrDefault(w => w.Pai == entidade.Filho && w.Filho == entidade.Pai && w.TipoDocumentoVinculo == entidade.TipoDocumentoVinculo);
            entidade.Pai.RemoverVinculo(entidade);
            if (documentoVinculoReciproco != null)
                entidade.Pai.RemoverVinculo(documentoVinculoReciproco);
            entidade.Filho.RemoverVinculo(entidade);
            if (documentoVinculoReciproco != null)
                entidade.Filho.RemoverVinculo(documentoVinculoReciproco);
            base.Excluir(entidade);
            if (documentoVinculoReciproco != null)
                base.Excluir(documentoVinculoReciproco);
        }
    }
}
