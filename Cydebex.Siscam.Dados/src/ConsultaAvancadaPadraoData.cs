/*
 * Base for date clause patterns. CasarData reads a single date or year token in the current
 * culture and reports which parts it found, and subclasses decide where those parts are stored.
 */
using System;
using System.Globalization;

namespace Cydebex.Siscam.Dados
{
    internal abstract class ConsultaAvancadaPadraoData : IConsultaAvancadaPadrao
    {
        public abstract int Casar(string padrao, ConsultaAvancada consultaAvancada, NHibernate.ISession session);

        /// <summary>
        /// Tries the formats from year-only to full date and stops at the first exact parse. A
        /// year-only token sets only Ano, while month/year and full dates set Ano and Data. For
        /// example, "03/2010" gives Ano 2010 and Data 1 March 2010. The slash stands for the
        /// culture's date separator. Two-digit years follow the culture calendar's two-digit-year
        /// rule. A token matching no format returns both parts null.
        /// </summary>
        public DataAno CasarData(string padrao)
        {
            var dataAno = new DataAno();
            DateTime dt;

            if (DateTime.TryParseExact(padrao, "yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
            }
            else if (DateTime.TryParseExact(padrao, "yy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
            }
            else if (DateTime.TryParseExact(padrao, "MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
                dataAno.Data = dt;
            }
            else if (DateTime.TryParseExact(padrao, "MM/yy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
                dataAno.Data = dt;
            }
            else if (DateTime.TryParseExact(padrao, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
                dataAno.Data = dt;
            }
            else if (DateTime.TryParseExact(padrao, "dd/MM/yy", CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
            {
                dataAno.Ano = dt.Year;
                dataAno.Data = dt;
            }

            return dataAno;
        }

        /// <summary>
        /// Result of CasarData, where a null property means that part was not found.
        /// </summary>
        public class DataAno
        {
            public int? Ano { get; set; }
            public DateTime? Data { get; set; }

            public bool TemValores()
            {
                return Ano.HasValue || Data.HasValue;
            }
        }
    }
}
