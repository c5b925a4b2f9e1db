/*
 * Turns the rows of a criteria query into one record per document author, each carrying all of
 * that document's distinct classifications as one comma-separated string.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class SingleDocumentoTransferGroupStrategy : IDocumentoTransferGroupStrategy
    {
        public List<T> List<T>(ICriteria criterios) where T : DocumentoTransfer
        {
            // Rows are grouped by Id, then each document's rows are sorted by AutorOrdem and
            // grouped by AutorId, so the authors come out in that order. Example: rows (A, author
            // 1), (B, author 1) and (A, author 2) for one document give two records, both with
            // classification "A, B".
            return
                (
                    from s in
                        (
                            from gb in criterios.List<T>()
                            group gb by gb.Id into gb 
                            select gb
                        ) 
                    let classificacao = string.Join(", ", 
                                                        (
                                                            from sm in s 
                                                            group sm by sm.Classificacao
                                                                into sm
                                                                select sm.First().Classificacao)
                        ) 
                    from sa in 
                        (
                            from gb in s.OrderBy(ob => ob.AutorOrdem) 
                            group gb by gb.AutorId
                            into gb 
                            select gb
                        )
                    let i = sa.First()
                    select Preencher(i, classificacao, i.AutorUsarApelido ? i.AutorApelido : i.AutorNome)
                ).ToList();
            }

        /// <summary>
        /// Writes into the row object itself and returns it, so the query's own rows are changed
        /// rather than copied.
        /// </summary>
        private static T Preencher<T>(T item, string classificacao, string autores) where T : DocumentoTransfer
        {
            item.Classificacao = classificacao;
            item.Autores = autores;
            return item;
        }
    }
}
