/*
 * Sends text straight to a printer, past the driver's page rendering, as label printers that read
 * their own command language need. The text goes as single-byte characters, one byte each (the
 * system's ANSI code page on Windows, Windows-1252 elsewhere): on Windows as a RAW job through the
 * print spooler (winspool), elsewhere through CUPS ("lp -o raw").
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public static class RawPrinterHelper
    {
        /// <summary>
        /// The single-byte encoding the text carries the printer's bytes in: the system's ANSI code
        /// page on Windows; elsewhere, where the system's may be UTF-8, Windows-1252.
        /// </summary>
        public static readonly Encoding Codificacao = Environment.OSVersion.Platform == PlatformID.Win32NT
            ? Encoding.Default
            : Encoding.GetEncoding(1252);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DocInfo
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool OpenPrinter(string impressora, out IntPtr handle, IntPtr padrao);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr handle);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr handle, int nivel, [In, MarshalAs(UnmanagedType.LPStruct)] DocInfo documento);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr handle);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr handle);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr handle);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr handle, byte[] dados, int tamanho, out int escritos);

        public static bool SendStringToPrinter(string impressora, string texto)
        {
            var dados = Codificacao.GetBytes(texto);
            return Environment.OSVersion.Platform == PlatformID.Win32NT
                ? EnviarSpooler(impressora, dados)
                : EnviarCups(impressora, dados);
        }

        private static bool EnviarSpooler(string impressora, byte[] dados)
        {
            IntPtr handle;
            if (!OpenPrinter(impressora.Normalize(), out handle, IntPtr.Zero)) return false;
            try
            {
                if (!StartDocPrinter(handle, 1, new DocInfo { pDocName = "Siscam", pDataType = "RAW" })) return false;
                try
                {
                    int escritos;
                    return StartPagePrinter(handle) && WritePrinter(handle, dados, dados.Length, out escritos) && EndPagePrinter(handle);
                }
                finally
                {
                    EndDocPrinter(handle);
                }
            }
            finally
            {
                ClosePrinter(handle);
            }
        }

        private static bool EnviarCups(string impressora, byte[] dados)
        {
            var inicio = new ProcessStartInfo("lp", "-d \"" + impressora + "\" -o raw")
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            using (var processo = Process.Start(inicio))
            {
                processo.StandardInput.BaseStream.Write(dados, 0, dados.Length);
                processo.StandardInput.Close();
                processo.WaitForExit();
                return processo.ExitCode == 0;
            }
        }
    }
}
