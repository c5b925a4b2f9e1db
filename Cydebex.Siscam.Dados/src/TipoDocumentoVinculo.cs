/*
 * Link cardinality: normal, one-to-one, or sub-document one-to-one or one-to-many; a link that
 * requires creating the relation is also stored in reverse.
 */
namespace Cydebex.Siscam.Dados
{
public enum TipoDocumentoVinculo
{
    Normal,
    UmParaUm,
    SubDocumentoUmParaUm,
    SubDocumentoUmParaMuitos,
    ExigeCriacaoRelacao
}    
}
