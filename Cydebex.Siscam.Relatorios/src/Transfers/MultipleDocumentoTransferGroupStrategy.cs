/*
 * Merges the rows of a criteria query into one record per document, joining its distinct
 * classifications and its authors, ordered by AutorOrdem, into comma-separated lists.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class MultipleDocumentoTransferGroupStrategy : IDocumentoTransferGroupStrategy
    {
        public List<T> List<T>(ICriteria criterios) where T : DocumentoTransfer
        {
            // The first row of each Id group is filled and returned. An author's nickname replaces
            // the name when AutorUsarApelido is set.
            return (from s in (from gb in criterios.List<T>() group gb by gb.Id into gb select gb) let i = s.First() select Preencher(i, string.Join(", ", (from sm in s group sm by sm.Classificacao into sm select sm.First().Classificacao)), string.Join(", ", (from sm in s.OrderBy(ob => ob.AutorOrdem) group sm by sm.AutorId into sm let p = sm.First() select !p.AutorUsarApelido ? p.AutorNome : p.AutorApelido)))).ToList();
        }

        private static T Preencher<T>(T item, string classificacao, string autores) where T : DocumentoTransfer
        {
            item.Classificacao = classificacao;
            item.Autores = autores;
            return item;
        }
    }
}
