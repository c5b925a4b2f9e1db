namespace Cydebex.Siscam.Dados
{
    using System.ComponentModel;

    public enum TipoAutor
    {
        Todos = 0,
        /// <summary>
        /// Description holds accented, spaced display text; members without one carry no attribute.
        /// </summary>
        [Description("Funcionário")]
        Funcionario,
        Correspondente,
        Vereador,
        Prefeito,
        [Description("Comissão Permanente")]
        ComissaoPermanente,
        [Description("Comissão Temporária")]
        ComissaoTemporaria,
        Mesa,
        Bancada,
        [Description("Orgão Interno")]
        OrgaoInterno,
        [Description("Candidato")]
        Candidato,
        [Description("Vereador da 3º Idade")]
        Vereador3I,
        [Description("Fornecedores")]
        Fornecedor,
        Arquivo,
        Processo
    }
}
