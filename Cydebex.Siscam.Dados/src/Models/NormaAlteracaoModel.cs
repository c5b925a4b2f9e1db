/*
 * Records a change that one norm composition (Origem) makes to another (Destino): its kind, text,
 * date, publication flag and affected compositions. For full-text search it produces two entries
 * carrying the same tag-stripped text, one filed under the source norm and one under the target.
 * The display label comes from a fixed type-to-text table. The description uses the source norm,
 * with a spelled-out date for additions and only the year otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Alteração de Norma")]
    public class NormaAlteracaoModel : IEntidade, ISincronizavel, IDocumentoTextoConsulta
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        /// <summary>
        /// Origem.Norma and Destino.Norma must both be loaded; the same stripped text is filed
        /// under each norm, told apart by Classe.
        /// </summary>
        public virtual List<DocumentoTextoModel> ToDocumentoTexto()
        {
            return new List<DocumentoTextoModel>
            {
                new DocumentoTextoModel
                {
                    Documento = Origem.Norma,
                    Entidade = Id,
                    Texto = Texto.StripTags(),
                    TipoDocumento = Origem.Norma.TipoDocumento,
                    Classe = DocumentoTextoClasse.NormaAlteracaoOrigemTexto
                },
                new DocumentoTextoModel
                {
                    Documento = Destino.Norma,
                    Entidade = Id,
                    Texto = Texto.StripTags(),
                    TipoDocumento = Destino.Norma.TipoDocumento,
                    Classe = DocumentoTextoClasse.NormaAlteracaoDestinoTexto
                }
            };
        }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        /// <summary>
        /// Shared by all instances; every TipoNormaAlteracao value read by TipoDescricao needs an
        /// entry here.
        /// </summary>
        private static readonly Dictionary<TipoNormaAlteracao, string> HtmlTiposDescricaoLista = new Dictionary<TipoNormaAlteracao, string>
        {
            { TipoNormaAlteracao.Acrescimo, "Inclusão" },
            { TipoNormaAlteracao.Modificacao, "Modificação" },
            { TipoNormaAlteracao.ModificacaoParcial, "Modificação Parcial" },
            { TipoNormaAlteracao.Revogacao, "Revogação" },
            { TipoNormaAlteracao.Vide, "Vide" }
        };

        public virtual TipoNormaAlteracao Tipo { get; set; }
        public virtual bool Publicar { get; set; }
        public virtual string Texto { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual NormaComposicaoModel Origem { get; set; }
        public virtual NormaComposicaoModel Destino { get; set; }

        [IsNotAudit]
        public virtual string TipoDescricao => HtmlTiposDescricaoLista[Tipo];

        [IsNotAudit, IsNotSync]
        public virtual string Descricao
        {
            get
            {
                // Additions show the source norm's full date via ToExtenso; every other type shows
                // only its year.
                if (Tipo == TipoNormaAlteracao.Acrescimo)
                {
                    return Origem.Norma.DescricaoCompleta + ", de " + Origem.Norma.Data.ToExtenso();
                }

                return Origem.Norma.DescricaoCompleta + ", de " + Origem.Norma.Ano;
            }
        }

        [IsNotAudit]
        public virtual IList<NormaAlteracaoComposicaoModel> Composicoes { get; set; }

        /// <summary>
        /// Deferred query: the date test is inclusive and runs on enumeration, so a change dated
        /// exactly on data counts.
        /// </summary>
        public virtual IEnumerable<NormaComposicaoModel> FiltrarAlteracaoComposicoes(DateTime data) => Composicoes.Where(w => w.Alteracao.Data <= data).Select(s => s.Composicao);
    }
}
