/*
 * Postal address entity with street, number, district, complement, city, state and postal code,
 * all kept as plain strings. It is synced but, unlike several models here, does not implement
 * IAuditoria.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class EnderecoModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual String Endereco
        {
            get;
            set;
        }
        public virtual String Numero
        {
            get;
            set;
        }
        public virtual String Bairro
        {
            get;
            set;
        }
        public virtual String Complemento
        {
            get;
            set;
        }
        public virtual String Cidade
        {
            get;
            set;
        }
        public virtual String Uf
        {
            get;
            set;
        }
        public virtual String Cep
        {
            get;
            set;
        }
        /// <summary>
        /// Only street, number and district appear in the text, and a null field is written as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return "Endereço: " + Endereco + " - Número: " + Numero + " - Bairro: " + Bairro;
        }
    }
}
