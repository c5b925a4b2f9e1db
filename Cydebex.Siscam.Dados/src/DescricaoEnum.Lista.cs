/*
 * Lists the members of the enum T as value-and-label pairs, in declaration order. The label comes
 * from each member's DescricaoAttribute, or is the member name; members marked Visivel(false) are
 * left out when only visible ones are asked for, and given groups keep the members tagged with any
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cydebex.Siscam.Dados {
	public partial class DescricaoEnum<T> where T : struct {
		public static IEnumerable<DescricaoEnum<T>> ParaLista(bool somenteVisiveis, params string[] grupos) {
			foreach (var campo in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)) {
				var descricao = campo.GetCustomAttributes(typeof(DescricaoAttribute), false).OfType<DescricaoAttribute>().FirstOrDefault();
				var visivel = campo.GetCustomAttributes(typeof(VisivelAttribute), false).OfType<VisivelAttribute>().FirstOrDefault();

				if (somenteVisiveis && visivel != null && !visivel.Flag) continue;
				if (grupos.Length > 0 && (descricao == null || !descricao.Grupos.Intersect(grupos).Any())) continue;

				yield return new DescricaoEnum<T>((T)campo.GetValue(null), descricao != null ? descricao.Descricao : campo.Name);
			}
		}
	}
}
