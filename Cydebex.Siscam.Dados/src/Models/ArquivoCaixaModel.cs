/*
 * Represents a file attached to an archive box, with its position within the box and optional
 * content stored in the database. The two constructors copy file metadata from a template or from
 * an internal-protocol file and mark the new record for inclusion.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Caixas - Arquivos")]
    public class ArquivoCaixaModel : ArquivoModel, IAuditoria, IArquivoConteudo
    {
        public virtual CaixaModel Caixa { get; set; }

        /// <summary>
        /// Conteúdo do arquivo se este for armazenado em banco de dados.
        /// </summary>
        [IsNotAudit]
        public virtual string Conteudo { get; set; }

        /// <summary>
        /// Ordem de exibição dos arquivos dentro da caixa
        /// </summary>
        public virtual int Ordem { get; set; }

        /// <summary>
        /// <para>Tipo de composição documental.</para>
        /// <para>Se o tipo for denominativo, a referência existirá apenas no banco de dados</para>
        /// <para>Se não, a referência estará no arquivo .xml</para>
        /// </summary>
        [IsNotAudit]
        public virtual TipoComposicaoSessaoModel TipoComposicao { get; set; }

        public ArquivoCaixaModel() { }

        /// <summary>
        /// Only the metadata is copied: Conteudo, Caixa, Ordem and TipoComposicao stay unset, and
        /// Acao is set to Incluir so the record is treated as new; the other constructor follows
        /// the same rule.
        /// </summary>
        public ArquivoCaixaModel(ModeloModel modelo)
        {
            Nome = modelo.Arquivo.Nome;
            Extensao = modelo.Arquivo.Extensao;
            Data = modelo.Arquivo.Data;
            Descricao = modelo.Arquivo.Descricao;
            Publicar = modelo.Arquivo.Publicar;
            Tamanho = modelo.Arquivo.Tamanho;
            Acao = TipoAcao.Incluir;
        }

        public ArquivoCaixaModel(ProtocoloInternoArquivoModel protocoloInternoArquivo)
        {
            Nome = protocoloInternoArquivo.Arquivo.Nome;
            Extensao = protocoloInternoArquivo.Arquivo.Extensao;
            Data = protocoloInternoArquivo.Arquivo.Data;
            Descricao = protocoloInternoArquivo.Arquivo.Descricao;
            Publicar = protocoloInternoArquivo.Arquivo.Publicar;
            Tamanho = protocoloInternoArquivo.Arquivo.Tamanho;
            Acao = TipoAcao.Incluir;
        }

        public override string ToString()
        {
            // Needs Caixa set; the size is divided by 1024 and shown as KB, so 2048 gives 2 KB.
            return Caixa.Descricao + " - " + "Arquivo: " + Descricao + Extensao + " - Tamanho: " + (Tamanho / 1024) + " KB";
        }
    }
}
