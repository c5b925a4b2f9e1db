/*
 * Links an author to a document with an order, an initiative and a choice between nickname and
 * name. Autoria and ToString both use UsarApelido to pick how the author is shown. Membros
 * resolves a committee author into its current members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Descriptions;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Vínculos - Documentos e Autores")]
    public class DocumentoAutorModel : IEntidade, ISincronizavel, IAuditoria        
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual DocumentoModel Documento
        {
            get;
            set;
        }
        public virtual Boolean UsarApelido 
        {
            get;
            set;
        }
        public virtual AutorModel Autor
        {
            get;
            set;
        }

        public virtual Int32 Ordem
        {
            get;
            set;
        }

        public virtual AutorIniciativa Iniciativa
        {
            get;
            set;
        }

        [XmlIgnore]
        [IsNotAudit]
        public virtual TipoAcao Acao { get; set; }
        [XmlIgnore]
        [IsNotAudit]
        public virtual String Autoria
        {
            get { return Autor.Descrever(UsarApelido); }
        }

        public DocumentoAutorModel()
        {
        }

        public DocumentoAutorModel(DocumentoModel documento, AutorModel autor)
        {
            Documento = documento;
            Autor = autor;
        }


        /// <summary>
        /// A plain author gives a one-item list with itself. A ComposicaoModel gives the authors of
        /// those Membros whose DataInicio-to-DataTermino span includes the current moment, ordered
        /// by Ordem, so the result depends on the clock.
        /// </summary>
        public virtual IEnumerable<AutorModel> Membros()
        {
            var composicao = Autor as ComposicaoModel;
            if (composicao == null)
            {
                return new List<AutorModel>
                {
                    Autor
                };
            }

            return from voz in composicao.Membros
                   where DateTime.Now.Between(voz.DataInicio, voz.DataTermino ?? DateTime.MaxValue)
                   orderby voz.Ordem
                   select voz.Autor;
        }

        /// <summary>
        /// Iniciativa is shown through AutorIniciativaDescricao, and the author's Apelido or Nome
        /// is picked by UsarApelido directly rather than through Descrever.
        /// </summary>
        public override string ToString()
        {
            var descricao = new AutorIniciativaDescricao(Iniciativa).Descricao;
            return Documento.DescricaoCompleta + " - Autoria: " + (UsarApelido ? Autor.Apelido : Autor.Nome) + " - Iniciativa: " + descricao;
        }
    }
}
