/*
 * Copies the files of an internal protocol into a document as document files. Each file is opened
 * as a temporary copy, and its embedded key is read from the copy's signature data. A file is
 * flagged as a template when its extension is one of the word-processor formats listed, so later
 * events that fill or merge templates will pick it up.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class IncluirArquivosProtocoloInternoDocumentoEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly ProtocoloInternoModel _protocoloInterno;
        private readonly ArquivoModelService _arquivoModelService;
        /// <summary>
        /// Extensions are compared with exact string equality, so letter case must match; for
        /// example, ".DOCX" is not treated as a template.
        /// </summary>
        protected readonly List<string> _modelosPermitidos = new List<string>()
        {
            ".docx",
            ".doc",
            ".rtf",
            ".odt"
        };
       
        public IncluirArquivosProtocoloInternoDocumentoEvento(ProtocoloInternoModel protocoloInterno, ArquivoModelService arquivoModelService)
        {
            _protocoloInterno = protocoloInterno;
            _arquivoModelService = arquivoModelService;
        }

        public void Executar(DocumentoModel documento)
        {
            foreach (var arquivo in _protocoloInterno.Arquivos)
            {
                var caminho = _arquivoModelService.AbrirTemporario(arquivo.Arquivo);
                var extensao = arquivo.Arquivo.Extensao;

                // Each new file inherits the document's publish flag and points back at the
                // document.
                documento.Arquivos.Add(new ArquivoDocumentoModel(arquivo)
                {
                    Caminho = caminho,
                    Documento = documento,
                    Chave = AssinaturaDocumento.Carregar(caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo"),
                    Modelo = _modelosPermitidos.Any(a => a == extensao),
                    Publicar = documento.Publicar
                });
            }
        }
    }
}
