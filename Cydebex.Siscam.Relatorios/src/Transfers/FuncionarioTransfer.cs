/*
 * Maps staff models that are already loaded into report rows. Listar copies the basic fields for
 * every model and builds the address and phone text through the two Concatenar helpers. It fills
 * the personal fields only when the model carries a Dados record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using NHibernate.Util;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    /// <summary>
    /// Serializable plus a data contract named Funcionario, with Order fixing the member sequence;
    /// the computed Tem properties have no DataMember, so the data contract serializer leaves them
    /// out.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Funcionario")]
    public class FuncionarioTransfer
    {
        [DataMember(Order = 0)]
        public Int64 Id { get; set; }
        [DataMember(Order = 1)]
        public string Nome { get; set; }
        [DataMember(Order = 2)]
        public string OrgaoInterno { get; set; }
        [DataMember(Order = 3)]
        public string Observacao { get; set; }

        [DataMember(Order = 4)]
        public string Rg { get; set; }
        [DataMember(Order = 5)]
        public string OrgaoEmissor { get; set; }
        [DataMember(Order = 6)]
        public string Cpf { get; set; }
        [DataMember(Order = 7)]
        public string PisPasep { get; set; }
        [DataMember(Order = 8)]
        public string TituloInscricao { get; set; }
        [DataMember(Order = 9)]
        public string Zona { get; set; }
        [DataMember(Order = 10)]
        public string Secao { get; set; }
        [DataMember(Order = 11)]
        public string Sexo { get; set; }
        [DataMember(Order = 12)]
        public string EstadoCivil { get; set; }
        [DataMember(Order = 13)]
        public string ExpedicaoDiploma { get; set; }
        [DataMember(Order = 14)]
        public string Escolaridade { get; set; }
        [DataMember(Order = 15)]
        public string Formacao { get; set; }
        [DataMember(Order = 16)]
        public string Profissao { get; set; }
        [DataMember(Order = 17)]
        public string LocalTrabalho { get; set; }
        [DataMember(Order = 18)]
        public string Cargo { get; set; }
        [DataMember(Order = 19)]
        public string Site { get; set; }
        [DataMember(Order = 20)]
        public string Endereco { get; set; }
        [DataMember(Order = 21)]
        public string Telefones { get; set; }
        [DataMember(Order = 22)]
        public string Email { get; set; }

        [DataMember(Order = 23)]
        public DateTime DataNascimento { get; set; }
        public bool TemDataNascimento { get { return DataNascimento > SqlDateTime.MinValue.Value; } }

        [DataMember(Order = 24)]
        public string LocalNascimento { get; set; }

        [DataMember(Order = 25)]
        public DateTime Falecimento { get; set; }

        public bool TemFalecimento { get { return Falecimento > SqlDateTime.MinValue.Value; } }
        /// <summary>
        /// Builds one row per model in input order; an empty input gives an empty list, since no
        /// blank row is added here.
        /// </summary>
        public static IEnumerable<FuncionarioTransfer> Listar(IList<FuncionarioModel> funcionarios)
        {
            var transfers = new List<FuncionarioTransfer>();

            foreach (var funcionario in funcionarios)
            {
                // Address and phone text is built for every row, whether or not Dados exists.
                var transfer = new FuncionarioTransfer
                {
                    Id = funcionario.Id,
                    Nome = funcionario.Nome,
                    OrgaoInterno = funcionario.OrgaoInterno.Descricao,
                    Observacao = funcionario.Observacoes,
                    Endereco = ConcatenarEnderecos(funcionario),
                    Telefones = ConcatenarTelefones(funcionario)
                };

                // Without Dados the personal text fields stay null and both dates stay at
                // DateTime.MinValue, the same value a missing date gets inside this block.
                if (funcionario.Dados != null)
                {
                    transfer.Rg = funcionario.Dados.Rg;
                    transfer.PisPasep = funcionario.Dados.PisPasep;
                    transfer.TituloInscricao = funcionario.Dados.TituloEleitorInscricao;
                    transfer.Zona = funcionario.Dados.TituloEleitorZona;
                    transfer.Secao = funcionario.Dados.TituloEleitorSecao;
                    // Sexo and ExpedicaoDiploma are stored as the text form of their values
                    // through ToString.
                    transfer.Sexo = funcionario.Dados.Pessoa.Sexo.ToString();
                    // A missing marital status or schooling level becomes an empty string rather
                    // than null.
                    transfer.EstadoCivil = (funcionario.Dados.EstadoCivil != null) ? funcionario.Dados.EstadoCivil.Descricao : string.Empty;
                    transfer.ExpedicaoDiploma = funcionario.Dados.ExpedicaoDiploma.ToString();
                    transfer.Email = funcionario.Dados.Email;
                    // Null dates become DateTime.MinValue because the row's date properties are
                    // not nullable.
                    transfer.DataNascimento = funcionario.Dados.Nascimento ?? DateTime.MinValue;
                    transfer.LocalNascimento = funcionario.Dados.LocalNascimento;
                    transfer.Falecimento = funcionario.Dados.Falecimento ?? DateTime.MinValue;

                    transfer.Escolaridade = (funcionario.Dados.Escolaridade != null) ? funcionario.Dados.Escolaridade.Descricao : string.Empty;
                    transfer.Formacao = funcionario.Dados.Formacao;
                    transfer.Profissao = funcionario.Dados.Profissao;
                    transfer.LocalTrabalho = funcionario.Dados.LocalTrabalho;
                    transfer.Cargo = funcionario.Dados.Cargo;

                    transfer.Email = funcionario.Dados.Email;
                    transfer.Site = funcionario.Dados.Site;
                }

                transfers.Add(transfer);
            }
            return transfers;
        }

        /// <summary>
        /// Builds an HTML fragment with one entry per address whose Endereco is non-empty. An entry
        /// with an empty street is skipped even if its district or city is set, and a staff member
        /// with no usable address gets an empty string.
        /// </summary>
        protected static String ConcatenarEnderecos(FuncionarioModel funcionario)
        {
            string endereco = String.Empty;
            funcionario.Enderecos.ForEach(i =>
            {
                if (!String.IsNullOrEmpty(i.Endereco))
                {
                    // Example: Tipo Casa, Endereco "Rua 1, 10", Bairro Centro and Cidade Sede give
                    // "<strong>Casa: </strong>Rua 1, 10 Centro Sede</br>"; Tipo is written through
                    // its string form.
                    endereco += "<strong>" + i.Tipo + ": " + "</strong>" + i.Endereco + " " + i.Bairro + " " + i.Cidade + "</br>";
                }
            });

            return endereco;
        }

        /// <summary>
        /// Follows the same pattern as the addresses: one bold type label and number per phone with
        /// a non-empty Numero, using the type's Descricao as the label, and an empty string when no
        /// phone qualifies.
        /// </summary>
        protected static String ConcatenarTelefones(FuncionarioModel funcionario)
        {
            string telefone = string.Empty;
            funcionario.Telefones.ForEach(i =>
            {
                if (!string.IsNullOrEmpty(i.Numero))
                {
                    // Example: a phone of type Celular numbered 1234 appends "<strong>Celular:
                    // </strong>1234</br>".
                    telefone = telefone + "<strong>" + i.Tipo.Descricao + ": " + "</strong>" + i.Numero + "</br>";
                }
            });

            return telefone;
        }

    }
}
