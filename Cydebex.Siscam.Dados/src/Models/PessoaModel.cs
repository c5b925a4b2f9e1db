/*
 * Adds sex, addresses, phones and a personal-data record to an author. It merges the personal
 * e-mail into the author's e-mail list. The collections are created empty on first read, so they
 * are never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Representa o polimorfismo de classes PoliticoModel e AssessorModel
    /// </summary>
    [Serializable]
    [Description ( "Pessoas" )]
    public class PessoaModel : AutorModel
    {
        private IList<PessoaEnderecoModel> _enderecos;
        private IList<TelefoneModel> _telefones;

        public virtual Char Sexo { get; set; }

        #region Coleções
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<PessoaEnderecoModel> Enderecos
        {
            get { return _enderecos ?? (_enderecos = new List<PessoaEnderecoModel>()); }
            set { _enderecos = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TelefoneModel> Telefones
        {
            get { return _telefones ?? (_telefones = new List<TelefoneModel>()); }
            set { _telefones = value; }
        } 
        #endregion


        [XmlIgnore]
        public virtual PessoaDadosModel Dados { get; set; }

        public override IEnumerable<AutorEmail> Emails ( )
        {
            // The personal e-mail is yielded first, and only when Dados exists and its Email is
            // not empty. The base e-mails follow, passed through NotNull. Because this is an
            // iterator, nothing is read until the result is enumerated.
            if ( Dados != null && ! String.IsNullOrEmpty ( Dados.Email ) )
                yield return new AutorEmail ( TipoAutorEmail.Padrao, Dados.Email );

            foreach ( var e in base.Emails ( ).NotNull ( ) )
                yield return e;
        }
    }
}
