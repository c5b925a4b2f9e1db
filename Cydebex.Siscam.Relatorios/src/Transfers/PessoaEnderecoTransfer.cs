/*
 * Loads people's mailing addresses as flat report rows by projecting address columns through
 * NHibernate QueryOver. Every Listar overload ends in one of two queries, unfiltered or filtered
 * by a criterion. Each returns at least one row, adding a blank one when the query finds nothing.
 * Vazio gives that same single blank row without running a query.
 */
namespace Cydebex.Siscam.Relatorios.Transfers
{
    using System.Collections.Generic;
    using System.Linq;

    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Transform;

    using Dados.Models;

    public class PessoaEnderecoTransfer
    {
        #region PropriedadesPublicas
        public int Tipo { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Complemento { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        public long IdPessoa { get; set; }
        #endregion

        public static IEnumerable<PessoaEnderecoTransfer> Vazio()
        {
            return new List<PessoaEnderecoTransfer>{new PessoaEnderecoTransfer()};   
        }

        #region NHibernate
        public static IEnumerable<PessoaEnderecoTransfer> Listar(ISession session)
        {
            // This null variable is never read. The lambdas use it only so that WithAlias can name
            // the target properties that AliasToBean fills.
            PessoaEnderecoTransfer pessoaEndereco = null;

            var result = session.QueryOver<PessoaEnderecoModel>()
                .SelectList(sl =>
                {
                    return sl.Select(s => s.Tipo).WithAlias(() => pessoaEndereco.Tipo)
                        .Select(s => s.Endereco).WithAlias(() => pessoaEndereco.Endereco)
                        .Select(s => s.Numero).WithAlias(() => pessoaEndereco.Numero)
                        .Select(s => s.Complemento).WithAlias(() => pessoaEndereco.Complemento)
                        .Select(s => s.Bairro).WithAlias(() => pessoaEndereco.Bairro)
                        .Select(s => s.Cidade).WithAlias(() => pessoaEndereco.Cidade)
                        .Select(s => s.Uf).WithAlias(() => pessoaEndereco.Uf)
                        .Select(s => s.Cep).WithAlias(() => pessoaEndereco.Cep)
                        .Select(s => s.Pessoa.Id).WithAlias(() => pessoaEndereco.IdPessoa);
                })
                .TransformUsing(Transformers.AliasToBean<PessoaEnderecoTransfer>())
                .List<PessoaEnderecoTransfer>();


            // List returns a modifiable IList, so the blank placeholder can be added directly.
            // That placeholder has Tipo and IdPessoa zero and null text fields, which is how a
            // caller can tell it apart from real addresses.
            if (!result.Any())
                result.Add(new PessoaEnderecoTransfer());

            return result;
        }
        /// <summary>
        /// Uses the same projection as the unfiltered overload, with the criterion applied to
        /// PessoaEnderecoModel. Property paths in the criterion, such as Pessoa.Id, are resolved
        /// against that entity.
        /// </summary>
        public static IEnumerable<PessoaEnderecoTransfer> Listar(ISession session, ICriterion restrictions)
        {
            PessoaEnderecoTransfer pessoaEndereco = null;

            var result = session.QueryOver<PessoaEnderecoModel>()
                .SelectList(sl =>
                {
                    return sl.Select(s => s.Tipo).WithAlias(() => pessoaEndereco.Tipo)
                        .Select(s => s.Endereco).WithAlias(() => pessoaEndereco.Endereco)
                        .Select(s => s.Numero).WithAlias(() => pessoaEndereco.Numero)
                        .Select(s => s.Complemento).WithAlias(() => pessoaEndereco.Complemento)
                        .Select(s => s.Bairro).WithAlias(() => pessoaEndereco.Bairro)
                        .Select(s => s.Cidade).WithAlias(() => pessoaEndereco.Cidade)
                        .Select(s => s.Uf).WithAlias(() => pessoaEndereco.Uf)
                        .Select(s => s.Cep).WithAlias(() => pessoaEndereco.Cep)
                        .Select(s => s.Pessoa.Id).WithAlias(() => pessoaEndereco.IdPessoa);
                })
                .Where(restrictions)
                .TransformUsing(Transformers.AliasToBean<PessoaEnderecoTransfer>())
                .List<PessoaEnderecoTransfer>();


            if (!result.Any())
                result.Add(new PessoaEnderecoTransfer());

            return result;
        }
        /// <summary>
        /// With more than 1000 ids the filter is dropped and every address in the table is
        /// returned, including people outside the list. With 1000 or fewer ids, they become a
        /// single IN restriction on Pessoa.Id.
        /// </summary>
        public static IEnumerable<PessoaEnderecoTransfer> Listar(ISession session, List<long> ids)
        {
            return ids.Count > 1000 ? Listar(session) : Listar(session, Restrictions.In("Pessoa.Id", ids));
        }
       
        /// <summary>
        /// Returns one person's addresses, or the single blank row when that person has none.
        /// </summary>
        public static IEnumerable<PessoaEnderecoTransfer> Listar(ISession session, long id)
        {
            return Listar(session, Restrictions.Eq("Pessoa.Id", id));
        }
        #endregion
    }
}
