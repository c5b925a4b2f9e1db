/*
 * Local aide mapping where the database generates Id on insert.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AssessorLocalMapping : AssessorMapping
    {
        public AssessorLocalMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,
                                                            
                    g =>{g.Params(new { sequence = "AssessorSeq" });});
                                      
            });

            // Versao is an ordinary column here, not a version mapping, so updates carry whatever
            // value the caller set without concurrency checks.
            this.Property(m => m.Versao);
        }
    }
}
