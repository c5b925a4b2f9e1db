/*
 * Vote codes run from Nenhum = -1 to SessaoNaoRealizada = 8. Description attributes give accented
 * text for Abstencao, NaoVota and NaoVotou.
 */
using System.ComponentModel;

namespace Cydebex.Siscam.Dados {
	public enum TipoVoto {
		Nenhum = -1,
		Favor = 0,
		Contra = 1,
		Branco = 2,
		Ausente = 3,
		[Description("Abstenção")]
		Abstencao = 4,
		[Description("Não vota")]
		NaoVota = 5,
		[Description("Não votou")]
		NaoVotou = 6,
		AusenteJustificada = 7,
		SessaoNaoRealizada = 8
	}
}
