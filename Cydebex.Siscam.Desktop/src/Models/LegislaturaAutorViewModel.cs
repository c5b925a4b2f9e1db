/*
 * Presents one author's link to a legislature term as an editable grid row, in a term's member
 * list or in an author's term list. Dates, role, party and votes are written into Dados. The party list given at construction is the only source the
 * Partido setter can choose from.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// vínculos de autorias com as legislaturas.
    /// </summary>
    public class LegislaturaAutorViewModel
    {
        public LegislaturaAutorModel Dados;
        private readonly IList<PartidoModel> _partidos;

        public LegislaturaAutorViewModel(LegislaturaAutorModel legislaturaAutorVinculo, IList<PartidoModel> partidos)
        {
            Dados = legislaturaAutorVinculo;
            _partidos = partidos;
        }

        public string Legislatura
        {
            get { return (Dados.Legislatura.Descricao()); }
        }

        public string Membro
        {
            get
            {
                // Looks up the label for the author's type. First throws when the description list
                // has no entry for that type.
                return (Descricoes.DescricoesAutorLista.First(f => (f.Tipo == Dados.Autor.TipoAutor)).Descricao);
            }
        }

        public string Nome
        {
            get { return (Dados.AutorDescricao); }
        }

        [System.ComponentModel.DisplayName("Data da Posse")]
        public DateTime DataPosse
        {
            get { return (Dados.DataPosse); }
            set { Dados.DataPosse = value; }
        }

        [System.ComponentModel.DisplayName("Data de Término")]
        public DateTime DataTermino
        {
            get { return (Dados.DataTermino); }
            set { Dados.DataTermino = value; }
        }

        /// <summary>
        /// The party is handled as an Id, with 0 meaning no party. A null party reads as 0 and
        /// writing 0 stores null. Any other value must match an Id in the party list, or First
        /// throws.
        /// </summary>
        public long Partido
        {
            get
            {
                return ((Dados.Partido == null) ? 0 : Dados.Partido.Id);
            }
            set
            {
                Dados.Partido = ( (value == 0) ? ( null ) : ( _partidos.First(f => (f.Id == value))) );
            }
        }

        public int? Votos
        {
            get { return (Dados.Votos); }
            // Votes are kept only when the author's PermiteLegislatura check passes. Otherwise any
            // value written is replaced by null.
            set { Dados.Votos = (Dados.Autor.PermiteLegislatura() ? (value) : (default(int?))); }
        }

        [System.ComponentModel.DisplayName("Cargo")]
        public TipoPosse Tipo
        {
            get { return (Dados.Posse); }
            set { Dados.Posse = value; }
        }
    }
}
