/*
 * Maps a panel block definition to the agenda items that belong to it. The definition text is
 * parsed once in the constructor into a document-type code and lists of included and excluded
 * subtypes. The two subtype checks are then applied in order by PainelBlocoLista. Equality and
 * hashing use only Sigla and Indice, so two blocks with the same code and index are equal even
 * when their subtype lists differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Cydebex.Siscam.Integracao.Transfers.Install;

namespace Cydebex.Siscam.Integracao.Painel
{
	public class PainelBloco
	{
		private List<long> _subTiposIncluidos;
		private List<long> _subTiposExcluidos;

		public string Sigla { get; set; }
		public int Indice { get; set; }
		public List<long> SubTiposIncluidos
		{
			get { return _subTiposIncluidos ?? (_subTiposIncluidos = new List<long>()); }
			set { _subTiposIncluidos = value; }
		}
		public List<long> SubTiposExcluidos
		{
			get { return _subTiposExcluidos ?? (_subTiposExcluidos = new List<long>()); }
			set { _subTiposExcluidos = value; }
		}

		public PainelBloco(string sigla, int indice)
		{
			// The pattern is not anchored, so the first run of word characters becomes Sigla. Each
			// signed number after it is one capture of group 2. Example: "PL+3-5" gives Sigla
			// "PL", includes 3 and excludes 5. If nothing matches, Sigla stays null but Indice is
			// still set.
			var match = Regex.Match(sigla, @"(\w+)([+-]\d+)*", RegexOptions.IgnoreCase);
			if (match.Success)
			{
				Sigla = match.Groups[1].Value;
				foreach (var capture in match.Groups[2].Captures)
				{
					var texto = capture.ToString();
					var numero = long.Parse(texto.Substring(1));
					if (texto.StartsWith("+"))
					{
						SubTiposIncluidos.Add(numero);
					}
					else if (texto.StartsWith("-"))
					{
						SubTiposExcluidos.Add(numero);
					}
				}
			}
			Indice = indice;
		}

		protected bool Equals(PainelBloco other)
		{
			return Indice == other.Indice && string.Equals(Sigla, other.Sigla);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((PainelBloco)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (Indice * 397) ^ (Sigla != null ? Sigla.GetHashCode() : 0);
			}
		}

		public static bool operator ==(PainelBloco left, PainelBloco right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(PainelBloco left, PainelBloco right)
		{
			return !Equals(left, right);
		}


		public bool SubTipoExcluido(MateriaTransfer materia)
		{
			return SubTiposExcluidos.Any(exclusao => materia.SubTipo == exclusao);
		}
		/// <summary>
		/// With a non-empty include list this always returns true, so the caller stops either way.
		/// It assigns Indice only when the subtype is listed, which leaves unlisted subtypes
		/// without a block. An empty list returns false.
		/// </summary>
		public bool SubTipoIncluido(MateriaTransfer materia)
		{
			if (SubTiposIncluidos.Any())
			{
				foreach (var inclusao in SubTiposIncluidos)
				{
					if (inclusao == materia.SubTipo)
					{
						materia.Bloco = Indice;
					}
				}

				return true;
			}

			return false;
		}
	}
}
