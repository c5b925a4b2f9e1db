/*
 * Contract for turning criteria query rows into report document records.
 */
using System.Collections.Generic;
using NHibernate;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public interface IDocumentoTransferGroupStrategy
    {
        List<T> List<T>(ICriteria criterios) where T : DocumentoTransfer;
    }
}
