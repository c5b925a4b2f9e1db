/*
 * Fills each template file of a document with its data, and stamps it when configured, through the
 * base class's Transformar; each file is loaded without content controls, changed, saved in place
 * and then disposed.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class DocumentoTransformarArquivosEvento : DocumentoTransformarArquivosEvento<Configuracao2>
    {
        public DocumentoTransformarArquivosEvento(Configuracao2 configuracao, UsuarioModel usuario, IRepositorio<ArquivoDocumentoModel> repositorio) : base(configuracao, usuario, repositorio)
        {
        }

        public override void Executar(DocumentoModel entidade)
        {
            foreach (var arquivo in entidade.Arquivos.Where(w => w.Modelo))
            {
                using (var doc = DocumentoTexto.Carregar(arquivo.Caminho))
                {
                    Transformar(doc, entidade);
                    doc.Salvar();
                }
            }
        }
    }
}
