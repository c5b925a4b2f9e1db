/*
 * Serialization kinds with implicit values: Entidade = 0, String = 1, Long = 2.
 */
using System;
namespace Cydebex.Siscam.Dados
{
	public enum TipoSerializacao {
		Entidade,
		String,
        Long
	}
}
