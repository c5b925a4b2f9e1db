/*
 * Marks properties to leave out of synchronization; it carries no data.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IsNotSync : Attribute
    {
    }
}
