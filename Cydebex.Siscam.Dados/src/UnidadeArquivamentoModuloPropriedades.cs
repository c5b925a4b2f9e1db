/*
 * Maps each archive unit class (box, book, folder) to the screen module that handles it, using
 * three read-only instances created once for the whole process. Construir hands out these shared
 * objects, so setting a property on the result changes it for every later caller with the same
 * class.
 */
using System;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados
{
    public class UnidadeArquivamentoModuloPropriedades
    {
        public ClasseCaixa Classe { get; set; }
        public TipoModulo Modulo { get; set; }

        private static readonly UnidadeArquivamentoModuloPropriedades Caixas = new UnidadeArquivamentoModuloPropriedades
        {
            Classe = ClasseCaixa.Caixa,
            Modulo = TipoModulo.ArquivamentoCaixas
        };
        private static readonly UnidadeArquivamentoModuloPropriedades Livros = new UnidadeArquivamentoModuloPropriedades
        {
            Classe = ClasseCaixa.Livro,
            Modulo = TipoModulo.ArquivamentoLivros
        };
        private static readonly UnidadeArquivamentoModuloPropriedades Pastas = new UnidadeArquivamentoModuloPropriedades
        {
            Classe = ClasseCaixa.Pasta,
            Modulo = TipoModulo.ArquivamentoPastas
        };
        public static UnidadeArquivamentoModuloPropriedades Construir(ClasseCaixa classe)
        {
            switch (classe)
            {
                case ClasseCaixa.Caixa:
                    return Caixas;
                case ClasseCaixa.Livro:
                    return Livros;
                case ClasseCaixa.Pasta:
                    return Pastas;
                default:
                    // Any other value throws rather than returning null, including a number cast
                    // to ClasseCaixa that matches none of the three cases.
                    throw new ArgumentOutOfRangeException(nameof(classe));
            }
        }
    }
}
