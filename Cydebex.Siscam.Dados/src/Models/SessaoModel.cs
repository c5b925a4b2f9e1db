/*
 * Represents a chamber session (a session, meeting or public hearing) of a given type, number and
 * year, and builds its display labels. Descricao and DescricaoCompleta cache their text on the
 * first read. Descrever recomputes both after Numero, Classe, Tipo or Ano change. All labels need
 * Tipo to be set and Classe to be one of the three keys in the lookup tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// Base da Entidade/Tabela 'Sessoes'
    /// </summary>
    [Serializable]
    [Description ( "Sessões" )]
    public class SessaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        /// <summary>
        /// These tables map each class to its singular and plural label. A ClasseSessao value that
        /// is not listed here makes ClasseDescricao or ClasseDescricoes throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<ClasseSessao, String> Classes = new Dictionary<ClasseSessao, String> { { ClasseSessao.Sessao, "Sessão" }, { ClasseSessao.Reuniao, "Reunião" }, { ClasseSessao.AudienciaPublica, "Audiência Pública" } };
        public static readonly Dictionary<ClasseSessao, String> ClassesPlural = new Dictionary<ClasseSessao, String> { { ClasseSessao.Sessao, "Sessões" }, { ClasseSessao.Reuniao, "Reuniões" }, { ClasseSessao.AudienciaPublica, "Audiências Públicas" } };

        private String _descricao, _descricaoCompleta, _descricaoSimples;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        public virtual ClasseSessao Classe { get; set; }

        public virtual TipoModel Tipo { get; set; }

        public virtual Int32 Numero { get; set; }

        public virtual Int32 Ano { get; set; }

        public virtual DateTime Data { get; set; }

        public virtual DateTime Hora { get; set; }

        public virtual String Observacoes { get; set; }
        public virtual Boolean Publicar { get; set; }
        public virtual String URLVideo { get; set; }
        public virtual DateTime? HoraTermino { get; set; }

        public virtual SessaoLegislativaModel SessaoLegislativa { get; set; }

        /// <summary>
        /// Unlike the lazily created lists in the other models, these collections have plain
        /// auto-properties, so they are null on a new instance until assigned.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<SessaoDocumentoModel> Documentos { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ListaFrequenciaModel> Frequencias { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<VotacaoModel> Votacoes { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<TribunaModel> Tribunas { get; set; }


        [XmlIgnore]
        [IsNotAudit]
        public virtual String Descricao
        {
            get
            {
                // Once it is computed, the cached text is returned even if Numero, Tipo or Ano
                // change later. Call Descrever() to refresh it.
                if ( _descricao != null )
                    return _descricao;

                // For example, Numero 3, Classe Reuniao, a Tipo described as "Ordinária" and Ano
                // 2020 give "3ª Reunião Ordinária de 2020".
                _descricao = Numero + "ª " + ClasseDescricao ( ) + " " + Tipo.Descricao + " de " + Ano;

                return _descricao;
            }
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual String DescricaoCompleta
        {
            get
            {
                if ( _descricaoCompleta != null )
                    return _descricaoCompleta;

                _descricaoCompleta = Numero + "ª " + ClasseDescricao ( ) + " " + Tipo.Descricao + " de " + Ano;

                return _descricaoCompleta;
            }
        }

        public virtual void Descrever ( )
        {

            // This overwrites both caches with freshly built text. It does not touch
            // _descricaoSimples, which keeps its first computed value.
            _descricao = Numero + "ª " + ClasseDescricao ( ) + " " + Tipo.Descricao + " de " + Ano;

            _descricaoCompleta = Numero + "ª " + ClasseDescricao ( ) + " " + Tipo.Descricao + " de " + Ano;

        }

        public virtual String ClasseDescricao ( )
        {
            return Classes [ Classe ];
        }

        public virtual String ClasseDescricoes ( )
        {
            return ClassesPlural [ Classe ];
        }

        public override String ToString ( )
        {
            return Numero + "ª " + ClasseDescricao ( ) + " " + Tipo.Descricao + " de " + Ano;
        }

        public virtual String DescricaoSimples ( )
        {
            if ( _descricaoSimples != null )
            {
                return _descricaoSimples;
            }

            _descricaoSimples = ClasseDescricao ( ) + " " + Tipo.Descricao;
            return _descricaoSimples;
        }

        public SessaoModel ( )
        {
        }

        public SessaoModel ( TipoModel tipo, Int32 numero, DateTime data )
            : this ( )
        {
            Tipo = tipo;
            Numero = numero;
            // Only the date part of data is kept, and Ano is derived from it, so the two always
            // agree here. Hora gets a fixed midnight value that does not depend on data.
            Data = data.Date;
            Ano = Data.Year;
            Hora = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        }
    }
}
