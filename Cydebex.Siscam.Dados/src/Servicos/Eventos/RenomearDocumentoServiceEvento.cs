/*
 * Sets display names. A session document takes its subtype description. Unless the configuration
 * says session documents have no number, it then adds the suffix, a space and the number, and
 * "/Ano" unless the type omits the year. Description D, suffix S and number 7 give "DS 7/"
 * followed by Ano. DescricaoCompleta adds " - " and the session's description. Any other document
 * renames itself with the suffix.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class RenomearDocumentoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly Configuracao2 _configuracao;

        public RenomearDocumentoServiceEvento(Configuracao2 configuracao)
        {
            _configuracao = configuracao;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            if (entidade is SessaoDocumentoModel sessao)
            {
                entidade.Descricao = entidade.SubTipo.Descricao;

                if (!_configuracao.SessoesDocumentosNaoTemNumero)
                {
                    entidade.Descricao = $"{entidade.Descricao}{_configuracao.DiversosDocumentosSufixo} " + 
                                         $"{entidade.Numero}";
                    
                    if (!entidade.TipoDocumento.Flags.OmitirAno)
                    {
                        entidade.Descricao = $"{entidade.Descricao}/{entidade.Ano}";
                    }
                }

                entidade.DescricaoCompleta = $"{entidade.Descricao} - {sessao.Sessao.Descricao}";
            }
            else
            {
                entidade.Renomear(_configuracao.DiversosDocumentosSufixo);
            }
        }
    }
}
