/*
 * Before an archived file is inserted, converts it to PDF when its source template asks for
 * conversion, deletes the original file and repoints the record at the converted copy.
 */
using System.IO;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Texto.Listeners
{
    public class TransformarModeloParaPdfListener : IPreInsertEventListener<ArquivoModel>
    {
        public bool OnPreInsert(PreInsertEvent @event, ArquivoModel arquivo)
        {
            // Files without a source template, or whose template says no conversion, pass through
            // untouched.
            if (arquivo.ModeloOrigem == null || arquivo.ModeloOrigem.Converter == ModeloConversao.Nenhum) return false;
            
            string arquivoTemporario = ArquivoModelService.CriarArquivoTemporario(arquivo.ModeloOrigem.Converter == ModeloConversao.Pdfa ? ".pdfa" : ".pdf");

            DocumentoTexto.Conversor.Converter(arquivo.Caminho, arquivoTemporario);

            // The original is removed only after the conversion call returns, so a conversion that
            // throws leaves it in place.
            File.Delete(arquivo.Caminho);

            arquivo.Caminho = Path.ChangeExtension(arquivoTemporario, ".pdf");

            return false;
        }
    }
}
