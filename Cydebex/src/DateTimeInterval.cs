/*
 * A closed period of days, from Inicio to Fim, such as a recess of the chamber.
 */
using System;

namespace Cydebex
{
    public class DateTimeInterval
    {
        public DateTime Inicio { get; private set; }

        public DateTime Fim { get; private set; }

        public DateTimeInterval(DateTime inicio, DateTime fim)
        {
            Inicio = inicio;
            Fim = fim;
        }

        /// <summary>
        /// Compares whole days, so both end days count as inside.
        /// </summary>
        public bool Contem(DateTime data)
        {
            return data.Date >= Inicio.Date && data.Date <= Fim.Date;
        }
    }
}
