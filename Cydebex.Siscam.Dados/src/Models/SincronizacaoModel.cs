/*
 * Record of one sync event: its kind, action, creation time, payload bytes and payload size. It is
 * neither synced nor audited itself, and its Id and Versao carry no IsNotAudit marks.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class SincronizacaoModel : IEntidade
    {
        public virtual Int64 Id { get; set; }
        public virtual Int32 Versao { get; set; }
        public virtual TipoSincronizacao Tipo
        {
            get;
            set;
        }
        public virtual TipoAcao Acao
        {
            get;
            set;
        }
        public virtual DateTime Data
        {
            get;
            set;
        }
        public virtual Byte[] Dados
        {
            get;
            set;
        }
        public virtual Int64 Tamanho
        {
            get;
            set;
        }

        public SincronizacaoModel()
        {
        }

        /// <summary>
        /// Takes Tamanho from the array's Length, so dados must not be null.
        /// </summary>
        public SincronizacaoModel(TipoSincronizacao tipo, TipoAcao acao, Byte[] dados)
            : this(tipo, acao, dados, dados.Length)
        {
        }

        /// <summary>
        /// Data is set from the local clock here, so it records when the object was built.
        /// </summary>
        public SincronizacaoModel(TipoSincronizacao tipo, TipoAcao acao, Byte[] dados, Int64 tamanho)
        {
            Data = DateTime.Now;
            Tipo = tipo;
            Acao = acao;
            Dados = dados;
            Tamanho = tamanho;
        }
    }
}
