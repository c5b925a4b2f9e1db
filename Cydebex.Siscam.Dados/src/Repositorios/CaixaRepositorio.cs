/*
 * Saves an archive box, and for an existing box (Id above zero) first deletes through the session
 * every CaixaDocumentoModel row pointing at this box whose Id is absent from its Vinculos. New
 * boxes go straight to the base save.
 */
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios {
    public class CaixaRepositorio : NHibernateRepositorio<CaixaModel> {
        public CaixaRepositorio(ISession session) : base(session) {
        }

        public override void Salvar(CaixaModel caixa) {
            if (caixa.Id > 0) {
                var vinculos = caixa.Vinculos.Select(s => s.Id).ToList();
                // For example, if Vinculos holds Ids 3 and 5 and stored rows 3, 4 and 5 exist,
                // only row 4 is deleted.
                foreach (var item in Session.Query<CaixaDocumentoModel>().Where(w => w.Caixa == caixa).Where(w => !vinculos.Contains(w.Id)).ToList()) {
                    Session.Delete(item);
                }
                
            }
            base.Salvar(caixa);
        }
    }
}
