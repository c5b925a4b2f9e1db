/*
 * Models a politician (a councillor or mayor) and derives display text and yes/no checks from its
 * party, history and collections. The collections are created empty on first read, so the helper
 * methods never see null. The committee and board checks filter the inherited Composicoes by the
 * type of each composition. CargoDescricao picks a board membership that is current now. Every
 * constructor runs the parameterless one first, so Dados and two blank addresses always exist. Any
 * default pattern (padrao) is applied last, after the type, name and Legislativo flag are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description ( "Políticos" )]
    public class PoliticoModel : PessoaModel
    {

        /// <summary>
        /// These fields back the lazily created collections below. They stay null until the first
        /// read or until they are assigned.
        /// </summary>
        private IList<MudancaPartidariaModel> _mudancasPartidarias;
        private IList<DependenteModel> _dependentes;
        private IList<AssessorModel> _assessores;
        private IList<DeclaracaoModel> _declaracoes;

        public virtual String Historico { get; set; }
        public virtual PartidoModel Partido { get; set; }
        public virtual ArquivoModel Foto { get; set; }
        public virtual String Adicional1 { get; set; }
        public virtual String Adicional2 { get; set; }

        #region Coleções
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<MudancaPartidariaModel> MudancasPartidarias
        {
            // The null-coalescing assignment creates an empty list on the first read and returns
            // the same list afterwards, so callers can Add without a null check. The setter lets a
            // loaded or replacement list take its place.
            get { return _mudancasPartidarias ?? (_mudancasPartidarias = new List<MudancaPartidariaModel>()); }
            set { _mudancasPartidarias = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DependenteModel> Dependentes
        {
            get { return _dependentes ?? (_dependentes = new List<DependenteModel> ( ) ); }
            set { _dependentes = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<AssessorModel> Assessores
        {
            get { return _assessores ?? (_assessores = new List<AssessorModel>()); }
            set { _assessores = value; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DeclaracaoModel> Declaracoes
        {
            get { return _declaracoes ?? (_declaracoes = new List<DeclaracaoModel>()); }
            set { _declaracoes = value; }

        }
        #endregion


        #region Propriedades Derivadas
        [XmlIgnore]
        [IsNotAudit]
        public virtual String PartidoDescricao
        {
            // This needs Partido to be set. It reads straight through, with no null check, unlike
            // LegislaturaAutorModel.PartidoSigla.
            get { return Partido.DescricaoCompleta; }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual String PartidoSigla
        {
            get { return Partido.Sigla; }
        }

        public override string CargoDescricao
        {
            get
            {
                // Mesas() is already sorted by DataInicio, so mesaAtual is the earliest-starting board
                // membership whose period contains the current time. It is null when none does.
                var mesaAtual = Mesas ( )
                            .FirstOrDefault ( w => DateTime.Now.Between ( w.DataInicio, w.DataTermino ?? DateTime.MaxValue ) );

                // For example, a councillor with Sexo 'M' whose current board role is described as
                // "Presidente" gives "Vereador - Presidente". Any Sexo other than 'M' gives the
                // feminine form. A politician who is not a councillor gives only "Prefeito" or
                // "Prefeita", and board roles are ignored.
                return
                    TipoAutor == TipoAutor.Vereador
                        ? ( ( Sexo == 'M' ? "Vereador" : "Vereadora" ) + ( mesaAtual != null ? " - " + mesaAtual.Cargo.Descricao : string.Empty ) )
                        : ( Sexo == 'M' ? "Prefeito" : "Prefeita" );
            }
        }
        #endregion


        /// <summary>
        /// Lógica de métodos Derivados
        /// </summary>
        #region Lógica


        /// <summary>
        ///  Método virtual que indica se a classe contém a propriedade Historico não nula e não vazia
        /// </summary>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual Boolean TemHistorico ( )
        {
            return !String.IsNullOrEmpty ( Historico );
        }

        /// <summary>
        /// Método virtual que retorna como HTML o texto da propriedade Historico
        /// </summary>
        /// <remarks>Newlines são transformadas em line breaks</remarks>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual String HistoricoHtml ( )
        {
            // Appending string.Empty turns a null Historico into "", so Replace cannot throw. Only
            // Environment.NewLine sequences become <br />.
            return ( Historico + string.Empty ).Replace ( Environment.NewLine, "<br />" );
        }

        /// <summary>
        /// Método virtual que indica se a classe contém coleção de Assessores não nula e populada
        /// </summary>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual Boolean TemAssessores ( )
        {
            return Assessores.Any ( );
        }

        /// <summary>
        /// Método virtual que retorna uma String contendo todos os nomes dos assessores one a coleção Assessores foi populda, separados por vírgula 
        /// </summary>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual String AssessoresDescricao ( )
        {
            // With no assessors this returns an empty string, because string.Join on an empty
            // sequence yields "".
            return string.Join ( ", ", Assessores.Select ( s => s.Nome ) );
        }

        /// <summary>
        /// Método virtual que indica se a classe contém em sua coleção de MudancasPartidarias algum elemento 
        /// </summary>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual Boolean TemMudancasPartidarias ( )
        {
            return MudancasPartidarias.Any ( );
        }

        /// <summary>
        /// Método virtual uqe indica se a classe possui alguma Comissão 
        /// </summary>
        /// <returns></returns>
        public virtual Boolean TemComissoes ( )
        {
            // This uses the same filter as Comissoes(), so it is true exactly when Comissoes()
            // would yield at least one item.
            return Composicoes.Any ( w => w.Composicao.TipoAutor == TipoAutor.ComissaoPermanente || w.Composicao.TipoAutor == TipoAutor.ComissaoTemporaria );
        }

        /// <summary>
        /// Método virtual que retorna uma lista ordenada das Comissões 
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<ComposicaoAutorModel> Comissoes ( )
        {
            // The query is deferred, so it reflects Composicoes as it is at the moment of
            // enumeration, not when this method is called.
            return
                Composicoes.Where ( w => w.Composicao.TipoAutor == TipoAutor.ComissaoPermanente || w.Composicao.TipoAutor == TipoAutor.ComissaoTemporaria )
                           .OrderBy ( ob => ob.DataInicio );

        }

        /// <summary>
        /// Método virtual que indica se a classe pertenceu a alguma Mesa 
        /// </summary>
        /// <seealso cref="Cydebex.Siscam.Dados.Models.PoliticoModel" />
        /// <returns></returns>
        public virtual Boolean TemMesas ( )
        {
            return Composicoes.Any ( w => w.Composicao.TipoAutor == TipoAutor.Mesa );
        }

        /// <summary>
        /// Método virtual que retorna a lista de Mesas que o autor pertenceu
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<ComposicaoAutorModel> Mesas ( )
        {
            return
                Composicoes.Where ( w => w.Composicao.TipoAutor == TipoAutor.Mesa )
                           .OrderBy ( ob => ob.DataInicio );

        }
        #endregion

        /// <summary>
        /// Inicia uma nova instância de objeto PoliticoModel sem instanciar qualquer propriedade
        /// </summary>
        public PoliticoModel ( )
        {
            // Dados is built with this politician as its owner. Two owner-linked blank addresses
            // are always added, residential then commercial, so Enderecos holds at least two
            // entries on a new instance.
            Dados = new PessoaDadosModel ( this );
            Enderecos.Add ( new PessoaEnderecoModel ( this ) );
            Enderecos.Add ( new PessoaEnderecoModel ( this ) { Tipo = TipoEndereco.Comercial } );
        }

        /// <summary>
        /// Iniciar uma nova instância de objeto PoliticoModel com as propriedades inicializadas através do Tipo enviado e copiada do objeto PoliticoPadraoTextual
        /// </summary>
        /// <param name="tipoAutor">Tipo de Autor (Vereador ou Prefeito)</param>
        /// <param name="nome">Nome da Pessoa</param>
        public PoliticoModel ( TipoAutor tipoAutor, String nome )
            : this ( tipoAutor, nome, new PoliticoPadraoTextual ( ) )
        {
        }

        /// <summary>
        /// Iniciar uma nova instância de objeto PoliticoModel com as propriedades inicializadas através do Tipo enviado e das configurações do objeto padrão recebido
        /// </summary>
        /// <param name="tipoAutor">Tipo de Autor (Vereador ou Prefeito)</param>
        /// <param name="nome">Nome da Pessoa</param>
        /// <param name="padrao">Configuração para propriedades padrão de objeto PoliticoModel</param>
        public PoliticoModel ( TipoAutor tipoAutor, String nome, IPadraoTextual<PoliticoModel> padrao ) : this ( )
        {
            // Nome also becomes the default Apelido, and Legislativo is set to true for every
            // politician built this way.
            TipoAutor = tipoAutor;
            Nome = nome;
            Apelido = nome;
            Legislativo = true;

            // This runs after the defaults above, so anything it assigns to these properties
            // replaces them.
            padrao.Encontrar ( this, nome );
        }

        public virtual Boolean TemEmail ( )
        {
            // Dados is dereferenced without a null check. It relies on the constructor having set
            // it and on nobody setting it to null afterwards.
            return !String.IsNullOrEmpty ( Dados.Email );
        }

        public virtual Boolean TemSite ( )
        {
            return !String.IsNullOrEmpty ( Dados.Site );
        }

        public virtual Boolean TemAdicionail1 ( )
        {
            return !String.IsNullOrEmpty ( Adicional1 );
        }

        public virtual Boolean TemAdicionail2 ( )
        {
            return !String.IsNullOrEmpty ( Adicional2 );
        }

        public virtual Boolean TemTelefones ( )
        {
            return Telefones.Any ( );
        }
    }

}
