/*
 * Produces mailing rows for correspondents, either by projecting columns from an NHibernate
 * criteria query or by copying fields from already loaded author entities. Authors that are
 * correspondents, council members or presidents get an address. Other authors get only a name and
 * a default form of address. Every path can end by upper-casing all string properties through
 * reflection, which also turns null strings into empty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class CorrespondenteTransfer
    {
        public long Id { get; set; }
        public bool Entidade { get; set; }
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public string Tratamento { get; set; }
        public string Observacoes { get; set; }
        public string CpfCnpj { get; set; }
        public string RgIe { get; set; }
        public string Email { get; set; }
        public string Site { get; set; }
        public string TipoCorrespondente { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Complemento { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        public string Adicionais1 { get; set; }
        public string Adicionais2 { get; set; }
        public bool Saltar { get; set; }

        /// <summary>
        /// Upper-casing happens in place on the returned objects, so the list returned is the same
        /// one that was changed.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(ICriteria criterios, bool maiusculo)
        {
            var lista = Listar(criterios);
            if (maiusculo)
                foreach (var item in lista)
                    item.TornarMaiusculo();
            return lista;
        }

        /// <summary>
        /// Lets the caller choose the columns: the given projection may use the tc, c and t aliases
        /// made here, and its aliases must match property names for AliasToBean to fill them.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(ICriteria criteriosBase, ProjectionList proj)
        {
            var criterios = (ICriteria)criteriosBase.Clone();
            criterios.CreateAlias("TipoCorrespondente", "tc", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterios.CreateAlias("Cargo", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterios.CreateAlias("Tratamento", "t", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // The caller's ProjectionList is used as is; nothing is added to it.
            criterios.SetProjection(proj);
            var ret = criterios.SetResultTransformer(Transformers.AliasToBean<CorrespondenteTransfer>()).List<CorrespondenteTransfer>();
            if (!ret.Any()) ret.Add(new CorrespondenteTransfer());
            return ret;
        }

        /// <summary>
        /// Default column set; the caller's criteria is cloned, so it is left without these aliases
        /// or projection.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(ICriteria criteriosBase)
        {
            var criterios = (ICriteria)criteriosBase.Clone();
            criterios.CreateAlias("TipoCorrespondente", "tc", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterios.CreateAlias("Cargo", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterios.CreateAlias("Tratamento", "t", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            var projetado = Projections.ProjectionList();
            projetado.Add(Projections.Property("Id"), "Id");
            projetado.Add(Projections.Property("Nome"), "Nome");
            projetado.Add(Projections.Property("c.Descricao"), "Cargo");
            projetado.Add(Projections.Property("t.Descricao"), "Tratamento");
            projetado.Add(Projections.Property("Observacoes"), "Observacoes");
            projetado.Add(Projections.Property("CpfCnpj"), "CpfCnpj");
            projetado.Add(Projections.Property("RgIe"), "RgIe");
            projetado.Add(Projections.Property("Site"), "Site");
            projetado.Add(Projections.Property("Email"), "Email");
            projetado.Add(Projections.Property("tc.Descricao"), "TipoCorrespondente");
            // No alias "e" is created in this method, so the criteria passed in must already
            // define it for these address columns to resolve.
            projetado.Add(Projections.Property("e.Endereco"), "Endereco");
            projetado.Add(Projections.Property("e.Numero"), "Numero");
            projetado.Add(Projections.Property("e.Bairro"), "Bairro");
            projetado.Add(Projections.Property("e.Complemento"), "Complemento");
            projetado.Add(Projections.Property("e.Cidade"), "Cidade");
            projetado.Add(Projections.Property("e.Uf"), "Uf");
            projetado.Add(Projections.Property("e.Cep"), "Cep");
            // Entity properties Adicional1 and Adicional2 map to Adicionais1 and Adicionais2 on
            // this row.
            projetado.Add(Projections.Property("Adicional1"), "Adicionais1");
            projetado.Add(Projections.Property("Adicional2"), "Adicionais2");
            criterios.SetProjection(projetado);
            var ret = criterios.SetResultTransformer(Transformers.AliasToBean<CorrespondenteTransfer>()).List<CorrespondenteTransfer>();
            if (!ret.Any()) ret.Add(new CorrespondenteTransfer());
            return ret;
        }

        /// <summary>
        /// Loads the recipients of the given transactions in one IN query on their Destinatario ids
        /// and builds rows from those authors.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(NHibernate.ISession session, IEnumerable<TramitacaoModel> tramitacoes)
        {
            // The IN query returns each author once even if several transactions share a
            // recipient, in the order the database returns them, not the order of tramitacoes.
            return Listar(session.QueryOver<AutorModel>().WhereRestrictionOn(w => w.Id).IsIn(tramitacoes.Select(s => s.Destinatario.Id).ToList()).List());
        }

        /// <summary>
        /// Copies author entities into rows without touching the database; an empty input gives an
        /// empty list, not a blank row.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(IEnumerable<AutorModel> autores)
        {
            var retorno = new List<CorrespondenteTransfer>();
            foreach(var autor in autores)
            {
                var novo = new CorrespondenteTransfer()
                {
                    Id = autor.Id
                };

                // Only correspondent and council-member authors get address fields; any other
                // author type gets a name and the default form of address only.
                switch (autor.TipoAutor)
                {
                    case TipoAutor.Correspondente:
                        // A correspondent-typed author that is not a CorrespondenteModel keeps
                        // only its Id.
                        if (autor is CorrespondenteModel)
                        {
                            var ac = (CorrespondenteModel)autor;
                            // Form of address and position apply only to individuals; for an
                            // entity both stay null.
                            if (!ac.Entidade)
                            {
                                // An individual without a stored Tratamento gets "À" as its form
                                // of address.
                                novo.Tratamento = ac.Tratamento != null ? ac.Tratamento.Descricao : "À";
                                if (ac.Cargo != null)
                                    novo.Cargo = ac.Cargo.Descricao;
                            }
                            // The nickname replaces the name when UsarApelido is set.
                            novo.Nome = autor.UsarApelido ? autor.Apelido : autor.Nome;
                            novo.Endereco = ac.Endereco.Endereco;
                            novo.Numero = ac.Endereco.Numero;
                            novo.Bairro = ac.Endereco.Bairro;
                            novo.Complemento = ac.Endereco.Complemento;
                            novo.Cidade = ac.Endereco.Cidade;
                            novo.Uf = ac.Endereco.Uf;
                            novo.Cep = ac.Endereco.Cep;
                            novo.Adicionais1 = ac.Adicional1;
                            novo.Adicionais2 = ac.Adicional2;
                        }
                        break;
                    // Mayors and council members are handled the same way, using their
                    // description as the name and their first registered address.
                    case TipoAutor.Prefeito:
                    case TipoAutor.Vereador:
                        if (autor is PoliticoModel)
                        {
                            var ap = (PoliticoModel)autor;
                            novo.Nome = autor.Descricao;
                            if (ap.Enderecos.Any())
                            {
                            novo.Endereco = ap.Enderecos[0].Endereco;
                            novo.Numero = ap.Enderecos[0].Numero;
                            novo.Bairro = ap.Enderecos[0].Bairro;
                            novo.Complemento = ap.Enderecos[0].Complemento;
                            novo.Cidade = ap.Enderecos[0].Cidade;
                            novo.Uf = ap.Enderecos[0].Uf;
                            novo.Cep = ap.Enderecos[0].Cep;
                            }
                            novo.Adicionais1 = ap.Adicional1;
                            novo.Adicionais2 = ap.Adicional2;
                        }
                        break;
                    // Any other author type gets "À" and its description, with all address fields
                    // left null.
                    default:
                        novo.Tratamento = "À";
                        novo.Nome = autor.Descricao;
                        break;

                }
                retorno.Add(novo);
            }
            return retorno;
        }

        /// <summary>
        /// Same as the entity-based Listar, then upper-cases every string property of each row in
        /// place when maiusculo is true.
        /// </summary>
        public static IEnumerable<CorrespondenteTransfer> Listar(IEnumerable<AutorModel> autores, bool maiusculo)
        {
            var lista = Listar(autores);
            if (maiusculo)
                foreach (var item in lista)
                    item.TornarMaiusculo();
            return lista;
        }

        /// <summary>
        /// Upper-cases every public string property of this row through reflection, so any string
        /// property added later is included without changes here.
        /// </summary>
        private void TornarMaiusculo()
        {
            PropertyInfo[] propriedades = this.GetType().GetProperties();
            foreach (var propriedade in propriedades)
            {
                if (propriedade.PropertyType == typeof(string))
                {
                    // Concatenating with "" turns a null value into an empty string, so after this
                    // call no string property of the row is null.
                    string valor = propriedade.GetValue(this, null) + "";
                    // ToUpper uses the current culture, so accented letters such as "à" become
                    // "À".
                    propriedade.SetValue(this, valor.ToUpper(), null);
                }
            }
        }
    }
}
