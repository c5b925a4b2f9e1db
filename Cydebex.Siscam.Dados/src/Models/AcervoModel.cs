/*
 * Historical archive item: registration number and dates, a classification made of TipoModel
 * references, free-text cataloguing and shelf-location fields, and attached files held through
 * link rows. Each classification reference has a helper that returns its Descricao, or null when
 * unset, so views need no null checks. Members are virtual, as NHibernate proxies need.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Acervo Histórico")]
    public class AcervoModel : IEntidade, ISincronizavel, IAuditoria
    {
        /// <summary>
        /// Backing field for Arquivos; it stays null until Arquivos is first read or set.
        /// </summary>
        private IList<AcervoArquivoModel> _arquivos;

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual int Registro { get; set; }
        public virtual DateTime DataRegistro { get; set; }
        /// <summary>
        /// Start and end of the period the item covers; either may be null when unknown.
        /// </summary>
        public virtual DateTime? DataCronologiaInicial { get; set; }
        public virtual DateTime? DataCronologiaFinal { get; set; }
        public virtual TipoModel Genero { get; set; }
        /// <summary>
        /// Returns null instead of throwing when no genre is set; every Descricao helper below
        /// follows the same rule.
        /// </summary>
        public virtual string GeneroDescricao()
        {
            return Genero == null ? null : Genero.Descricao;
        }
        public virtual TipoModel EspecieDocumental { get; set; }
        public virtual string EspecieDocumentalDescricao()
        {
            return EspecieDocumental == null ? null : EspecieDocumental.Descricao;
        }
        public virtual TipoModel Tipologia { get; set; }
        public virtual string TipologiaDescricao()
        {
            return Tipologia == null ? null : Tipologia.Descricao;
        }
        public virtual TipoModel Material { get; set; }
        public virtual string MaterialDescricao()
        {
            return Material == null ? null : Material.Descricao;
        }
        public virtual TipoModel Cromia { get; set; }
        public virtual string CromiaDescricao()
        {
            return Cromia == null ? null : Cromia.Descricao;
        }
        public virtual TipoModel Fundo { get; set; }
        public virtual string FundoDescricao()
        {
            return Fundo == null ? null : Fundo.Descricao;
        }
        public virtual TipoModel Grupo { get; set; }
        public virtual string GrupoDescricao()
        {
            return Grupo == null ? null : Grupo.Descricao;
        }
        public virtual TipoModel Serie { get; set; }
        public virtual string SerieDescrica()
        {
            return Serie == null ? null : Serie.Descricao;
        }
        public virtual TipoModel SubSerie { get; set; }
        public virtual string SubSerieDescricao()
        {
            return SubSerie == null ? null : SubSerie.Descricao;
        }
        public virtual string Identificacao { get; set; }
        public virtual string Interessado { get; set; }
        public virtual string Titulo { get; set; }
        public virtual string Procedencia { get; set; }
        public virtual string Dimensao { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual string Inventariante { get; set; }
        public virtual string NumeroCatalogacao { get; set; }
        public virtual string LocalizacaoArmario { get; set; }
        public virtual string LocalizacaoPrateleira { get; set; }
        public virtual string LocalizacaoCaixa { get; set; }
        public virtual string LocalizacaoDocumento { get; set; }
        /// <summary>
        /// Creates and keeps an empty list on first read, so files can be added to a new item
        /// without setting up the collection; setting null makes the next read create a fresh list.
        /// </summary>
        public virtual IList<AcervoArquivoModel> Arquivos { get { return _arquivos ?? (_arquivos = new List<AcervoArquivoModel>()); } set { _arquivos = value; } }

        /// <summary>
        /// formato is a composite format string with Registro as argument 0, e.g. "{0:D6}" turns 42
        /// into "000042".
        /// </summary>
        public virtual string RegistroFormatado(string formato)
        {
            return string.Format(formato, Registro);
        }
    }//Finaliza classe AcervoModel
}
