/*
 * Describes, for each kind of sitting (plenary session, meeting, public hearing), which screen
 * modules serve its list, form, attendance, voting, open floor, batch and attendance sheet, along
 * with its record type and its singular and plural display labels. Three static instances hold
 * these sets. The three Construir overloads pick one of them from a module, a class or a session
 * record. Every caller gets the same instance, so setting a property on a returned object changes
 * it for all later callers.
 */
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados
{
    public class SessaoModuloPropriedades
    {
        public virtual TipoModulo Lista { get; set; }
        public virtual TipoModulo Cadastro { get; set; }
        public virtual Tipo Tipo { get; set; }
        public virtual TipoModulo FrequenciaLista { get; set; }
        public virtual TipoModulo FrequenciaCadastro { get; set; }
        public virtual TipoModulo VotacoesLista { get; set; }
        public virtual TipoModulo VotacoesCadastro { get; set; }
        public virtual TipoModulo Tribuna { get; set; }
        public virtual TipoModulo Lote { get; set; }
        public virtual TipoModulo ListaPresenca { get; set; }
        public virtual ClasseSessao Classe { get; set; }
        public string Descricao { get; set; }
        public string Descricoes { get; set; }

        /// <summary>
        /// Set for plenary sessions; every module here is a Sessoes variant.
        /// </summary>
        private static readonly SessaoModuloPropriedades Sessao = new SessaoModuloPropriedades
        {
            Lista = TipoModulo.SessoesLista,
            Cadastro = TipoModulo.SessoesCadastro,
            Tipo = Dados.Tipo.TipoSessao,
            FrequenciaLista = TipoModulo.SessoesFrequenciaLista,
            FrequenciaCadastro = TipoModulo.SessoesFrequenciaCadastro,
            VotacoesLista = TipoModulo.SessoesVotacoesLista,
            VotacoesCadastro = TipoModulo.SessoesVotacoesCadastro,
            Tribuna = TipoModulo.SessoesTribunaLivre,
            Lote = TipoModulo.SessoesLote,
            ListaPresenca = TipoModulo.SessoesListaPresenca,

            Classe = ClasseSessao.Sessao,
            Descricao = "Sessão",
            Descricoes = "Sessões"
        };
        /// <summary>
        /// Meetings have their own list, form, attendance, voting and open-floor modules, but they
        /// reuse the session batch and attendance-sheet modules. A value of Lote or ListaPresenca
        /// therefore cannot tell a meeting from a session.
        /// </summary>
        private static readonly SessaoModuloPropriedades Reuniao = new SessaoModuloPropriedades
        {
            Lista = TipoModulo.ReunioesLista,
            Cadastro = TipoModulo.ReunioesCadastro,
            Tipo = Dados.Tipo.TipoReuniao,
            FrequenciaLista = TipoModulo.ReunioesFrequenciaLista,
            FrequenciaCadastro = TipoModulo.ReunioesFrequenciaCadastro,
            VotacoesLista = TipoModulo.ReunioesVotacoesLista,
            VotacoesCadastro = TipoModulo.ReunioesVotacoesCadastro,
            Tribuna = TipoModulo.ReunioesTribunaLivre,
            Lote = TipoModulo.SessoesLote,

            Classe = ClasseSessao.Reuniao,
            ListaPresenca = TipoModulo.SessoesListaPresenca,
            Descricao = "Reunião",
            Descricoes = "Reuniões"
        };
        /// <summary>
        /// Public hearings also reuse SessoesLote and SessoesListaPresenca, like meetings.
        /// </summary>
        private static readonly SessaoModuloPropriedades AudienciaPublica = new SessaoModuloPropriedades
        {
            Lista = TipoModulo.AudienciasPublicasLista,
            Cadastro = TipoModulo.AudienciasPublicasCadastro,
            Tipo = Dados.Tipo.TipoAudienciaPublica,
            FrequenciaLista = TipoModulo.AudienciasPublicasFrequenciaLista,
            FrequenciaCadastro = TipoModulo.AudienciasPublicasFrequenciaCadastro,
            VotacoesLista = TipoModulo.AudienciasPublicasVotacoesLista,
            VotacoesCadastro = TipoModulo.AudienciasPublicasVotacoesCadastro,
            Tribuna = TipoModulo.AudienciasPublicasTribunaLivre,
            Lote = TipoModulo.SessoesLote,

            Classe = ClasseSessao.AudienciaPublica,
            ListaPresenca = TipoModulo.SessoesListaPresenca,

            Descricao = "Audiência Pública",
            Descricoes = "Audiências Públicas"
        };

        /// <summary>
        /// Only list and form modules are recognized, so this cannot go back from attendance,
        /// voting, open-floor, batch or attendance-sheet modules. For example, ReunioesCadastro
        /// returns the meeting set, whose Lista is ReunioesLista, while SessoesLote throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static SessaoModuloPropriedades Construir(TipoModulo modulo)
        {
            switch (modulo)
            {
                case TipoModulo.SessoesCadastro:
                case TipoModulo.SessoesLista:
                    return Sessao;
                case TipoModulo.ReunioesLista:
                case TipoModulo.ReunioesCadastro:
                    return Reuniao;
                case TipoModulo.AudienciasPublicasLista:
                case TipoModulo.AudienciasPublicasCadastro:
                    return AudienciaPublica;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(modulo));
            }
        }

        /// <summary>
        /// Same mapping keyed directly by class; values outside the three handled classes throw.
        /// </summary>
        public static SessaoModuloPropriedades Construir(ClasseSessao classe)
        {
            switch(classe)
            {
                case ClasseSessao.Sessao:
                    return Sessao;
                case ClasseSessao.Reuniao:
                    return Reuniao;
                case ClasseSessao.AudienciaPublica:
                    return AudienciaPublica;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(classe));
            }
        }

        /// <summary>
        /// Reads only sessao.Classe. A null sessao fails when Classe is read, before the switch
        /// runs. An unhandled class throws ArgumentOutOfRangeException naming the sessao parameter.
        /// </summary>
        public static SessaoModuloPropriedades Construir(SessaoModel sessao)
        {
            switch (sessao.Classe)
            {
                case ClasseSessao.Sessao:
                    return Sessao;
                case ClasseSessao.Reuniao:
                    return Reuniao;
                case ClasseSessao.AudienciaPublica:
                    return AudienciaPublica;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(sessao));
            }
        }
    }
}
