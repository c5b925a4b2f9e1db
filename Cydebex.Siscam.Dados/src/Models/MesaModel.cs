/*
 * Represents a chamber's governing board as a composition whose TipoAutor is always Mesa. Every
 * constructor chains to the parameterless one, which sets that type. The overloads then add the
 * creation and closing dates and, optionally, the name and abbreviation.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Base da Entidade/Tabela 'Mesas'
    /// </summary>
    [Serializable]
    [Description ( "Mesas Diretoras" )]
    public class MesaModel : ComposicaoModel
    {
        /// <summary>
        /// Inicia uma nova instância de objeto MesaModel sem instanciar qualquer propriedade
        /// </summary>
        public MesaModel ( )
        {
            // Set here, the type applies to every constructor. Filters elsewhere that look for
            // TipoAutor.Mesa depend on this value to find boards.
            TipoAutor = TipoAutor.Mesa;
        }

        /// <summary>
        /// Iniciar uma nova instância de objeto MesaModel com as propriedades inicializadas de acordo com os seus parâmetros
        /// </summary>
        /// <param name="dataCriacao">Data de Criação da Mesa</param>
        /// <param name="dataEncerramento">Data de Encerramento da Mesa</param>
        public MesaModel ( DateTime dataCriacao, DateTime dataEncerramento )
            : this ( )
        {
            DataCriacaoEleicao = dataCriacao;
            DataEncerramento = dataEncerramento;
        }

        /// <summary>
        /// Iniciar uma nova instância de objeto MesaModel com as propriedades inicializadas de acordo com os seus parâmetros
        /// </summary>
        /// <param name="nome">Nome da Mesa</param>
        /// <param name="sigla">Sigla da Mesa</param>
        /// <param name="dataCriacao">Data de Criação da Mesa</param>
        /// <param name="dataEncerramento">Data de Encerramento da Mesa</param>
        public MesaModel ( String nome, String sigla, DateTime dataCriacao, DateTime dataEncerramento )
            : this ( dataCriacao, dataEncerramento )
        {
            Nome = nome;
            // The abbreviation (sigla) is kept in Apelido. There is no separate property for it.
            Apelido = sigla;
        }

        public virtual DateTime DataPosse { get; set; }
    }
}
