/*
 * Models a stored file: its descriptive fields, its content (held in memory through Stream, in a
 * local cache path, or in an ArquivoDadosModel row), its digital signatures and a few helpers.
 * Size formatting, text simplification for file-name-friendly descriptions, extension matching and
 * byte retrieval are computed from those fields alone. Cloning copies the descriptive state into a
 * fresh instance marked for insertion, and the versioned overload also places the name under a
 * version folder. GetBytes looks for content first in Stream, then in Caminho.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Cydebex;
namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class ArquivoModel : IEntidade, ISincronizavel
    {
        /// <summary>
        /// Backing field for AssinaturasDigitais, created on first read so callers never receive
        /// null.
        /// </summary>
        private IList<ArquivoAssinaturaDigitalModel> _assinaturasDigitais;

        #region Propriedades

        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Nome { get; set; }
        [IsNotAudit, IsNotSync]
        public virtual string NomeBloqueado => Nome + ".lock";
        public virtual string Extensao { get; set; }
        public virtual long Tamanho { get; set; }
        public virtual int Paginas { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual bool EmBanco { get; set; }
        public virtual bool Publicar { get; set; }
        [IsNotAudit]
        public virtual ArquivoDadosModel Dados { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual string Hash { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual DateTime Modificacao { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual string Caminho { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual bool Modelo { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual ModeloModel ModeloOrigem { get; set; }
        [XmlIgnore, IsNotAudit]
        public virtual TipoAcao Acao { get; set; }
        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual Stream Stream { get; set; }
        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual bool FoiAssinado { get; set; }

        #endregion Propriedades

        #region Metodos

        /// <summary>
        /// Recupera e formata o tamanho de um arquivo. Exemplo: 1,1GB.
        /// </summary>
        /// <returns>string</returns>
        public virtual string TamanhoLegivel()
        {
            // Units grow by powers of 1024, and place indexes this array, so sizes up to the EB
            // range map to a suffix.
            string[] sizes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            // Zero is handled first because the logarithm of zero is negative infinity and would
            // produce an invalid index.
            if (Tamanho == 0)
                return "0" + sizes[0];

            long bytes = Math.Abs(Tamanho);
            // Exponent of 1024 that fits the size, e.g. 1536 bytes gives log1024 ≈ 1.06, so place
            // = 1 (KB).
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            // Scaled value rounded to one decimal: 1536 / 1024 = 1.5, giving "1.5KB" (or "1,5KB"
            // under a comma-decimal culture).
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            // The magnitude was taken with Math.Abs, so the sign is restored here for negative
            // sizes.
            return (Math.Sign(Tamanho) * num) + sizes[place];
        }

        #endregion Metodos

        #region BeCyber

        [XmlIgnore, IsNotAudit]
        public virtual IList<ArquivoAssinaturaDigitalModel> AssinaturasDigitais
        {
            // Lazy creation means a mapped entity that was never assigned a list still returns an
            // empty one.
            get => _assinaturasDigitais ??= new List<ArquivoAssinaturaDigitalModel>();
            set => _assinaturasDigitais = value;
        }

        protected string SimplificarTexto(string texto)
        {
            string before;

            do
            {
                before = texto;
                // Drops whitespace-flanked one-letter words with an optional "s" and "d"+letter
                // words with an optional "s", e.g. "Projeto de Lei" becomes "Projeto Lei"; matches
                // share the surrounding spaces, so one pass can skip a neighbour and the loop
                // repeats until nothing changes.
                texto = Regex.Replace(texto, @"\s(.s?|d.s?)\s", " ", RegexOptions.IgnoreCase);
            }
            while (texto != before);

            // Starts from the characters invalid in file names and adds common punctuation and
            // ordinal marks, all treated as word separators.
            var invalidChar = Path.GetInvalidFileNameChars().ToList();

            invalidChar.Add(' ');
            invalidChar.Add(',');
            invalidChar.Add(';');
            invalidChar.Add('-');
            invalidChar.Add('.');
            invalidChar.Add('º');
            invalidChar.Add('ª');
            invalidChar.Add('°');

            // Splits on the separators, drops empty pieces, joins with "_", then applies
            // RemoveDiacritics and lowercases, e.g. "Projeto Lei, nº 5" becomes "projeto_lei_nº_5"
            // before diacritic removal.
            return string.Join("_", texto.Split(invalidChar.ToArray(), StringSplitOptions.RemoveEmptyEntries)).RemoveDiacritics().ToLower();
        }

        public virtual string DescricaoSimples()
        {
            return SimplificarTexto(Descricao);
        }

        #endregion


        #region Clone

        /// <summary>
        /// Factory used by Clonar so a subclass can return its own type.
        /// </summary>
        protected virtual ArquivoModel Construir() { return new ArquivoModel(); }
        /// <summary>
        /// The copy gets Acao = Incluir so it is treated as a new record; Id, Versao, Stream,
        /// FoiAssinado and AssinaturasDigitais are not copied.
        /// </summary>
        public virtual ArquivoModel Clonar()
        {
            var ret = Construir();

            ret.Nome = Nome;
            ret.Publicar = Publicar;
            // Dados is assigned by reference, so the clone and the original point to the same
            // ArquivoDadosModel.
            ret.Dados = Dados;
            ret.Data = Data;
            ret.Acao = TipoAcao.Incluir;
            ret.Descricao = Descricao;
            ret.EmBanco = EmBanco;
            ret.Extensao = Extensao;
            ret.Modelo = Modelo;
            ret.Tamanho = Tamanho;
            ret.Paginas = Paginas;
            ret.Modificacao = Modificacao;
            ret.Caminho = Caminho;
            ret.Hash = Hash;
            ret.Modelo = Modelo;
            ret.ModeloOrigem = ModeloOrigem;

            return ret;
        }
        public virtual ArquivoModel Clonar(string diretorio, int versao)
        {
            var ret = Clonar();
            // Builds Nome as directory/version/name, e.g. ("docs", 3) with "a.pdf" gives
            // "docs\3\a.pdf" on Windows.
            ret.Nome = Path.Combine(diretorio, versao.ToString(), Nome);
            ret.Versao = versao;
            return ret;
        }

        #endregion Clone

        #region Métodos

        /// <summary>
        /// A non-empty Caminho is taken to mean the file is present in the local cache.
        /// </summary>
        public virtual bool EmCache() => !string.IsNullOrEmpty(this.Caminho);

        /// <summary>
        /// Takes a ";"-separated list and drops the first character of each entry, so "*.pdf;*.doc"
        /// tests Extensao for a case-insensitive ending of ".pdf" or ".doc".
        /// </summary>
        public virtual bool DaMesmaExtensao(string extensao) => extensao.Split(';').Any(a => Extensao.EndsWith(a.Substring(1), true, CultureInfo.CurrentCulture));

        public virtual byte[] GetBytes()
        {
            // An in-memory Stream takes priority over the cached path.
            if (Stream != null)
                return Stream.ToArray();

            // Without a Stream or a Caminho there is nothing to read, so the result is null rather
            // than an empty array.
            if (string.IsNullOrEmpty(this.Caminho))
                return null;

            return ArquivoService.ExtrairBytes(this.Caminho);
        }

        /// <summary>
        /// Materialised with ToList so later changes to AssinaturasDigitais do not alter the
        /// result.
        /// </summary>
        public virtual IEnumerable<ArquivoAssinaturaDigitalModel> AssinaturasPendentes() => AssinaturasDigitais.Where(w => w.AssinaturaPendente).ToList();

        #endregion
    }
}
