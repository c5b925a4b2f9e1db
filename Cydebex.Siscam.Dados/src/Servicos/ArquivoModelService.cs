/*
 * Wraps ArquivoService to store, open, version, lock and delete the files behind ArquivoModel
 * records. It chooses between bytes held in the database (EmBanco, read through arquivo.Dados) and
 * the file store, which is addressed by arquivo.Nome. Opening copies the content into a new local
 * temporary file and refreshes the model's Modificacao and Hash from it; unless the open is
 * read-only, it then passes that path to the registered open observers. Deletion notifies the
 * delete observers before any file is removed. Older versions live in the store under
 * Versao/<n>/<Nome>, and a file counts as locked while a file named NomeBloqueado exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class ArquivoModelService
    {
        private readonly ArquivoService _arquivoService;

        public ArquivoService ArquivoService
        {
            get { return _arquivoService; }
        }

        /// <summary>
        /// Observers are called in registration order, and nothing removes them, so each stays
        /// notified for the life of this instance.
        /// </summary>
        private readonly List<IArquivoServiceAoAbrirObservador> _aoAbrirObservadores =
            new List<IArquivoServiceAoAbrirObservador>();

        private readonly List<IArquivoServiceAoExcluirObservador> _aoExcluirObservadores =
            new List<IArquivoServiceAoExcluirObservador>();

        public ArquivoModelService(ArquivoService arquivoService)
        {
            _arquivoService = arquivoService;
        }

        public void AddAoAbrirObservador(IArquivoServiceAoAbrirObservador abrirObservador)
        {
            _aoAbrirObservadores.Add(abrirObservador);
        }

        public void AddAoExcluirObservador(IArquivoServiceAoExcluirObservador excluirObservador)
        {
            _aoExcluirObservadores.Add(excluirObservador);
        }

        /// <summary>
        /// Uploads under arquivo.Nome, preferring the in-memory Stream over the local Caminho; when
        /// neither is set, nothing is sent and no error is raised.
        /// </summary>
        public void Enviar(ArquivoModel arquivo)
        {
            if (arquivo.Stream != null)
            {
                _arquivoService.Enviar(arquivo.Stream, arquivo.Nome);
            }
            else if (!string.IsNullOrEmpty(arquivo.Caminho))
            {
                _arquivoService.Enviar(arquivo.Caminho, arquivo.Nome);
            }
        }

        /// <summary>
        /// Observers are told first, while the files still exist; then the current file and every
        /// stored older version are deleted.
        /// </summary>
        public void Excluir(ArquivoModel arquivo)
        {
            NotificarExclusaoArquivo(arquivo);

            //Exclui o arquivo
            _arquivoService.Excluir(arquivo.Nome);

            //Exclui os arquivos versoões
            for (var v = 1; v < arquivo.Versao; v++)
            {
                // Versions run from 1 to Versao - 1, so with Versao 3 it checks Versao/1/<Nome>
                // and Versao/2/<Nome> and skips any that is absent.
                var versao = Path.Combine("Versao", v.ToString(), arquivo.Nome);
                if (_arquivoService.Existe(versao))
                {
                    _arquivoService.Excluir(versao);
                }
            }
        }

        /// <summary>
        /// Draws GUIDs until one is not already present in diretorio in the store. It returns only
        /// the bare name, so the caller must combine it with diretorio again.
        /// </summary>
        public string ObterArquivoNomeUnico(string diretorio)
        {
            string nomeArquivo;

            var ok = false;
            do
            {
                nomeArquivo = Guid.NewGuid().ToString();
                if (!_arquivoService.Existe(Path.Combine(diretorio, nomeArquivo)))
                {
                    ok = true;
                }
            } while (!ok);
            return nomeArquivo;
        }

        private void NotificarExclusaoArquivo(ArquivoModel arquivo)
        {
            _aoExcluirObservadores.ForEach(f => f.AoExcluir(this, arquivo));
        }

        /// <summary>
        /// Materializes the file as a new temporary file and returns its path; Abrir, AbrirModelo
        /// and the template helpers all obtain their paths here.
        /// </summary>
        public string AbrirTemporario(ArquivoModel arquivo)
        {
            //Se não grava no banco é só passar o caminho
            if (arquivo.Id <= 0 && !string.IsNullOrEmpty(arquivo.Caminho))
            {
                // A record not yet saved (Id <= 0) that still points at a local file is returned
                // as is, with no copy, hash or date refresh.
                return arquivo.Caminho;
            }


            // The temporary name is "siscam_" plus the simple description, cut to 238 characters;
            // the extension is passed to CriarArquivoTemporario separately.
            var prefixo = "siscam_" + arquivo.DescricaoSimples();

            if (prefixo.Length > 238)
            {
                prefixo = prefixo.Substring(0, 238);
            }

            var caminhoTemporario = CriarArquivoTemporario(prefixo, arquivo.Extensao);

            // Database-held content is written straight from Dados. Otherwise the store downloads
            // Nome into the temporary path, and any failure is rethrown with the description and
            // stored name attached.
            if (arquivo.EmBanco)
            {
                using (var fs = File.OpenWrite(caminhoTemporario))
                {
                    fs.Write(arquivo.Dados.Dados, 0,
                        arquivo.Dados.Dados.Length);
                }
            }
            else
            {
                try
                {
                    _arquivoService.Receber(arquivo.Nome, caminhoTemporario);
                }
                catch (Exception ex)
                {
                    throw new Exception("Falha no arquivo \"" + arquivo.Descricao + "\" (" + arquivo.Nome + ")", ex);
                }
            }

            // Modificacao and Hash are taken from the temporary copy, so they describe the content
            // just fetched.
            arquivo.Modificacao = File.GetLastWriteTime(caminhoTemporario);
            arquivo.Hash = ArquivoService.GerarMd5(caminhoTemporario);
            try
            {
                // Clears attributes such as read-only on the local file, if there is one; any
                // error here is ignored, so opening still returns the path.
                if (arquivo.Caminho != null)
                {
                    File.SetAttributes(arquivo.Caminho, FileAttributes.Normal);
                }
            }
            catch
            {
            }

            return caminhoTemporario;
        }

        /// <summary>
        /// somenteLeitura only decides whether the open observers are told; the file is fetched the
        /// same way either way.
        /// </summary>
        public string Abrir(ArquivoModel arquivo, bool somenteLeitura)
        {
            var caminhoTemporario = AbrirTemporario(arquivo);

            if (!somenteLeitura)
            {
                NotificarAberturaArquivo(arquivo, caminhoTemporario);
            }


            return caminhoTemporario;
        }

        public string Abrir(ArquivoModel arquivo)
        {
            return Abrir(arquivo, false);
        }

        public string AbrirModelo(ModeloModel modelo)
        {
            return AbrirTemporario(modelo.Arquivo);
        }

        /// <summary>
        /// Collects the stored older versions into a list through the callback overload.
        /// </summary>
        public IEnumerable<ArquivoModel> Versoes(ArquivoModel arquivo, int inicio = 1)
        {
            var versoes = new List<ArquivoModel>();
            Versoes(arquivo, inicio, versoes.Add);
            return versoes;
        }

        public void Versoes(ArquivoModel arquivo, int inicio, Action<ArquivoModel> action)
        {
            // A start below 1 counts back from the current version: with Versao 5, inicio -2
            // becomes 3 and yields versions 3 and 4, while inicio 0 becomes 5 and yields none.
            // Anything still below 1 is clamped to 1.
            if (inicio < 1)
            {
                inicio += arquivo.Versao;
            }
            if (inicio < 1)
            {
                inicio = 1;
            }
            for (var v = inicio; v < arquivo.Versao; v++)
            {
                var versao = Path.Combine("Versao", v.ToString(), arquivo.Nome);
                if (_arquivoService.Existe(versao))
                {
                    // Clearing Caminho keeps AbrirTemporario from returning the current file's
                    // local path for the clone. Data is the store's modification date of the
                    // clone's own Nome.
                    var clonar = arquivo.Clonar("Versao", v);
                    clonar.Caminho = null;
                    clonar.Data = _arquivoService.DataModificacao(clonar.Nome);
                    action(clonar);
                }
            }
        }

        /// <summary>
        /// These helpers call AbrirTemporario directly, so opening a template never notifies
        /// observers.
        /// </summary>
        public ArquivoDocumentoModel AbrirModeloComoArquivoDocumento(ModeloModel modelo)
        {
            return new ArquivoDocumentoModel(modelo)
            {
                Caminho = AbrirTemporario(modelo.Arquivo)
            };
        }

        public TemplateArquivoDocumentoModel AbrirModeloComoTemplateArquivoDocumento(ModeloModel modelo)
        {
            var templateDocumento = new TemplateArquivoDocumentoModel(modelo)
            {
                Arquivo = {Caminho = AbrirTemporario(modelo.Arquivo)}
            };
            return templateDocumento;
        }

        /// <summary>
        /// Observers run only when the path is non-empty and the file exists locally; for an
        /// unsaved record, that path is its own Caminho rather than a copy.
        /// </summary>
        public void NotificarAberturaArquivo(ArquivoModel arquivo, string arquivoTemporario)
        {
            if (string.IsNullOrEmpty(arquivoTemporario))
            {
                return;
            }
            if (!File.Exists(arquivoTemporario))
            {
                return;
            }
            _aoAbrirObservadores.ForEach(f => f.AoAbrir(this, arquivo, arquivoTemporario));
        }

        public static string CriarArquivoTemporario(string extensao)
        {
            return CriarArquivoTemporario(string.Empty, extensao);
        }

        public static string ObterNomeDiretorio(string caminho)
        {
            // Uses the backslash as the path separator.
            return ArquivoService.ObterNomeDiretorio(caminho, '\\');
        }

        public static string CriarArquivoTemporario(string prefixo, string extensao)
        {
            return ArquivoService.CriarArquivoTemporario(prefixo, extensao);
        }

        /// <summary>
        /// Copies the current stored file to Versao/&lt;Versao&gt;/&lt;Nome&gt; by downloading it
        /// to a temporary file and uploading it again; when the stored file is absent, nothing is
        /// copied. Excluir and Versoes only look at numbers below Versao, so they see this copy
        /// once Versao has grown past the number used here.
        /// </summary>
        public void Versionar(ArquivoModel arquivo)
        {
            var temporario = CriarArquivoTemporario(arquivo.Extensao);
            try
            {
                if (!_arquivoService.Existe(arquivo.Nome))
                {
                    return;
                }
                _arquivoService.Receber(arquivo.Nome, temporario);
                var nomeVersao = Path.Combine("Versao", arquivo.Versao + "", arquivo.Nome);
                _arquivoService.Enviar(temporario, nomeVersao);
            }
            finally
            {
                File.Delete(temporario);
            }
        }

        /// <summary>
        /// A stored file named NomeBloqueado marks the lock; Desbloquear unlocks by deleting that
        /// file.
        /// </summary>
        public bool EstaBloqueado(ArquivoModel arquivo)
        {
            return _arquivoService.Existe(arquivo.NomeBloqueado);
        }

        /// <summary>
        /// Returns false when there is no lock file; otherwise it compares the lock file's
        /// modification time with now, shifted by -horas through InferiorA.
        /// </summary>
        public bool EstaBloqueadoFazTempo(ArquivoModel arquivo, double horas)
        {
            var nomeBloqueado = arquivo.NomeBloqueado;

            if (!_arquivoService.Existe(nomeBloqueado))
            {
                return false;
            }

            var modificacao = _arquivoService.DataModificacao(nomeBloqueado);

            return EstaBloqueado(arquivo) && DateTime.Now.InferiorA(-horas, modificacao);
        }

        public void Desbloquear(ArquivoModel arquivo)
        {
            if (EstaBloqueado(arquivo))
            {
                ArquivoService.Excluir(arquivo.NomeBloqueado);
            }
        }

        public bool Existe(ArquivoModel arquivo)
        {
            return _arquivoService.Existe(arquivo.Nome);
        }

        /// <summary>
        /// Reads the whole content into memory through ReceberStream, whether it comes from the
        /// database or the store.
        /// </summary>
        public byte[] ReadAllBytes(ArquivoModel arquivo)
        {
            using (Stream stream = new MemoryStream())
            {
                ReceberStream(arquivo, stream);

                return ((MemoryStream) stream).ToArray();
            }
        }

        /// <summary>
        /// Verifica se o arquivo é salvo no banco ou no sistema de arquivo, e abre o stream.
        /// </summary>
        /// <param name="arquivo"></param>
        /// <returns>Retorna o stream. Lembre de fechar depois!</returns>
        public Stream AbrirStream(ArquivoModel arquivo)
        {
            if (arquivo.EmBanco)
            {
                // Dados may be a lazy NHibernate proxy; Initialize loads it so that the byte array
                // is available, which needs its session to be open.
                NHibernateUtil.Initialize(arquivo.Dados);
                return new MemoryStream(arquivo.Dados.Dados);
            }

            return _arquivoService.AbrirStream(arquivo.Nome);
        }

        /// <summary>
        /// The reader reads nothing until ReadToEnd, using UTF-8 unless a byte-order mark says
        /// otherwise. Position must go back to 0 after the copy, or the reader would start at the
        /// end and return an empty string.
        /// </summary>
        public string ReadAllText(ArquivoModel arquivo)
        {
            using (var ms = new MemoryStream())
            {
                var sr = new StreamReader(ms);

                ReceberStream(arquivo, ms);
                ms.Position = 0;
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Writes the full content into the caller's stream and leaves its position at the end; the
        /// caller keeps ownership of that stream.
        /// </summary>
        public void ReceberStream(ArquivoModel arquivo, Stream stream)
        {
            if (arquivo.EmBanco)
            {
                NHibernateUtil.Initialize(arquivo.Dados);
                using (var ms = new MemoryStream(arquivo.Dados.Dados))
                {
                    ms.CopyTo(stream);
                }
            }
            else
            {
                _arquivoService.ReceberStream(arquivo.Nome, stream);
            }
        }
    }
}
