/*
 * Link cardinality: normal, one-to-one, or sub-document one-to-one or one-to-many.
 */
namespace Cydebex.Siscam.Dados
{
public enum TipoDocumentoVinculo
{
    Normal,
    UmParaUm,
    SubDocumentoUmParaUm,
    SubDocumentoUmParaMuitos,
    Mutuo
}    
}
