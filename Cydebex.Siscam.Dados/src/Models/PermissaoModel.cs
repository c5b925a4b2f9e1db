/*
 * Grants one entity a set of include, alter and delete rights on one module, and builds a readable
 * module label from the module tree.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [System.ComponentModel.Description("Permissões")]
    public class PermissaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual EntidadeModel Entidade { get; set; }
        public virtual ModuloModel Modulo { get; set; }
        public virtual bool PermiteInclusao { get; set; }
        public virtual bool PermiteAlteracao { get; set; }
        public virtual bool PermiteExclusao { get; set; }

        public virtual TipoAcao Acao { get; set; }

        public override string ToString()
        {
            return Modulo.Nome + " - Entidade: " + Entidade.Nome + " - Ação: " + Acao;
        }

        /// <summary>
        /// Sets all three rights to true; Grant sets each one independently.
        /// </summary>
        public virtual void GrantAll()
        {
            PermiteInclusao = PermiteAlteracao = PermiteExclusao = true;
        }

        public virtual void Grant(bool incluir, bool alterar, bool excluir)
        {
            PermiteInclusao = incluir;
            PermiteAlteracao = alterar;
            PermiteExclusao = excluir;
        }

        /// <summary>
        /// Copies every field, including Id and Versao, so the clone carries the same identity as
        /// the original. Modulo and Entidade are shared references, not copies.
        /// </summary>
        public virtual PermissaoModel Clonar()
        {
            return new PermissaoModel
                   {
                       Modulo = Modulo,
                       Entidade = Entidade,
                       PermiteInclusao = PermiteInclusao,
                       Acao = Acao,
                       Id = Id,
                       PermiteExclusao = PermiteExclusao,
                       PermiteAlteracao = PermiteAlteracao,
                       Versao = Versao
                   };
        }

        /// <summary>
        /// For a child module with a parent link, the label is the parent's label, then " - ", then
        /// this module's name. A document parent contributes its document type description instead
        /// of its name; for example, parent type "Ofício" and module "Anexos" give "Ofício -
        /// Anexos". A module without a parent link shows its document type description when it is a
        /// document, and otherwise its own name.
        /// </summary>
        public virtual string ModuloDescricao
        {
            get
            {
                if (Modulo.Filho && Modulo.VinculoPai != null)
                {
                    if (Modulo.VinculoPai.Pai.EhDocumento())
                    {
                        string nome = Modulo.VinculoPai.Pai.TipoDocumentoVinculo.TipoDocumento.Descricao;
                        nome = nome + (" - " + Modulo.Nome);
                        return nome;
                    }
                    else
                    {
                        return Modulo.VinculoPai.Pai.Nome + " - " + Modulo.Nome;
                    }
                }
                else
                {
                    return (Modulo.EhDocumento() ? Modulo.TipoDocumentoVinculo.TipoDocumento.Descricao : Modulo.Nome);
                }
            }
        }
    }
}
