/*
 * Digital signature entry for one document file and one author, tied to an internal protocol or to
 * a routing record, with a pending flag and a status. Parent and child link rows build a hierarchy
 * of signatures; both lists are created on first read and left out of sync. AutorPrincipal decides
 * whether a user signs as the document's first author.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Assinatura Digital")]
    public class ArquivoAssinaturaDigitalModel : IEntidade, ISincronizavel, IAuditoria
    {
        private IList<ArquivoAssinaturaDigitalVinculoModel> _filhos;
        private IList<ArquivoAssinaturaDigitalVinculoModel> _pais;

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual ArquivoDocumentoModel Arquivo { get; set; }
        public virtual AutorModel Autor { get; set; }
        public virtual ProtocoloInternoModel ProtocoloInterno { get; set; }
        public virtual FluxoModel Fluxo { get; set; }
        public virtual bool AssinaturaPendente { get; set; }

        public virtual StatusAssinaturaDigital StatusAssinatura { get; set; }

        [IsNotSync]
        public virtual IList<ArquivoAssinaturaDigitalVinculoModel> Filhos { get { return _filhos ?? (_filhos = new List<ArquivoAssinaturaDigitalVinculoModel>()); } set { _filhos = value; } }

        [IsNotSync]
        public virtual IList<ArquivoAssinaturaDigitalVinculoModel> Pais { get { return _pais ?? (_pais = new List<ArquivoAssinaturaDigitalVinculoModel>()); } set { _pais = value; } }

        public override string ToString()
        {
            // The label starts with the protocol if set, otherwise the routing record; with
            // neither it is just file and author.
            if (ProtocoloInterno != null)
                return ProtocoloInterno?.ToString() + " / " + Arquivo?.ToString() + " / " + Autor?.ToString() + " / ";

            if (Fluxo != null)
                return Fluxo?.ToString() + " / " + Arquivo?.ToString() + " / " + Autor?.ToString() + " / ";

            return Arquivo?.ToString() + " / " + Autor?.ToString();
        }

        /// <summary>
        /// Autor principal caso não exista, o autor se torna redator e será dado permissão para assinar
        /// </summary>
        /// <returns></returns>
        public virtual bool AutorPrincipal(long usuarioId)
        {
            // Needs Arquivo and its Documento set; the author with the lowest Ordem is the
            // candidate, e.g. Ordem 2 and 1 picks 1.
            var redatorAssinante = Arquivo.Documento.Autores.OrderBy(ob => ob.Ordem).FirstOrDefault();

            if (redatorAssinante == null)
                return false;

            // Authors of kind file, correspondent, process or internal organ never count as
            // principal, whatever users they have.
            if (new[] { TipoAutor.Arquivo, TipoAutor.Correspondente, TipoAutor.Processo, TipoAutor.OrgaoInterno }.Contains(redatorAssinante.Autor.TipoAutor))
                return false;

            if (redatorAssinante.Autor.Usuarios.None())
                return false;

            // True only when one of the candidate author's users has the given id.
            return redatorAssinante.Autor.Usuarios.Any(a => a.Usuario.Id == usuarioId);
        }
    }//Finaliza classe ArquivoAssinaturaDigitalModel
}
