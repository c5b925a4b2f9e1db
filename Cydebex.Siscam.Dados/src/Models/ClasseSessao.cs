/*
 * Three implicit codes: Sessao = 0, Reuniao = 1, AudienciaPublica = 2.
 */
namespace Cydebex.Siscam.Dados.Models {
	public enum ClasseSessao {
		Sessao,
		Reuniao,
        AudienciaPublica
	}
}
