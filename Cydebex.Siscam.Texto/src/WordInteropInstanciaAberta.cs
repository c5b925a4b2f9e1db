/*
 * Opens a file in a visible Word instance, brings its window forward and records the instance in a
 * static list shared by all instances. Finalizar then closes every recorded document and saves its
 * changes. The constructor first creates Word through its registered ProgID and falls back to the
 * interop Application class on a COMException. An instance is added to the list only after Abrir
 * has set its document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Task = System.Threading.Tasks.Task;
using _Application = Microsoft.Office.Interop.Word._Application;
using Thread = System.Threading.Thread;

namespace Cydebex.Siscam.Texto
{
    public class WordInteropInstanciaAberta
    {
        private readonly ArquivoService _service;
        private readonly static List<WordInteropInstanciaAberta> InstanciasAbertas = new List<WordInteropInstanciaAberta>();
        private readonly _Application _application;
        private _Document _document;
        private System.Threading.AutoResetEvent _handle;
        private Thread _thread;

        private bool _criado;

        public WordInteropInstanciaAberta(ArquivoService service)
        {
            _service = service;
            try
            {
                var type = Type.GetTypeFromProgID("Word.Application");
                _application = (_Application)Activator.CreateInstance(type);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                _application = new Microsoft.Office.Interop.Word.Application() as _Application;
            }
        }

        /// <summary>
        /// Opens the file in this Word instance and brings its window forward; the instance stays
        /// listed until Finalizar closes its document.
        /// </summary>
        public void Abrir(ArquivoModel arquivo, UsuarioModel usuario)
        {
            object caminho = arquivo.Caminho;
            _application.Visible = true;
            // The path is boxed into an object because the interop Open call takes its arguments
            // by reference.
            _document = _application.Documents.Open(ref caminho);
            AtivarJanelaWord(_document);
            InstanciasAbertas.Add(this);
        }

        private static void AtivarJanelaWord(_Document d)
        {
            // Minimizing and then maximizing brings the document window to the front.
            d.ActiveWindow.WindowState = WdWindowState.wdWindowStateMinimize;
            d.ActiveWindow.WindowState = WdWindowState.wdWindowStateMaximize;
        }

        public static void Finalizar()
        {
            // The loop runs over a copy, so the shared list can change while documents close.
            var abertas = InstanciasAbertas.ToList();
            foreach (var doc in abertas)
            {
                // Passing true saves each document's changes as it closes.
                object saveChanges = true;
                object missing = Type.Missing;
                doc._document.Close(ref saveChanges, ref missing, ref  missing);
            }
        }
    }
}
