/*
 * A local SMTP sink for the e-mail jobs: listens on a free port of 127.0.0.1 (the SMTP setting is
 * pointed at it), answers the client's commands and keeps the DATA of each message it receives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Cydebex.Siscam.Tests.Usuarios
{
    /// <summary>
    /// Each instance owns one listener and one accept thread. Disposing it stops the listener, and
    /// that ends the thread through the catch in Atender.
    /// </summary>
    internal sealed class CaixaSmtp : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port. Porta reads the chosen port back once Start
        /// has run.
        /// </summary>
        private readonly TcpListener _ouvinte = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>
        /// Shared by the accept thread and Esperar. Every access locks the list itself.
        /// </summary>
        public List<string> Mensagens { get; } = new List<string>();

        public int Porta => ((IPEndPoint)_ouvinte.LocalEndpoint).Port;

        public CaixaSmtp()
        {
            _ouvinte.Start();
            // A background thread, so a listener that is still blocked does not keep the test
            // process alive.
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            try
            {
                while (true)
                {
                    // Clients are served one at a time: the next connection is accepted only after
                    // this one sends QUIT or closes its side.
                    using (var cliente = _ouvinte.AcceptTcpClient())
                    using (var fluxo = cliente.GetStream())
                    using (var leitor = new StreamReader(fluxo, Encoding.ASCII))
                    using (var escritor = new StreamWriter(fluxo, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        escritor.WriteLine("220 localhost");
                        string linha;
                        while ((linha = leitor.ReadLine()) != null)
                        {
                            // Commands are compared in capitals, so "data" and "quit" are
                            // recognised too.
                            var comando = linha.ToUpperInvariant();
                            if (comando.StartsWith("DATA"))
                            {
                                escritor.WriteLine("354 fim com <CRLF>.<CRLF>");
                                // Lines up to the lone dot are kept. The dot itself is left out,
                                // and a closed connection also ends the message.
                                var dados = new StringBuilder();
                                while ((linha = leitor.ReadLine()) != null && linha != ".") dados.AppendLine(linha);
                                lock (Mensagens) Mensagens.Add(dados.ToString());
                                escritor.WriteLine("250 aceita");
                            }
                            else if (comando.StartsWith("QUIT"))
                            {
                                escritor.WriteLine("221 tchau");
                                break;
                            }
                            else
                            {
                                // Any other command, such as HELO, MAIL or RCPT, gets a plain 250.
                                escritor.WriteLine("250 ok");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        /// <summary>
        /// Waits up to ten seconds for at least quantas messages.
        /// </summary>
        public List<string> Esperar(int quantas = 1)
        {
            // Polls every 100 ms and returns a copy, so the caller must still check the count it
            // gets back.
            var fim = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < fim)
            {
                lock (Mensagens) if (Mensagens.Count >= quantas) return new List<string>(Mensagens);
                Thread.Sleep(100);
            }
            lock (Mensagens) return new List<string>(Mensagens);
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which leaves
            // Atender's loop.
            _ouvinte.Stop();
        }
    }
}
