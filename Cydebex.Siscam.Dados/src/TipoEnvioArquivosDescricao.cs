/*
 * Gives display labels to TipoEnvioArquivos values in two static lists. Lista offers only Windows
 * and Ftp, while Lista2 puts the database option first.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados
{
    public class TipoEnvioArquivosDescricao : DescricaoEnumerador<TipoEnvioArquivos>
    {
        /// <summary>
        /// Local is shown as Windows here, not as Local.
        /// </summary>
        public static readonly List<TipoEnvioArquivosDescricao> Lista = new List<TipoEnvioArquivosDescricao>() {
                new TipoEnvioArquivosDescricao() { Tipo = TipoEnvioArquivos.Local, Descricao = "Windows" },
                new TipoEnvioArquivosDescricao() { Tipo = TipoEnvioArquivos.Ftp, Descricao = "Ftp" },
        };

        /// <summary>
        /// Uses the same Local and Ftp labels as Lista, but in reverse order and after BancoDados.
        /// </summary>
        public static readonly List<TipoEnvioArquivosDescricao> Lista2 = new List<TipoEnvioArquivosDescricao>() {
                new TipoEnvioArquivosDescricao() { Tipo = TipoEnvioArquivos.BancoDados, Descricao = "Banco de dados" },
                new TipoEnvioArquivosDescricao() { Tipo = TipoEnvioArquivos.Ftp, Descricao = "Ftp" },
                new TipoEnvioArquivosDescricao() { Tipo = TipoEnvioArquivos.Local, Descricao = "Windows" },
        };
    }
}
