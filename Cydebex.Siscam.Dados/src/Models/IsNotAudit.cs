/*
 * Marks properties to leave out of auditing; it carries no data.
 */
using System;

namespace Cydebex.Siscam.Dados.Models
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IsNotAudit : Attribute
    {
    }
}
