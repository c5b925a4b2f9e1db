/*
 * Maps the link between a document template and an Autor, storing Iniciativa, UsarApelido and
 * Ordem as plain columns. The base constructor sets the shared columns. The Local and Sync
 * subclasses, whose constructors run after it, differ only in how Id is produced.
 */
#region Namespaces

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    ///     TemplateDocumentoAutor
    /// </summary>
    internal class TemplateDocumentoAutorMapping : ClassMapping<TemplateDocumentoAutorModel>
    {
        #region Construtores

        public TemplateDocumentoAutorMapping()
        {
            Table("TemplateDocumentoAutor");

            ManyToOne(m => m.TemplateDocumento, p =>
            {
                // ForeignKey only names the constraint in the generated schema; it does not change
                // how rows are read or written.
                p.ForeignKey("TemplateDocumentoAutorTplDoc");
                p.NotNullable(true);
            });

            ManyToOne(m => m.Autor, p =>
            {
                p.ForeignKey("TemplateDocumentoAutorAutor");
                p.NotNullable(true);
            });

            Property(m => m.Iniciativa);
            Property(m => m.UsarApelido);
            // Ordem is stored as given, and this mapping adds no unique constraint on it within a
            // template.
            Property(m => m.Ordem);
        }

        #endregion
    }

    internal class TemplateDocumentoAutorLocalMapping : TemplateDocumentoAutorMapping
    {
        #region Construtores

        public TemplateDocumentoAutorLocalMapping()
        {
            Id(m => m.Id, p => { p.Generator(Generators.Identity, g => { g.Params(new { sequence = "TemplateDocumentoAutorSeq" }); }); });
            Property(m => m.Versao);
        }

        #endregion
    }

    internal class TemplateDocumentoAutorSyncMapping : TemplateDocumentoAutorMapping
    {
        #region Construtores

        public TemplateDocumentoAutorSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

        #endregion
    }
}
