/*
 * Lookup row for a recipient or author picker, holding a display name, a type label and a numeric
 * type. DeAutorModel returns an expression tree instead of a delegate, so it can be passed to an
 * IQueryable Select and translated by a LINQ provider. It can also be compiled and run in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Cydebex.Siscam.Dados.Models
{
    public class DestinatarioViewModel
    {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public long TipoId { get; set; }

        /// <summary>
        /// A shared placeholder with Id 0 and the label "Não especificado". It is a single static
        /// instance, so changing its properties changes it for every caller.
        /// </summary>
        public static readonly DestinatarioViewModel NaoEspecificado = new DestinatarioViewModel { Nome = "Não especificado" };

        /// <summary>
        /// Maps each TipoAutor to a plural label; Vereador and Vereador3I share the same text. When
        /// the projection runs as compiled code, a TipoAutor absent from this table makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<TipoAutor, string> TiposAutores = new Dictionary<TipoAutor, string> { 
                                                                { TipoAutor.Todos, "Todos" }, 
                                                                { TipoAutor.Funcionario, "Funcionários" },
                                                                { TipoAutor.Correspondente, "Correspondentes" }, 
                                                                { TipoAutor.Vereador, "Vereadores" }, 
                                                                { TipoAutor.Prefeito, "Prefeitos" },
                                                                { TipoAutor.ComissaoPermanente, "Comissões Permanentes" }, 
                                                                { TipoAutor.ComissaoTemporaria, "Comissões Temporárias" },
                                                                { TipoAutor.Mesa, "Mesas" }, 
                                                                { TipoAutor.Bancada, "Bancadas" }, 
                                                                { TipoAutor.OrgaoInterno, "Órgãos Internos" },
                                                                { TipoAutor.Candidato, "Candidatos" },
                                                                { TipoAutor.Vereador3I, "Vereadores" },
                                                                { TipoAutor.Fornecedor, "Fornecedores" }
                                                            };

        /// <summary>
        /// Unlike NaoEspecificado, this returns a new empty instance on every read, with Id and
        /// TipoId 0 and null texts.
        /// </summary>
        public static DestinatarioViewModel NaoNulo
        {
            get
            {
                return new DestinatarioViewModel();
            }
        }

        public static Expression<Func<AutorModel, DestinatarioViewModel>> DeAutorModel()
        {
            // TipoId stores the enum's integer value, so an author whose TipoAutor has value 3
            // gets TipoId 3. Nome is Apelido when UsarApelido is set and Nome otherwise.
            return s => new DestinatarioViewModel { Id = s.Id, Tipo = TiposAutores[s.TipoAutor], TipoId = (int)s.TipoAutor, Nome = s.UsarApelido ? s.Apelido : s.Nome };
        }
    }
}
