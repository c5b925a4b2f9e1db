/*
 * Models a correspondent (an author with contact data) and the pluggable strategy that formats its
 * name. Descricao, Descrever and DescricaoCompleta all delegate to one static Descritor shared by
 * every instance, so replacing it changes the format for all correspondents at once. The CPF
 * variant prefixes CpfCnpj when present. Endereco, Telefones and Contatos are created lazily, and
 * Emails yields the record's own address before the inherited ones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Default formatting: nickname or name according to the flag, and "Nome - Apelido" for the
    /// full form.
    /// </summary>
    public class CorrespondenteModelDescritor
    {
        public virtual string Descrever(CorrespondenteModel correspondente, bool usarApelido)
        {
            return usarApelido ? correspondente.Apelido : correspondente.Nome;
        }
        public virtual string DescreverCompletamente(CorrespondenteModel correspondente)
        {
            return correspondente.Nome + " - " + correspondente.Apelido;
        }
    }

    /// <summary>
    /// Prefixes the CPF/CNPJ value when it is non-empty. For example, CpfCnpj "123", Nome "N" and
    /// Apelido "A" give "123 - N" for Descrever(…, false) and "123 - N - A" for the full form. A
    /// null or empty CpfCnpj falls back to the base text unchanged.
    /// </summary>
    public class CorrespondenteModelComCpfDescritor : CorrespondenteModelDescritor
    {
        public override string Descrever(CorrespondenteModel correspondente, bool usarApelido)
        {
            return String.IsNullOrEmpty(correspondente.CpfCnpj)
                ? base.Descrever(correspondente, usarApelido)
                : correspondente.CpfCnpj + " - " + base.Descrever(correspondente, usarApelido);
        }

        public override string DescreverCompletamente(CorrespondenteModel correspondente)
        {
            return String.IsNullOrEmpty(correspondente.CpfCnpj)
                ? base.DescreverCompletamente(correspondente)
                : correspondente.CpfCnpj + " - " + base.DescreverCompletamente(correspondente);
        }
    }

    [Serializable]
    [System.ComponentModel.Description("Correspondentes")]
    public class CorrespondenteModel : AutorModel
    {
        public CorrespondenteModel()
        {
            TipoAutor = TipoAutor.Correspondente;
        }

        public virtual bool Entidade { get; set; }
        public virtual string CpfCnpj { get; set; }
        public virtual string RgIe { get; set; }
        public virtual TipoModel Tratamento { get; set; }
        public virtual TipoModel Cargo { get; set; }
        public virtual string Email { get; set; }
        public virtual string Site { get; set; }
        public virtual TipoModel TipoCorrespondente { get; set; }
        public virtual string Adicional1 { get; set; }
        public virtual string Adicional2 { get; set; }

        /// <summary>
        /// Static, so it is shared by all instances. Descritor creates the default on first read,
        /// and assigning null brings the default back on the next read.
        /// </summary>
        private static CorrespondenteModelDescritor _descritor;

        public static CorrespondenteModelDescritor Descritor
        {
            get { return _descritor ?? (_descritor = new CorrespondenteModelDescritor()); }
            set { _descritor = value; }
        }

        /// <summary>
        /// Uses the correspondent's own UsarApelido flag, whereas Descrever lets the caller choose.
        /// </summary>
        public override string Descricao
        {
            get { return Descritor.Descrever(this, UsarApelido); }
        }

        public override string Descrever(bool usarApelido)
        {
            return Descritor.Descrever(this, usarApelido);
        }

        public override string DescricaoCompleta
        {
            get { return Descritor.DescreverCompletamente(this); }
        }

        private EnderecoModel _endereco;

        /// <summary>
        /// Created on first read, so callers can fill in address fields without checking for null.
        /// </summary>
        public virtual EnderecoModel Endereco
        {
            get { return _endereco ?? (_endereco = new EnderecoModel()); }
            set { _endereco = value; }
        }

        private IList<TelefoneModel> _telefones;

        /// <summary>
        /// Telefones and Contatos are excluded from XML and audit and, like Endereco, are created
        /// empty on first read.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TelefoneModel> Telefones
        {
            get { return _telefones ?? (_telefones = new List<TelefoneModel>()); }
            set { _telefones = value; }
        }

        private IList<ContatoModel> _contatos;

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ContatoModel> Contatos
        {
            get { return _contatos ?? (_contatos = new List<ContatoModel>()); }
            set { _contatos = value; }
        }

        /// <summary>
        /// Runs only when enumerated. A non-empty Email comes first as the default address,
        /// followed by whatever the base type yields.
        /// </summary>
        public override IEnumerable<AutorEmail> Emails()
        {
            if (!String.IsNullOrEmpty(Email))
            {
                yield return new AutorEmail(TipoAutorEmail.Padrao, Email);
            }

            foreach (var autorEmail in base.Emails())
            {
                yield return autorEmail;
            }
        }
    }
}
