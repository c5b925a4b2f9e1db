/*
 * Replacement for Aspose.Words (not served): find and replace over the body, headers and footers.
 * A match may run across several runs of a paragraph: the runs are split at its ends, so the
 * match covers whole runs, the first of which is handed to the callback as MatchNode and then
 * receives the replacement while the others are removed. Matching ignores case, as Aspose does
 * by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Replacing
{
    public enum ReplaceAction
    {
        Replace
    }

    public interface IReplacingCallback
    {
        ReplaceAction Replacing(ReplacingArgs args);
    }

    public class ReplacingArgs
    {
        internal ReplacingArgs(Node matchNode, string replacement)
        {
            MatchNode = matchNode;
            Replacement = replacement;
        }

        /// <summary>
        /// The run where the match begins.
        /// </summary>
        public Node MatchNode { get; private set; }

        public string Replacement { get; set; }
    }

    public class FindReplaceOptions
    {
        public IReplacingCallback ReplacingCallback { get; set; }
    }

    internal class Substituicao
    {
        private readonly Document _documento;
        private readonly string _padrao;
        private readonly string _substituto;
        private readonly FindReplaceOptions _opcoes;

        internal Substituicao(Document documento, string padrao, string substituto, FindReplaceOptions opcoes)
        {
            _documento = documento;
            _padrao = padrao;
            _substituto = substituto;
            _opcoes = opcoes ?? new FindReplaceOptions();
        }

        internal int Executar()
        {
            var total = 0;
            if (string.IsNullOrEmpty(_padrao))
                return total;

            foreach (var historia in _documento.Historias.ToList())
            {
                foreach (var paragrafo in historia.Descendants<W.Paragraph>().ToList())
                {
                    total += NoParagrafo(paragrafo);
                }
            }
            return total;
        }

        private class Folha
        {
            internal OpenXmlElement Elemento;
            internal int Inicio;
            internal int Tamanho;

            internal W.Run Run
            {
                get { return Elemento.Parent as W.Run; }
            }
        }

        private static List<Folha> Folhas(W.Paragraph paragrafo)
        {
            var lista = new List<Folha>();
            var posicao = 0;
            foreach (var elemento in Texto.Folhas(paragrafo))
            {
                var tamanho = Texto.DaFolha(elemento).Length;
                lista.Add(new Folha { Elemento = elemento, Inicio = posicao, Tamanho = tamanho });
                posicao += tamanho;
            }
            return lista;
        }

        private int NoParagrafo(W.Paragraph paragrafo)
        {
            var total = 0;
            var inicio = 0;

            while (true)
            {
                var texto = string.Concat(Folhas(paragrafo).Select(f => Texto.DaFolha(f.Elemento)));
                var posicao = inicio <= texto.Length ? texto.IndexOf(_padrao, inicio, StringComparison.OrdinalIgnoreCase) : -1;
                if (posicao < 0)
                    return total;
                var fim = posicao + _padrao.Length;

                // The end is split first, so the start offset stays valid.
                Dividir(paragrafo, fim);
                Dividir(paragrafo, posicao);

                var runs = Folhas(paragrafo)
                    .Where(f => f.Inicio >= posicao && f.Inicio < fim && f.Run != null)
                    .Select(f => f.Run)
                    .Distinct()
                    .ToList();
                if (runs.Count == 0)
                {
                    inicio = posicao + 1;
                    continue;
                }

                var primeiro = runs[0];
                var args = new ReplacingArgs(new Run(_documento, primeiro), _substituto);
                if (_opcoes.ReplacingCallback != null)
                    _opcoes.ReplacingCallback.Replacing(args);

                foreach (var filho in primeiro.ChildElements.Where(e => !(e is W.RunProperties)).ToList())
                    filho.Remove();
                Texto.Escrever(primeiro, args.Replacement);
                foreach (var outro in runs.Skip(1))
                    outro.Remove();
                total++;

                // The callback may have broken the paragraph: the search goes on after the
                // replacement, in the paragraph that holds it now.
                paragrafo = primeiro.Ancestors<W.Paragraph>().First();
                inicio = Fim(paragrafo, primeiro);
            }
        }

        /// <summary>
        /// Offset in the paragraph's text just after the run.
        /// </summary>
        private static int Fim(W.Paragraph paragrafo, W.Run run)
        {
            return Folhas(paragrafo)
                .Where(f => f.Run == run || f.Elemento.IsBefore(run))
                .Sum(f => f.Tamanho);
        }

        /// <summary>
        /// Makes a run boundary at the offset, splitting the run (and its text) that spans it.
        /// </summary>
        private static void Dividir(W.Paragraph paragrafo, int posicao)
        {
            var folha = Folhas(paragrafo).FirstOrDefault(f => posicao >= f.Inicio && posicao < f.Inicio + f.Tamanho);
            if (folha == null || folha.Run == null)
                return;

            var deslocamento = posicao - folha.Inicio;
            var conteudoAntes = folha.Elemento.ElementsBefore().Any(e => !(e is W.RunProperties));
            if (deslocamento == 0 && !conteudoAntes)
                return;

            DividirRun(folha.Run, folha.Elemento, deslocamento);
        }

        /// <summary>
        /// Moves the part of the run from the leaf (at the offset inside its text) to a new run
        /// with the same formatting, placed right after it; returns the new run.
        /// </summary>
        internal static W.Run DividirRun(W.Run run, OpenXmlElement folha, int deslocamento)
        {
            var novo = (W.Run)run.CloneNode(false);
            if (run.RunProperties != null)
                novo.AppendChild(run.RunProperties.CloneNode(true));

            OpenXmlElement seguinte;
            var texto = folha as W.Text;
            if (texto != null && deslocamento > 0)
            {
                novo.AppendChild(new W.Text(texto.Text.Substring(deslocamento)) { Space = SpaceProcessingModeValues.Preserve });
                texto.Text = texto.Text.Substring(0, deslocamento);
                texto.Space = SpaceProcessingModeValues.Preserve;
                seguinte = folha.NextSibling();
            }
            else
            {
                seguinte = folha;
            }

            while (seguinte != null)
            {
                var proximo = seguinte.NextSibling();
                seguinte.Remove();
                novo.AppendChild(seguinte);
                seguinte = proximo;
            }

            run.InsertAfterSelf(novo);
            return novo;
        }
    }
}
