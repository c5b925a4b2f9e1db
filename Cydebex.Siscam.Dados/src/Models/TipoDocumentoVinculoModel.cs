/*
 * Models a link between a parent and a child document type, and checks whether a given document
 * and internal protocol fit that link.
 */
using System;
using System.ComponentModel;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Vínculos - Tipos de Documentos")]
    public class TipoDocumentoVinculoModel : TipoBaseModel
    {
        public TipoDocumentoVinculoModel()
        {
            Tipo = Tipo.TipoDocumentoVinculo;
        }

        public TipoDocumentoVinculoModel(TipoDocumentoVinculo tipoVinculo, TipoDocumentoVinculoDadosModel dados) : this()
        {
            TipoVinculo = tipoVinculo;
            Dados = dados;
            // Sets the back-reference so the data points at its owning link; a null dados throws
            // here.
            dados.TipoDocumentoVinculo = this;
        }

        public virtual TipoDocumentoVinculo TipoVinculo { get; set; }
        public virtual TipoDocumentoVinculoDadosModel Dados { get; set; }

        public virtual bool Parente(DocumentoModel documentoPai, ProtocoloInternoModel destiny)
        {
            // Compares ids only, and both pairs must match.
            return Dados.Pai.Id == documentoPai.TipoDocumento.Id && Dados.Filho.Id == destiny.TipoDocumento.Id;
        }
    }
}
