/*
 * Maps politicians' aides to the Assessor table; each aide needs a Nome of up to 60 characters and
 * a Politico, and Id and Versao come from the Local or Sync subclasses.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AssessorMapping : ClassMapping<AssessorModel>
    {
        public AssessorMapping()
        {
            this.Table("Assessor");
            
            this.Property(m => m.Nome, p =>
                                       {
                                           p.NotNullable(true);
                                           p.Length(60);
                                       });
            this.ManyToOne(m => m.Politico, p => { p.NotNullable(true); });
        }
    }
}
