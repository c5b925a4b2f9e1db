/*
 * Maps which document types belong to which module, one row per pair. The two subclasses also
 * differ in how they keep Versao: only the Local one checks it on update.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloTipoDocumentoMapping : ClassMapping<ModuloTipoDocumentoModel>
    {
        public ModuloTipoDocumentoMapping()
        {
            this.Table("ModuloTipoDocumento");

            this.ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
            this.ManyToOne(m => m.Modulo, p => { p.NotNullable(true); p.Cascade(Cascade.Remove); });
        }
    }

    class ModuloTipoDocumentoLocalMapping : ModuloTipoDocumentoMapping
    {
        public ModuloTipoDocumentoLocalMapping()
        {
            this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new
            {
                sequence = "ModuloTipoDocumentoSeq"
            })));

            // NHibernate treats Versao as an optimistic-lock version and sets it itself. Each
            // update raises it and matches on the old value, so a row changed in the meantime
            // makes the update fail instead of being overwritten.
            this.Version(m => m.Versao, p => p.Generated(VersionGeneration.Never));
        }
    }

    class ModuloTipoDocumentoSyncMapping : ModuloTipoDocumentoMapping
    {
        public ModuloTipoDocumentoSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
