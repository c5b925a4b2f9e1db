using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Documentos - Arquivos")]
    public class ArquivoDocumentoModel : ArquivoModel, IAuditoria, IArquivoConteudo, IDocumentoTextoConsulta
    {
        /// <summary>
        /// Backing field for Bloqueios. The getter creates it empty on first read, so callers never
        /// see null.
        /// </summary>
        private IList<ArquivoDocumentoBloqueadoModel> _bloqueio;

        public virtual DocumentoModel Documento { get; set; }

        /// <summary>
        /// Wraps Conteudo in a single search entry keyed by this file's Id and tagged with the
        /// document's type and the file-content class. Documento must be set, because its
        /// TipoDocumento is read.
        /// </summary>
        public virtual List<DocumentoTextoModel> ToDocumentoTexto()
        {
            return new List<DocumentoTextoModel>
            {
                new DocumentoTextoModel
                {
                    Documento = Documento,
                    Entidade = Id,
                    Texto = Conteudo,
                    TipoDocumento =
                        Documento.TipoDocumento,
                    Classe = DocumentoTextoClasse.ArquivoDocumentoConteudo
                }
            };
        }

        [IsNotAudit]
        public virtual string Conteudo { get; set; }
        public virtual int Ordem { get; set; }
        public virtual string Chave { get; set; }
        public virtual bool Protegido { get; set; }
        [IsNotAudit]
        public virtual TipoComposicaoSessaoModel TipoComposicao { get; set; }

        [IsNotAudit]
        public virtual IList<ArquivoDocumentoBloqueadoModel> Bloqueios
        {
            get { return _bloqueio ?? (_bloqueio = new List<ArquivoDocumentoBloqueadoModel>()); }
            set { _bloqueio = value; }
        }

        public ArquivoDocumentoModel()
        {

        }


        /// <summary>
        /// Reads size, last write time and extension from the file at caminho, so a file must exist
        /// there for Length to be read. For "Ata.PDF", Extensao becomes ".pdf" and Descricao
        /// becomes "Ata". Nome is not set here.
        /// </summary>
        public ArquivoDocumentoModel(DocumentoModel documento, string caminho)
        {
            var info = new FileInfo(caminho);
            Caminho = caminho;
            Documento = documento;
            Data = info.LastWriteTime;
            Tamanho = info.Length;
            Extensao = info.Extension.ToLower();
            Descricao = Path.GetFileNameWithoutExtension(info.Name);
        }

        /// <summary>
        /// Publishes only when the document type asks for automatic publishing and the document
        /// accepts this file's extension among extensoes. In every other case Publicar is forced to
        /// false, so passing flag true is not enough on its own.
        /// </summary>
        public virtual void PublicarCaso(bool flag, IEnumerable<string> extensoes)
        {
            if (Documento.TipoDocumento.Flags.PublicarArquivosAutomaticamente && Documento.ExtensaoArquivoPublicada(extensoes, Extensao))
            {
                Publicar = flag;
            }
            else
            {
                Publicar = false;
            }
        }

        /// <summary>
        /// Copies the template's file metadata, marks the copy as a template-derived new record and
        /// points ModeloOrigem at the template.
        /// </summary>
        public ArquivoDocumentoModel(ModeloModel modelo)
        {
            Caminho = modelo.Arquivo.Caminho;
            Nome = modelo.Arquivo.Nome;
            Extensao = modelo.Arquivo.Extensao;
            Data = modelo.Arquivo.Data;
            Descricao = modelo.Arquivo.Descricao;
            Publicar = modelo.Arquivo.Publicar;
            Tamanho = modelo.Arquivo.Tamanho;
            Acao = TipoAcao.Incluir;
            Modelo = true;
            ModeloOrigem = modelo;
        }

        public ArquivoDocumentoModel(ProtocoloInternoArquivoModel protocoloInternoArquivo) { Nome = protocoloInternoArquivo.Arquivo.Nome; Extensao = protocoloInternoArquivo.Arquivo.Extensao; Data = protocoloInternoArquivo.Arquivo.Data; Descricao = protocoloInternoArquivo.Arquivo.Descricao; Publicar = protocoloInternoArquivo.Arquivo.Publicar; Tamanho = protocoloInternoArquivo.Arquivo.Tamanho; Acao = TipoAcao.Incluir; }

        /// <summary>
        /// Size is shown as Tamanho divided by 1024; for example, 2048 bytes reads as "2 KB".
        /// </summary>
        public override string ToString()
        {
            return Documento.DescricaoCompleta + " - Arquivo: " + Descricao + Extensao + " - Tamanho: " +
                   (Tamanho / 1024) + " KB";
        }

        public override string DescricaoSimples()
        {
            return SimplificarTexto(Documento.Descricao + "_" + Descricao);
        }

        protected override ArquivoModel Construir()
        {
            return new ArquivoDocumentoModel();
        }

        /// <summary>
        /// Adds only Documento, Ordem and TipoComposicao to what base.Clonar returns. Chave,
        /// Protegido, Conteudo and Bloqueios are not set here.
        /// </summary>
        public override ArquivoModel Clonar()
        {
            var clone = (ArquivoDocumentoModel)base.Clonar();
            clone.Documento = Documento;
            clone.Ordem = Ordem;
            clone.TipoComposicao = TipoComposicao;
            return clone;
        }

        public virtual bool TemChave()
        {
            return !string.IsNullOrEmpty(Chave);
        }

        public virtual bool EstaBloqueado()
        {
            return Bloqueios.Any();
        }

        /// <summary>
        /// True when some block names this entity. For a user, a block matches any entity that
        /// ContemEntidade reports the user contains; for other entities the Ids must be equal.
        /// </summary>
        public virtual bool FoiBloqueado(EntidadeModel entidade)
        {
            var usuario = entidade as UsuarioModel;
            if (usuario != null)
            {
                return Bloqueios.Any(a => usuario.ContemEntidade(a.Entidade));
            }

            return Bloqueios.Any(a => a.Entidade.Id == entidade.Id);
        }

        /// <summary>
        /// With no blocks, the file is open to everyone. Otherwise it is closed to an entity unless
        /// some block names it. A user passes when they are an administrator or contain any block's
        /// entity. For example, with blocks for A and B, a non-admin user who contains B gets
        /// false.
        /// </summary>
        public virtual bool EstaBloqueado(EntidadeModel entidade)
        {
            if (Bloqueios.None())
            {
                return false;
            }

            var usuario = entidade as UsuarioModel;
            if (usuario != null)
            {
                return !usuario.Administrador && Bloqueios.None(a => usuario.ContemEntidade(a.Entidade));
            }

            return Bloqueios.None(a => a.Entidade.Id == entidade.Id);
        }
    }
}
