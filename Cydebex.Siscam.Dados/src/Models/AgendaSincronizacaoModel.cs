/*
 * A scheduled sync slot holding a day and a time; it is an entity but is not itself marked for
 * synchronisation.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class AgendaSincronizacaoModel : IEntidade
    {
        #region Propriedades

        public virtual long Id { get; set; }
        public virtual int Versao { get; set; }
        public virtual string Dia { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual TipoAcao Acao { get; set; }

        #endregion Propriedades
    }
}
