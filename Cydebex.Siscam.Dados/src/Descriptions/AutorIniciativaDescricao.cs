/*
 * Supplies display texts for author roles in three shared forms: two dictionaries keyed by role
 * and a ready list of description objects. The first dictionary names the first three roles as
 * activities (Autoria, Coautoria, Citação). The second dictionary and the list name them as
 * persons (Autor, Coautor, Citado). Every other text is identical across all three. The
 * single-argument constructor takes its text from the second dictionary.
 */
namespace Cydebex.Siscam.Dados.Descriptions
{
    using System.Collections.Generic;

    public class AutorIniciativaDescricao : DescricaoEnumerador<AutorIniciativa>
    {
        /// <summary>
        /// Lista uses this constructor to supply the text directly, without depending on either
        /// dictionary.
        /// </summary>
        public AutorIniciativaDescricao(string descricao, AutorIniciativa tipo)
        {
            Descricao = descricao;
            Tipo = tipo;
        }

        /// <summary>
        /// Nenhum has no entry in Dicionario2, so passing it throws KeyNotFoundException. A new
        /// role needs an entry there before this constructor can accept it.
        /// </summary>
        public AutorIniciativaDescricao(AutorIniciativa tipo)
        {
            Descricao = Dicionario2[tipo];
            Tipo = tipo;
        }

        /// <summary>
        /// Where the activity name differs from the person name, the role maps to the activity:
        /// CoAutor gives "Coautoria" rather than "Coautor".
        /// </summary>
        public static readonly Dictionary<AutorIniciativa, string> Dicionario = new Dictionary<AutorIniciativa, string>
            {
                { AutorIniciativa.Autor, "Autoria" },
                { AutorIniciativa.CoAutor, "Coautoria" },
                { AutorIniciativa.Citado, "Citação" },
                { AutorIniciativa.Interessado, "Interessado" },
                { AutorIniciativa.Analise, "Análise" },
                { AutorIniciativa.AutorProjeto, "Autor do Projeto" },
                { AutorIniciativa.SancaoPromulgacao, "Sanção-Promulgação" },
                { AutorIniciativa.Relator, "Relator" },
                { AutorIniciativa.Membro, "Membro" },
                { AutorIniciativa.Subescreve, "Subscreve" },
                { AutorIniciativa.Solicitante, "Solicitante" },
                { AutorIniciativa.Apoio, "Apoio" },
                { AutorIniciativa.PrimeiroSecretario, "1º Secretário(a)" },
                { AutorIniciativa.Presidente, "Presidente" },
                { AutorIniciativa.SecretarioGeral, "Secretário(a) Geral" },
                { AutorIniciativa.SegundoSecretario, "2º Secretário(a)" },
                { AutorIniciativa.VicePresidente, "Vice-Presidente" }
            };

        /// <summary>
        /// Static initializers run in declaration order, so this dictionary is filled before Lista
        /// below. A static field placed above it that used the single-argument constructor would
        /// find it still null.
        /// </summary>
        public static readonly Dictionary<AutorIniciativa, string> Dicionario2 = new Dictionary<AutorIniciativa, string>
        {
                { AutorIniciativa.Autor, "Autor" },
                { AutorIniciativa.CoAutor, "Coautor" },
                { AutorIniciativa.Citado, "Citado" },
                { AutorIniciativa.Interessado, "Interessado" },
                { AutorIniciativa.Analise, "Análise" },
                { AutorIniciativa.AutorProjeto, "Autor do Projeto" },
                { AutorIniciativa.SancaoPromulgacao, "Sanção-Promulgação" },
                { AutorIniciativa.Relator, "Relator" },
                { AutorIniciativa.Membro, "Membro" },
                { AutorIniciativa.Subescreve, "Subscreve" },
                { AutorIniciativa.Solicitante, "Solicitante" },
                { AutorIniciativa.Apoio, "Apoio" },
                { AutorIniciativa.PrimeiroSecretario, "1º Secretário(a)" },
                { AutorIniciativa.Presidente, "Presidente" },
                { AutorIniciativa.SecretarioGeral, "Secretário(a) Geral" },
                { AutorIniciativa.SegundoSecretario, "2º Secretário(a)" },
                { AutorIniciativa.VicePresidente, "Vice-Presidente" }
            };

        /// <summary>
        /// The texts are written out here instead of read from Dicionario2, so a change to one must
        /// be repeated in the other to keep them matching. The order follows the enum from Autor to
        /// VicePresidente and leaves out Nenhum.
        /// </summary>
        public static readonly IList<AutorIniciativaDescricao> Lista = new List<AutorIniciativaDescricao>
        {
            new AutorIniciativaDescricao("Autor", AutorIniciativa.Autor),
            new AutorIniciativaDescricao("Coautor", AutorIniciativa.CoAutor),
            new AutorIniciativaDescricao("Citado", AutorIniciativa.Citado),
            new AutorIniciativaDescricao("Interessado", AutorIniciativa.Interessado),
            new AutorIniciativaDescricao("Análise", AutorIniciativa.Analise),
            new AutorIniciativaDescricao("Autor do Projeto", AutorIniciativa.AutorProjeto),
            new AutorIniciativaDescricao("Sanção-Promulgação", AutorIniciativa.SancaoPromulgacao),
            new AutorIniciativaDescricao("Relator", AutorIniciativa.Relator),
            new AutorIniciativaDescricao("Membro", AutorIniciativa.Membro),
            new AutorIniciativaDescricao("Subscreve", AutorIniciativa.Subescreve),
            new AutorIniciativaDescricao("Solicitante", AutorIniciativa.Solicitante),
            new AutorIniciativaDescricao("Apoio", AutorIniciativa.Apoio),
            new AutorIniciativaDescricao("1º Secretário(a)", AutorIniciativa.PrimeiroSecretario),
            new AutorIniciativaDescricao("Presidente", AutorIniciativa.Presidente),
            new AutorIniciativaDescricao("Secretário(a) Geral", AutorIniciativa.SecretarioGeral),
            new AutorIniciativaDescricao("2º Secretário(a)", AutorIniciativa.SegundoSecretario),
            new AutorIniciativaDescricao("Vice-Presidente", AutorIniciativa.VicePresidente)
        };
    }
}
