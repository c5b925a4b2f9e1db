/*
 * Represents a numbered legislature with its election, swearing-in and closing dates, its members
 * and its legislative sessions. Both collections are created empty on first read. The helpers
 * build display text and order or group members for listing. The ordering and grouping are
 * deferred LINQ queries over Membros.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description ( "Legislaturas" )]
    public class LegislaturaModel : IEntidade, ISincronizavel, IAuditoria
    {
        /// <summary>
        /// These fields back Membros and SessoesLegislativas, and stay null until first read or
        /// assigned.
        /// </summary>
        private IList<LegislaturaAutorModel> _membros;
        private IList<SessaoLegislativaModel> _sessoesLegislativas;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        public virtual Int32 Numero { get; set; }

        public virtual DateTime? DataEleicao { get; set; }

        public virtual DateTime DataPosse { get; set; }

        public virtual DateTime DataEncerramento { get; set; }

        public virtual String Observacoes { get; set; }

        public virtual Boolean Publicar { get; set; }

        /// <summary>
        /// Inicia uma nova instância de objeto LegislaturaModel sem instanciar qualquer propriedade
        /// </summary>
        public LegislaturaModel ( )
        {
        }

        /// <summary>
        /// Inicia uma nova instância de objeto LegislaturaModel com as propriedades inicializadas de acordo com os seus parâmetros 
        /// </summary>
        /// <param name="numero">Número da Legislatura</param>
        /// <param name="dataPosse">Data de Posse da Legislatura</param>
        /// <param name="dataEncerramento">Data de Encerramento da Legislatura</param>
        public LegislaturaModel ( Int32 numero, DateTime dataPosse, DateTime dataEncerramento )
            : this ( )
        {
            Numero = numero;
            DataPosse = dataPosse;
            DataEncerramento = dataEncerramento;
        }

        /// <summary>
        /// Propriedade virtual que armazena todos os <see cref="LegislaturaAutorModel"/> vinculados a essa Legislatura
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<LegislaturaAutorModel> Membros
        {
            // The list is created on the first read, so Add works on a new instance. Assigning
            // replaces it, for example with a loaded collection.
            get { return _membros ?? (_membros = new List<LegislaturaAutorModel>()); }
            set { _membros = value; }
        }

        /// <summary>
        /// Propriedade virtual que armazena todas as <see cref="SessaoLegislativaModel"/> vinculados a essa Legislatura
        /// </summary>
        [XmlIgnore]
        public virtual IList<SessaoLegislativaModel> SessoesLegislativas
        {
            // Unlike Membros, this property does not carry IsNotAudit.
            get { return _sessoesLegislativas ?? ( _sessoesLegislativas = new List<SessaoLegislativaModel> ( ) ); }
            set { _sessoesLegislativas = value; }
        }

        /// <summary>
        /// Sobrecarga do método <see cref="object"/> ToString, adaptado a classe para a formatação desejada.
        /// </summary>
        /// <returns>Uma string que representa o objeto da Entidade/Tabela '"Legislaturas"'</returns>
        public override String ToString ( )
        {
            return Numero + "ª Legislatura";
        }


        /// <summary>
        /// Método virtual que indica se a classe contém a propriedade Data da Eleição não nula e não vazia
        /// </summary>
        /// <returns></returns>
        public virtual Boolean TemDataEleicao ( )
        {
            // DataEleicao is nullable. This is true whenever a value is present.
            return DataEleicao != null;
        }


        /// <summary>
        /// Método virtual que retorna como HTML o valor da propriedade Observações
        /// <remarks>Newlines são transformadas em line breaks</remarks>
        /// </summary>
        /// <returns></returns>
        public virtual String ObservacoesHtml ( )
        {
            // Appending string.Empty makes a null Observacoes safe for Replace. Only
            // Environment.NewLine sequences become <br />.
            return ( Observacoes + string.Empty ).Replace ( Environment.NewLine, "<br />" );
        }

        /// <summary>
        /// Método virtual que indica se a classe contém a propriedade Observacoes não nula e não vazia
        /// </summary>
        /// <returns></returns>
        public virtual Boolean TemObservacoes ( )
        {
            return !String.IsNullOrEmpty ( Observacoes );
        }


        /// <summary>
        /// Obtém a descricao simples
        /// </summary>
        /// <returns>Descrição Simples</returns>
        public virtual String Descricao ( )
        {
            // This gives the same text as ToString(). For example, Numero 18 gives "18ª
            // Legislatura".
            return string.Format ( "{0}ª Legislatura", Numero );
        }

        /// <summary>
        /// Obtém os membros da Legislatura ordenados por Órdem
        /// </summary>
        /// <returns>Os membros da Legislatura Ordenados por Ordem</returns>
        public virtual IEnumerable<LegislaturaAutorModel> MembrosOrdenados ( )
        {
            // OrderBy is stable, so members with equal Ordem keep their order in Membros.
            return Membros.OrderBy ( ob => ob.Ordem );
        }

        /// <summary>
        /// Obtém os membros da Legislatura agrupados pelo tipo de autor
        /// </summary>
        /// <returns>Os membros da Legislatura agrupados pelo tipo de autor</returns>
        public virtual IEnumerable<IGrouping<TipoAutor, LegislaturaAutorModel>> MembrosAgrupados ( )
        {
            // Every member needs a non-null Autor, or enumeration throws. Groups appear in the
            // order their first member occurs in Membros.
            return Membros.GroupBy ( gb => gb.Autor.TipoAutor );
        }
    }
}
