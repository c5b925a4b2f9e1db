namespace Cydebex.Siscam.Dados
{
	public enum TipoProcessoCompletoEstrategia {
		Padrao,
		TodosVinculos
	}
}
