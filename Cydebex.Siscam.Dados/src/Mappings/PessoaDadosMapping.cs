/*
 * Maps a person's personal details to the PessoaDados table: identity documents, electoral
 * registration, dates, optional civil status and schooling, work and contact text, and a required
 * link to the person. Columns take the property names, and the Local and Sync subclasses add the
 * key and Versao as database-generated or caller-assigned.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{

    internal class PessoaDadosMapping : ClassMapping<PessoaDadosModel>
    {

        public PessoaDadosMapping()
        {
            Table("PessoaDados");
            
            // Lengths set the size of the text columns: 20 characters for identity numbers, and 10
            // for electoral section and zone.
            Property(m => m.Rg, p => p.Length(20));
            Property(m => m.OrgaoEmissor, p => p.Length(20));
            Property(m => m.Cpf, p => p.Length(20));
            Property(m => m.PisPasep, p => p.Length(20));
            Property(m => m.TituloEleitorInscricao, p => p.Length(20));
            Property(m => m.TituloEleitorSecao, p => p.Length(10));
            Property(m => m.TituloEleitorZona, p => p.Length(10));
            Property(m => m.ExpedicaoDiploma);
            Property(m => m.Nascimento);
            Property(m => m.LocalNascimento, p => p.Length(60));
            Property(m => m.Falecimento);
            // These links lack NotNullable, so a person's details may leave civil status and
            // schooling empty.
            ManyToOne(m => m.EstadoCivil);
            ManyToOne(m => m.Escolaridade);
            Property(m => m.Formacao, p => p.Length(100));
            Property(m => m.Profissao, p => p.Length(100));
            Property(m => m.LocalTrabalho, p => p.Length(100));
            Property(m => m.Cargo, p => p.Length(100));
            Property(m => m.Email, p => p.Length(100));
            Property(m => m.Site, p => p.Length(100));
            ManyToOne(m => m.Pessoa, p => p.NotNullable(true));
                
        }

    }

    internal class PessoaDadosLocalMapping : PessoaDadosMapping
    {

        public PessoaDadosLocalMapping()
        {
            // Identity makes the database create the key on insert, so NHibernate inserts at save
            // time to read it back.
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "PessoaDadosSeq" })));
            Property(m => m.Versao);
        }

    }

    internal class PessoaDadosSyncMapping : PessoaDadosMapping
    {

        public PessoaDadosSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

    }

}
