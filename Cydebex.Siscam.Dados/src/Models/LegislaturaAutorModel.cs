/*
 * Links an author to a legislature with a term, party, votes, seating kind and display order. When
 * no valid end date is given, DataTermino falls back to the legislature's closing date. The type
 * checks hold only for authors marked Publicar. The display members need Autor, and ToString also
 * needs Legislatura, to be set.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Base da Entidade/Tabela 'LegislaturasAutores'
    /// </summary>
    [Serializable]
    [Description ( "Vínculos - Legislaturas e Autores" )]
    public class LegislaturaAutorModel : IEntidade, ISincronizavel, IAuditoria
    {

        /// <summary>
        /// This holds the raw end date. Values below SqlDateTime.MinValue, including
        /// default(DateTime), stand for "not informed".
        /// </summary>
        DateTime _dataTermino;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual LegislaturaModel Legislatura { get; set; }
        public virtual Boolean UsarApelido { get; set; }
        public virtual AutorModel Autor { get; set; }
        public virtual DateTime DataPosse { get; set; }


        /// <summary>
        /// Data de término; quando não informada, assume a data de encerramento da Legislatura
        /// </summary>
        public virtual DateTime DataTermino
        {
            // The check runs on every read, so a default or too-early value stored before
            // Legislatura was assigned still resolves to Legislatura.DataEncerramento. With
            // Legislatura null, the raw value is returned unchanged.
            get { return _dataTermino < SqlDateTime.MinValue.Value && Legislatura != null ? Legislatura.DataEncerramento : _dataTermino; }
            // When Legislatura is already set, the setter also stores the fallback, so the field
            // keeps the legislature's closing date rather than the too-early value.
            set { _dataTermino = value; if ( _dataTermino < SqlDateTime.MinValue.Value && Legislatura != null ) _dataTermino = Legislatura.DataEncerramento; }
        }
        public LegislaturaAutorModel ( )
        {

        }

        public LegislaturaAutorModel ( LegislaturaModel legislatura )
            : this ( )
        {
            Legislatura = legislatura;
        }

        public LegislaturaAutorModel ( LegislaturaModel legislatura, AutorModel membro, DateTime dataPosse, DateTime dataTermino )
            : this ( legislatura )
        {
            Autor = membro;
            // UsarApelido is copied once from the author at construction, so later changes to
            // Autor.UsarApelido do not carry over. Autor must not be null here.
            UsarApelido = Autor.UsarApelido;
            DataPosse = dataPosse;
            // Legislatura was already set by the chained constructor, so an uninformed dataTermino
            // resolves to the legislature's closing date right away.
            DataTermino = dataTermino;
        }

        public virtual PartidoModel Partido { get; set; }
        public virtual Int32? Votos { get; set; }
        public virtual TipoPosse Posse { get; set; }
        public virtual Int32 Ordem { get; set; }

        /// <summary>
        /// Propriedade que indica se o registro foi Inserido, Alterado ou Excluido
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }

        /// <summary>
        /// Propriedade que obtém o valor do nome do autor, ou do apelido caso exista
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual String AutorDescricao
        {
            get { return UsarApelido ? Autor.Apelido : Autor.Nome; }
        }


        ///<summary>Método ToString da Entidade/Tabela '"LegislaturasAutores"'</summary>
        ///<returns>Uma string que representa o objeto da Entidade/Tabela '"LegislaturasAutores"'</returns>
        public override String ToString ( )
        {
            return Legislatura.Numero + "ª Legislatura - Autor: " + ( UsarApelido ? Autor.Apelido : Autor.Nome );
        }

        /// <summary>
        /// Obtém o valor do atributo Posse
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public virtual String Cargo ( )
        {
            // This returns the enum member's name, or an empty string for TipoPosse.Nenhum.
            return Posse == TipoPosse.Nenhum ? string.Empty : Posse.ToString ( );
        }

        /// <summary>
        /// Obtém o valor do Autor indicando se o mesmo é um Vereador
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual Boolean EhVereador ( )
        {
            // This is true only when the author is a councillor and is marked Publicar. The
            // committee and board checks below follow the same rule.
            return Autor.EhVereador ( ) && Autor.Publicar;
        }

        /// <summary>
        /// Obtém o valor de Autor indicando se o mesmo é uma Comissão Permanente
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual Boolean EhComissaoPermanente ( )
        {
            return Autor.EhComissaoPermanente ( ) && Autor.Publicar;
        }

        /// <summary>
        /// Obtém o valor de Autor indicando se o mesmo é uma Comissão Temporária
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual Boolean EhComissaoTemporaria ( )
        {
            return Autor.EhComissaoTemporaria ( ) && Autor.Publicar;
        }

        /// <summary>
        /// Obtém o valor de Autor indicando se o mesmo é uma Mesa
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual Boolean EhMesa ( )
        {
            return Autor.EhMesa ( ) && Autor.Publicar;
        }

        /// <summary>
        /// Obtém o valor do Autor indicando se o mesmo é um Político (Vereador ou Prefeito)
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual Boolean EhPolitico ( )
        {
            // Unlike the checks above, this does not look at Autor.Publicar.
            return Autor.EhVereador ( ) || Autor.EhPrefeito ( );
        }

        /// <summary>
        /// Obtém o valor da sigla do Partido do Autor 
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public virtual String PartidoSigla ( )
        {
            // This returns an empty string when no party is linked, so it is safe for display
            // without a null check.
            if ( Partido == null )
            {
                return string.Empty;
            }

            return Partido.Sigla;
        }
    }
}
