/*
 * Runs the code inside its using block as another Windows user (LogonUser with the user, domain
 * and password of a network share), undoing it on Dispose. On other systems the share is reached
 * with the process's own rights, so nothing is done there.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Cydebex
{
    public class Impersonator : IDisposable
    {
        const int LogonNovasCredenciais = 9;
        const int ProvedorPadrao = 3;

        readonly WindowsImpersonationContext _contexto;
        readonly IntPtr _token;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LogonUser(string usuario, string dominio, string senha, int tipo, int provedor, out IntPtr token);

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr handle);

        public Impersonator(string usuario, string dominio, string senha)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || string.IsNullOrEmpty(usuario))
                return;

            if (!LogonUser(usuario, dominio, senha, LogonNovasCredenciais, ProvedorPadrao, out _token))
                throw new Win32Exception(Marshal.GetLastWin32Error());

            _contexto = new WindowsIdentity(_token).Impersonate();
        }

        public void Dispose()
        {
            if (_contexto != null)
                _contexto.Undo();
            if (_token != IntPtr.Zero)
                CloseHandle(_token);
        }
    }
}
