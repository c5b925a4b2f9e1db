/*
 * Maps a filing record: its required document, its number and year, its date and time, and notes
 * of up to 2048 characters.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Estrutura mínima de mapeamento dos Protocolos
    /// </summary>
    internal class ProtocoloMapping : ClassMapping<ProtocoloModel>
    {

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ProtocoloMapping()
        {
            Table("Protocolo");
			
            // No cascade: the document must already be saved when the record is flushed.
            ManyToOne(m => m.Documento, p => p.NotNullable(true));

            Property(m => m.Numero);
            Property(m => m.Ano);

            Property(m => m.Data);
            Property(m => m.Hora);
            Property(m => m.Observacoes, p => p.Length(2048));
        }
    }
}
