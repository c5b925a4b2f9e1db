/*
 * Describes a system module, its parent and child links, and its menu, document-type and numbering
 * links. It also carries the module's permissions. Display names prefer the linked document type's
 * plural description for document-list modules. A module with a parent is prefixed by the parent's
 * name. Equality and hashing use only Id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class ModuloModel : IEntidade, ISincronizavel
    {
        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        public virtual String Nome { get; set; }

        public virtual TipoModulo Tipo { get; set; }

        public virtual Boolean Filho { get; set; }

        public virtual Boolean Ativo { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ModuloVinculoModel VinculoPai { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ModuloVinculoModel> VinculoFilho { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ModuloMenuModel MenuVinculo { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ModuloTipoDocumentoModel TipoDocumentoVinculo { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual ModuloTipoNumeracaoModel TipoNumeracaoVinculo { get; set; }

        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<PermissaoModel> Permissoes { get; set; }

        /// <summary>
        /// Modules under each document type's list module, with their names: PermissaoService.Login
        /// files their rights under the type's Id (a type's files, routings and models).
        /// </summary>
        public static readonly KeyValuePair<TipoModulo, String>[] FilhosDocumento =
        {
            new KeyValuePair<TipoModulo, String> ( TipoModulo.DocumentosArquivos, "Arquivos" ),
            new KeyValuePair<TipoModulo, String> ( TipoModulo.DocumentosTramitacoesLista, "Tramitações" ),
            new KeyValuePair<TipoModulo, String> ( TipoModulo.DocumentosModelo, "Modelos" ),
        };

        public static ModuloModel EmMemoria ( String nome, TipoModulo tipo )
        {
            // This builds an instance with only Nome and Tipo set. Its Id is 0, so under Equals it
            // matches any other ModuloModel of the same type that has Id 0.
            return new ModuloModel ( ) { Nome = nome, Tipo = tipo };
        }

        public virtual Boolean EhDocumento ( )
        {
            // Both conditions must hold. A module of a list type without a TipoDocumentoVinculo is
            // not treated as a document.
            return TipoDocumentoVinculo != null &&
                   (
                        Tipo == TipoModulo.DocumentosLista        ||
                        Tipo == TipoModulo.ContratosLista         ||
                        Tipo == TipoModulo.LicitacoesLista        ||
                        Tipo == TipoModulo.SolicitacoesViagemLista
                   );
        }


        public virtual String Descricao ( )
        {
            try
            {
                // Any exception in this chain, such as a null TipoDocumento, is swallowed and
                // falls back to Nome.
                return EhDocumento ( ) ? TipoDocumentoVinculo.TipoDocumento.Descricoes : Nome;
            }
            catch ( Exception )
            {
                return Nome;
            }
        }

        public virtual String DescricaoCompleta ( )
        {
            // Only the immediate parent is prefixed, because the parent's Descricao() is used
            // rather than its DescricaoCompleta(). For example, a parent "Cadastros" with a child
            // "Usuários" gives "Cadastros - Usuários".
            return
                VinculoPai == null
                    ? Descricao ( )
                    : String.Format ( "{0} - {1}", VinculoPai.Pai.Descricao ( ), Descricao ( ) );
        }

        /// <summary>
        /// Essa entidade possui um identificador customizado
        /// </summary>
        #region Identificador customizado

        /// <summary>
        /// Essa entidade possui um identificador customizado
        /// A função abaixo avalia duas instâncias desse objeto com base nesse identificador customizado
        /// </summary>
        /// <param name="other">Instância a ser avaliada</param>
        /// <returns>true caso seja igual a essa instância</returns>
        protected bool Equals ( ModuloModel other )
        {
            // This has no null check. It is reached only through Equals(object), which has already
            // rejected null.
            return Id == other.Id;
        }

        /// <summary>
        /// Essa entidade possui um identificador customizado
        /// A função abaixo avalia, antes de qualquer coisa, se a instância possui o mesmo tipo dessa
        /// E assim, castá-la para o tipo correto e chamar a função de mesmo nome, que avalia os identificadores customizados
        /// </summary>
        /// <param name="obj">Objeto a ser comparado</param>
        /// <returns>true caso seja igual a essa instância</returns>
        public override bool Equals ( object obj )
        {
            if ( ReferenceEquals ( null, obj ) )
            {
                return false;
            }
            if ( ReferenceEquals ( this, obj ) )
            {
                return true;
            }
            // The runtime types must match exactly, so an instance of a subclass never equals a
            // plain ModuloModel with the same Id.
            if ( obj.GetType ( ) != GetType ( ) )
            {
                return false;
            }
            return Equals ( (ModuloModel)obj );
        }

        /// <summary>
        /// Essa entidade possui um identificador customizado
        /// A função abaixo retorna o HashCode do Identificador customizado
        /// </summary>
        public override int GetHashCode ( )
        {
            // The hash comes from Id alone, so Id must not change while the instance sits in a
            // hash-based set or dictionary.
            return Id.GetHashCode ( );
        }

        #endregion

    }
}
