/*
 * Presents one candidate of an election as an editable grid row. Party, votes and coalition are
 * written into Dados; the party is handled as an Id chosen from the list given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class EleicaoAutorViewModel
    {
        public EleicaoAutorModel Dados;
        private readonly IList<PartidoModel> _partidos;

        public EleicaoAutorViewModel(EleicaoAutorModel eleicaoAutor, IList<PartidoModel> partidos)
        {
            Dados = eleicaoAutor;
            _partidos = partidos;
        }

        /// <summary>
        /// The label of the candidate's author type.
        /// </summary>
        public string Candidato
        {
            get { return Descricoes.DescricoesAutorLista.First(f => f.Tipo == Dados.Autor.TipoAutor).Descricao; }
        }

        public string Nome
        {
            get { return Dados.AutorDescricao; }
        }

        /// <summary>
        /// 0 means no party: a null party reads as 0 and writing 0 stores null; any other value
        /// must be the Id of a party in the list.
        /// </summary>
        public long Partido
        {
            get { return Dados.Partido == null ? 0 : Dados.Partido.Id; }
            set { Dados.Partido = value == 0 ? null : _partidos.First(f => f.Id == value); }
        }

        public int? Votos
        {
            get { return Dados.Votos; }
            set { Dados.Votos = value; }
        }

        [System.ComponentModel.DisplayName("Coligação")]
        public string Colidacao
        {
            get { return Dados.Coligacao; }
            set { Dados.Coligacao = value; }
        }
    }
}
