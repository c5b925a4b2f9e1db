/*
 * Saving and deleting authors also manages their attached files. Files without an identity are
 * written straight to the session, and files flagged for deletion are detached and deleted before
 * the author goes to the base repository.
 */
using NHibernate;
using Cydebex.Siscam.Dados.Models;
using System.Linq;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class AutorRepositorio<T> : NHibernateRepositorio<T>
        where T : AutorModel
    {
        public AutorRepositorio(ISession session)
            : base(session)
        {
        }

        public override void Salvar(T entidade)
        {
            // Any file with Id zero or below counts as new, so an author with three unsaved files
            // gets three Session.Save calls before the author is written.
            foreach (ArquivoAutorModel arquivo in entidade.Arquivos.Where(w => w.Id <= 0))
            {
                Session.Save(arquivo);
            }

            if (entidade.Id > 0)
            {
                // Deletions run only for an author that already exists, because a new author has
                // no stored files to remove.
                foreach (ArquivoAutorModel arquivo in entidade.Arquivos.Where(w => w.Acao == TipoAcao.Excluir).ToList())
                {
                    entidade.Arquivos.Remove(arquivo);
                    Session.Delete(arquivo);
                }
            }

            base.Salvar(entidade);
        }

        public override void Excluir(T entidade)
        {
            // Only files flagged Excluir are removed here; any other files stay attached.
            foreach (ArquivoAutorModel arquivo in entidade.Arquivos.Where(w => w.Acao == TipoAcao.Excluir).ToList())
            {
                entidade.Arquivos.Remove(arquivo);
                Session.Delete(arquivo);
            }

            base.Excluir(entidade);
        }
    }
}
