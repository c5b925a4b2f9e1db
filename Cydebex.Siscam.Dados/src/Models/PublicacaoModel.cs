/*
 * Records where and when a document was published: vehicle, date, edition, volume, page and
 * column, with text helpers that blank out unset numbers.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Documentos - Publicações")]
    public class PublicacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual DocumentoModel Documento { get; set; }
        public virtual TipoModel Veiculo { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual int Edicao { get; set; }
        public virtual int Volume { get; set; }
        public virtual int Pagina { get; set; }
        public virtual int Coluna { get; set; }
        public virtual string Complemento { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        public PublicacaoModel()
        {
        }

        /// <summary>
        /// Raises any date earlier than the smallest SQL Server datetime, such as
        /// default(DateTime), to that minimum. Only this constructor does this; the Data setter
        /// does not.
        /// </summary>
        public PublicacaoModel(DocumentoModel documento, TipoModel veiculo, DateTime data)
        {
            Documento = documento;
            Veiculo = veiculo;
            Data = data;
            if (Data < SqlDateTime.MinValue.Value)
            {
                Data = SqlDateTime.MinValue.Value;
            }
        }

        public override string ToString()
        {
            return Documento.DescricaoCompleta + " - Publicação: " + Veiculo.Descricao;
        }

        /// <summary>
        /// Zero or negative counts as unset: Edicao 0 gives "" and 12 gives "12". The volume, page
        /// and column helpers follow the same rule.
        /// </summary>
        public virtual string EdicaoDescricao()
        {
            return Edicao <= 0 ? "" : Edicao.ToString();
        }

        public virtual string VolumeDescricao()
        {
            return Volume <= 0 ? "" : Volume.ToString();
        }

        public virtual string PaginaDescricao()
        {
            return Pagina <= 0 ? "" : Pagina.ToString();
        }

        public virtual string ColunaDescricao()
        {
            return Coluna <= 0 ? "" : Coluna.ToString();
        }

        /// <summary>
        /// True for any non-empty text, including whitespace only.
        /// </summary>
        public virtual bool TemComplemento()
        {
            return !String.IsNullOrEmpty(Complemento);
        }
    }
}
