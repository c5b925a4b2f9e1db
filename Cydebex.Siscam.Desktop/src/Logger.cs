/*
 * The program's error log: GravarLog appends the time, the screen and method that caught the error
 * and the error itself to siscam.log in the temporary folder, for errors a screen handles without
 * bothering the user (coat of arms, menu building).
 */
using System;
using System.IO;

namespace Cydebex.Siscam.Desktop
{
    public class Logger
    {
        private static readonly Logger Atual = new Logger();

        public static Logger Current
        {
            get { return Atual; }
        }

        public void GravarLog(Exception excecao, string tela, string metodo)
        {
            var linha = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}.{2}: {3}{4}", DateTime.Now, tela, metodo, excecao, Environment.NewLine);
            lock (Atual)
            {
                File.AppendAllText(Path.Combine(Cydebex.ArquivoService.CaminhoTemp, "siscam.log"), linha);
            }
        }
    }
}
