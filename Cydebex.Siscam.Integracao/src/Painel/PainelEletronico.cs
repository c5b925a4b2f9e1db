/*
 * Abstract base for the electronic panel integrations. Criar picks a concrete subclass from the
 * panel type and fills its Parametros from a settings string, and the subclass then does the
 * export, import and monitoring. The protected helpers shared by subclasses read XML files with
 * retries, find or create TipoModel rows, find council members as AutorModel, and block on a
 * folder watcher until changed file paths can be handed to a callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NHibernate;
using Cydebex.Siscam.Dados;
using System.Xml.Serialization;
using System.Xml;
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Painel
{
    public abstract class PainelEletronico
    {
        private Dictionary<string, object> _parametros;        
        public Dictionary<string, object> Parametros
        {
            // The dictionary is created on first read, so callers never see null, even when the
            // setter was given null.
            get { return _parametros ?? (_parametros = new Dictionary<string, object>()); }
            set { _parametros = value; }
        }

        public abstract void ExportarMaterias(ISession session, SessaoDocumentoModel sessaoDocumento);        
        public abstract void ExportarVereadores(ISession session, IEnumerable<PoliticoModel> vereadores);
        public abstract void Importar(ISession session);
        public abstract void Monitorar(ISession session);

        public static PainelEletronico Criar(TipoPainelEletronico tipo, string parametros)
        {
            PainelEletronico painelEletronico;

            switch (tipo)
            {
                case TipoPainelEletronico.Cydebex:
                    painelEletronico = new PainelEletronicoCydebex();
                    break;

                case TipoPainelEletronico.Install:
                    painelEletronico = new PainelEletronicoInstall();
                    break;

                case TipoPainelEletronico.Vpn:
                    painelEletronico = new PainelEletronicoVpn();
                    break;

                // Any other panel type fails here, before any settings are parsed.
                default:
                    throw new NotImplementedException();
            }                               
                               
            CarregarParametros(parametros, painelEletronico);
            
            return painelEletronico;
        }

        /// <summary>
        /// Parses "key=value;key=value" pairs, trims both sides and stores values as strings, so
        /// "Pasta = C:\x; Porta=80" gives {"Pasta":"C:\x","Porta":"80"}. The dictionary is replaced
        /// first, so earlier values are discarded. A repeated key makes Dictionary.Add throw.
        /// </summary>
        private static void CarregarParametros(string parametros, PainelEletronico painelEletronico)
        {
            painelEletronico.Parametros = new Dictionary<string, object>();

            foreach (var parametro in parametros.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries))
            {
                var dados = parametro.Split(new[] {'='}, 2);

                painelEletronico.Parametros.Add(dados[0].Trim(), dados[1].Trim());
            }
        }

        /// <summary>
        /// Retries only on IOException, sleeping 500 ms each time; for example, a file still held
        /// open by the panel is retried until it can be read. Other exceptions are written to the
        /// console and rethrown at once.
        /// </summary>
        protected static T Deserializar<T>(string arquivo) where T : class
        {
            T retorno;

            var tentativas = 0;

            while (true)
            {
                try
                {
                    using (var sr = new StreamReader(arquivo))
                    {
                        try
                        {
                            var xs = new XmlSerializer(typeof(T));

                            // DTDs are ignored and no resolver is set, so no external entity is
                            // fetched while reading.
                            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };

                            using (var reader = XmlReader.Create(sr, settings))
                            {
                                retorno = xs.Deserialize(reader) as T;
                            }

                            sr.Close();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);

                            throw;
                        }                                       
                    }
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(500);

                    // The counter is checked before it is incremented, so the eleventh consecutive
                    // IOException is rethrown after about 5.5 seconds of sleeping in total.
                    if (tentativas++ >= 10)
                    {
                        throw;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Find-or-create on the exact (tipo, descricao) pair. A new row is only added to the
        /// session with Save, and committing it is left to the caller.
        /// </summary>
        protected TipoModel ObterTipo(ISession session, Tipo tipo, string descricao)
        {
            var retorno = session.QueryOver<TipoModel>().Where(w => w.Tipo == tipo && w.Descricao == descricao).Take(1).SingleOrDefault();

            if (retorno != null) return retorno;

            retorno = new TipoModel { Descricao = descricao, Descricoes = descricao, Tipo = tipo };

            session.Save(retorno);

            return retorno;
        }

        /// <summary>
        /// Looks up the primary key first, then falls back to the first politician author whose
        /// name matches exactly. It throws when neither lookup finds one.
        /// </summary>
        protected AutorModel ObterAutor(ISession session, long id, string nome)
        {
            var retorno = session.Get<AutorModel>(id);
            
            if (retorno != null) return retorno;

            retorno = session.QueryOver<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador && w.Nome == nome).Take(1).SingleOrDefault();

            if (retorno == null)
            {
                throw new Exception(string.Format("VEREADOR(A) {0} não encontrado(a)!", nome));
            }

            return retorno;
        }

        /// <summary>
        /// Both Changed and Renamed record the full path without duplicates, under a lock, and then
        /// signal the event. The method blocks until the first signal, then drains the list. The
        /// wait list makes sure each path reaches the action at most once per call.
        /// </summary>
        protected void Monitorar(string caminho, string filtro, Action<string> action)
        {
            var watcher = new FileSystemWatcher(caminho, filtro) { EnableRaisingEvents = true, NotifyFilter = NotifyFilters.LastWrite };
            var workToDo = new ManualResetEvent(false);
            var lista = new List<string>();

            FileSystemEventHandler handler = (source, e) =>
            {
                lock (lista)
                {
                    if (!lista.Contains(e.FullPath))
                    {
                        lista.Add(e.FullPath);
                    }
                }

                workToDo.Set();
            };

            watcher.Changed += handler;

            watcher.Renamed += (source, e) =>
            {
                lock (lista)
                {
                    if (!lista.Contains(e.FullPath))
                    {
                        lista.Add(e.FullPath);
                    }
                }

                workToDo.Set();
            };

            try
            {
                var wait = new List<string>();

                if (!workToDo.WaitOne()) return;

                while (true)
                {
                    string arquivo;

                    lock (lista)
                    {
                        if (!lista.Any()) break;

                        arquivo = lista.Pop();
                    }

                    if (string.IsNullOrEmpty(arquivo)) continue;
                    if (wait.Contains(arquivo)) continue;

                    wait.Add(arquivo);
                    action.Invoke(arquivo);
                }
            }
            finally
            {
                // The event stays undisposed: a handler already running on a pool thread may
                // still call Set on it after the watcher stops.
                watcher.EnableRaisingEvents = false;
                watcher.Dispose();
            }
        }
    }
}
