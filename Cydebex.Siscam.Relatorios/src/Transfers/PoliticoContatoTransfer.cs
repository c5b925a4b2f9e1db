/*
 * Builds report rows of politicians' contact details, one per politician per linked legislative
 * term, optionally only for terms whose Id is in a given list. Name, party, email, birth date and
 * the joined addresses and phones repeat in every row of the same politician, while the term
 * description and dates vary. Addresses and phones are joined into markup strings with bold labels
 * and break tags for the report to render.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class PoliticoContatoTransfer
    {
        public string Legislatura { get; set; }
        public DateTime DataEleicao { get; set; }
        public DateTime DataPosse { get; set; }
        public DateTime DataEncerramento { get; set; }
        public string Nome { get; set; }
        public string SiglaPartido { get; set; }
        public string EnderecoCompleto { get; set; }
        public string Telefones { get; set; }
        public string Email { get; set; }
        public DateTime DataNascimento { get; set; }
        /// <summary>
        /// Returns true only for dates after the smallest SQL Server datetime, so false for the
        /// DateTime.MinValue that Listar sets when no birth date is recorded.
        /// </summary>
        public bool TemDataNascimento { get { return DataNascimento > SqlDateTime.MinValue.Value; } }

        public static IEnumerable<PoliticoContatoTransfer> Listar(IList<PoliticoModel> politicos)
        {
            var lista = new List<PoliticoContatoTransfer>();

            // A politician with no linked terms adds no rows; the address and phone strings are
            // rebuilt for every term.
            politicos.ForEach(p => lista.AddRange(p.Legislaturas.Select(legislaturaAutor => new PoliticoContatoTransfer
            {
                Legislatura         = legislaturaAutor.Legislatura.Descricao(),
                DataEleicao         = Convert.ToDateTime(legislaturaAutor.Legislatura.DataEleicao),
                DataPosse           = Convert.ToDateTime(legislaturaAutor.Legislatura.DataPosse),
                DataEncerramento    = Convert.ToDateTime(legislaturaAutor.Legislatura.DataEncerramento),
                Nome                = p.Nome,
                EnderecoCompleto    = ConcatenaEnderecos(p),
                SiglaPartido        = p.PartidoSigla,
                Telefones           = ConcatenaTelefones(p),
                Email               = p.Dados.Email ?? String.Empty,
                DataNascimento      = p.Dados.Nascimento ?? DateTime.MinValue
            })));

            return lista;
        }

        public static IEnumerable<PoliticoContatoTransfer> Listar(IList<PoliticoModel> politicos, IList<long> idsLegisturas)
        {
            var lista = new List<PoliticoContatoTransfer>();

            politicos.ForEach(p => p.Legislaturas.ForEach(legislaturaAutor =>
            {
                // Terms whose Id is not listed are skipped, so an empty id list gives an empty
                // result.
                if (!idsLegisturas.Contains(legislaturaAutor.Legislatura.Id))
                    return;

                lista.Add(new PoliticoContatoTransfer
                {
                    Legislatura         = legislaturaAutor.Legislatura.Descricao(),
                    DataEleicao         = Convert.ToDateTime(legislaturaAutor.Legislatura.DataEleicao),
                    DataPosse           = Convert.ToDateTime(legislaturaAutor.Legislatura.DataPosse),
                    DataEncerramento    = Convert.ToDateTime(legislaturaAutor.Legislatura.DataEncerramento),
                    Nome                = p.Nome,
                    EnderecoCompleto    = ConcatenaEnderecos(p),
                    SiglaPartido        = p.PartidoSigla,
                    Telefones           = ConcatenaTelefones(p),
                    Email               = p.Dados.Email ?? String.Empty,
                    DataNascimento      = p.Dados.Nascimento ?? DateTime.MinValue
                });
            }));

            return lista;
        }

        /// <summary>
        /// Only entries with a non-empty Endereco are written; Bairro and Cidade follow with single
        /// spaces even when empty. For example, Tipo "Residencial", Endereco "Rua A, 10", Bairro
        /// "Centro" and Cidade "Sede" give "&lt;strong&gt;Residencial: &lt;/strong&gt;Rua A, 10
        /// Centro Sede&lt;/br&gt;".
        /// </summary>
        protected static string ConcatenaEnderecos(PoliticoModel politico)
        {
            var enderecoCompleto = "";

            politico.Enderecos.ForEach(i => {
                if (!string.IsNullOrEmpty(i.Endereco)) enderecoCompleto += $"<strong>{i.Tipo}: </strong>{i.Endereco} {i.Bairro} {i.Cidade}</br>";
            });

            return enderecoCompleto;
        }

        /// <summary>
        /// Follows the same pattern as the addresses but is labelled with the phone type's
        /// Descricao; a politician with no numbers gets an empty string.
        /// </summary>
        protected static string ConcatenaTelefones(PoliticoModel politico)
        {
            var telefones = "";

            politico.Telefones.ForEach(i => {
                if(!string.IsNullOrEmpty(i.Numero)) telefones += $"<strong>{i.Tipo.Descricao}: </strong>{i.Numero}</br>";
            });

            return telefones;
        }
    }
}
