/*
 * Rule giving a default author to documents of a type and optional subtype; Aplicar adds that
 * author to a document when the rule fits.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Definição de Autoria para Documento")]
    public class DefinicaoAutoriaDocumentoModel : IEntidade, ISincronizavel, IAuditoria
    {
        public DefinicaoAutoriaDocumentoModel()
        {
        }

        public DefinicaoAutoriaDocumentoModel(TipoDocumentoModel tipoDocumento, SubTipoDocumentoModel subTipoDocumento, AutorModel autoria)
        {
            TipoDocumento = tipoDocumento;
            SubTipoDocumento = subTipoDocumento;
            Autoria = autoria;
        }

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }


        public virtual TipoDocumentoModel TipoDocumento { get; set; }
        public virtual SubTipoDocumentoModel SubTipoDocumento { get; set; }
        public virtual AutorModel Autoria { get; set; }

        public override string ToString()
        {
            // Null parts print as empty text, so a rule without a subtype shows two dashes with
            // nothing between them.
            return TipoDocumento?.ToString() + " - " + SubTipoDocumento?.ToString() + " - " + Autoria?.ToString();
        }

        /// <summary>
        /// With no subtype passed, the author is always added, even if the rule names a subtype.
        /// Otherwise TipoDocumento must be set, and the subtypes are compared with ==, which is
        /// reference equality unless the model overloads it.
        /// </summary>
        public virtual void Aplicar(DocumentoModel documento, SubTipoDocumentoModel subTipoDocumento)
        {
            //Se passou um subtipo de documento por parâmetro, o tipo do documento tem subtipo e coincide com o que foi passado por parâmetro, já pode aplicar as definições de AUTORIA
            if (subTipoDocumento != null)
            {
                if (!TipoDocumento.Flags.TemSubTipo)
                    return;

                if(SubTipoDocumento == subTipoDocumento)
                    documento.AddAutor(Autoria);
            }
            else
                documento.AddAutor(Autoria);
        }
    }
}
