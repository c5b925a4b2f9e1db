/*
 * Folder an author uses to group routing records, with Nome as its label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Fluxo - Pastas")]
    public class FluxoPastaModel : IEntidade, IAuditoria, ISincronizavel
    {
        private IList<FluxoModel> _fluxos;

        public virtual long Id { get; set; }
        public virtual int Versao { get; set; }
        public virtual string Nome { get; set; }
        public virtual AutorModel Autor { get; set; }

        /// <summary>
        /// Created empty on first read; left out of XML serialization, auditing and sync.
        /// </summary>
        [XmlIgnore]
        [IsNotAudit]
        [IsNotSync]
        public virtual IList<FluxoModel> Fluxos { get { return _fluxos ?? (_fluxos = new List<FluxoModel>()); } set { _fluxos = value; } }
    }
}
