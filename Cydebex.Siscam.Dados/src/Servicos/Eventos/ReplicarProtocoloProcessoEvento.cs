/*
 * Replaces the document's Processo with a new one that copies the protocol's number and year as
 * they are at call time; earlier Processo values are dropped.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class ReplicarProtocoloProcessoEvento : IEntidadeEvento<DocumentoModel>
    {
        public void Executar(DocumentoModel documento)
        {
            documento.Processo = new DocumentoModel.ProcessoModel
            {
                Numero = documento.Protocolo.Numero,
                Ano = documento.Protocolo.Ano
            };
        }
    }
}
