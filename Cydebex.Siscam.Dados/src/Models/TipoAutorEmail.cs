namespace Cydebex.Siscam.Dados.Models {
	public enum TipoAutorEmail {
		Todos,
		Padrao,
		Vinculo
	}
}
