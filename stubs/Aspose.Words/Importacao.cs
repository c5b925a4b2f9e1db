/*
 * Replacement for Aspose.Words (not served): copying content from one document into another
 * (Document.AppendDocument). A copied element brings along, renamed where needed, the pictures
 * and links it points to, the styles the destination lacks, its lists, and, in section
 * properties, its headers and footers.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    internal class Importacao
    {
        private const string Relacoes = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        private readonly Document _origem;
        private readonly Document _destino;
        private readonly Dictionary<int, int> _listas = new Dictionary<int, int>();

        internal Importacao(Document origem, Document destino)
        {
            _origem = origem;
            _destino = destino;
        }

        internal OpenXmlElement Importar(OpenXmlElement elemento)
        {
            var copia = elemento.CloneNode(true);
            Relacionamentos(_origem.Principal, _destino.Principal, copia);
            Estilos(copia);
            Listas(copia);
            foreach (var secao in Com(copia).OfType<W.SectionProperties>().ToList())
                Cabecalhos(secao);
            return copia;
        }

        private static IEnumerable<OpenXmlElement> Com(OpenXmlElement elemento)
        {
            return new[] { elemento }.Concat(elemento.Descendants());
        }

        private void Relacionamentos(OpenXmlPart origem, OpenXmlPart destino, OpenXmlElement conteudo)
        {
            foreach (var elemento in Com(conteudo).ToList())
            {
                foreach (var atributo in elemento.GetAttributes().Where(a => a.NamespaceUri == Relacoes).ToList())
                {
                    string novo = null;
                    var parte = origem.Parts.Where(p => p.RelationshipId == atributo.Value).Select(p => p.OpenXmlPart).FirstOrDefault();
                    // Only image parts and hyperlinks get new ids in the destination. An r:
                    // attribute that names any other kind of part, such as a chart or an embedded
                    // object, keeps its source id, whereas Aspose imports those objects as well.
                    if (parte is ImagePart)
                    {
                        var imagem = destino.AddNewPart<ImagePart>(parte.ContentType, null);
                        using (var dados = parte.GetStream())
                            imagem.FeedData(dados);
                        novo = destino.GetIdOfPart(imagem);
                    }
                    else
                    {
                        var link = origem.HyperlinkRelationships.FirstOrDefault(h => h.Id == atributo.Value);
                        if (link != null)
                            novo = destino.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id;
                    }
                    if (novo != null)
                        elemento.SetAttribute(new OpenXmlAttribute(atributo.Prefix, atributo.LocalName, atributo.NamespaceUri, novo));
                }
            }
        }

        private void Cabecalhos(W.SectionProperties secao)
        {
            foreach (var referencia in secao.Elements<W.HeaderReference>().ToList())
            {
                var parte = _origem.Principal.GetPartById(referencia.Id) as HeaderPart;
                if (parte == null)
                {
                    referencia.Remove();
                    continue;
                }
                var nova = _destino.Principal.AddNewPart<HeaderPart>();
                nova.Header = (W.Header)parte.Header.CloneNode(true);
                Relacionamentos(parte, nova, nova.Header);
                Estilos(nova.Header);
                Listas(nova.Header);
                referencia.Id = _destino.Principal.GetIdOfPart(nova);
            }
            foreach (var referencia in secao.Elements<W.FooterReference>().ToList())
            {
                var parte = _origem.Principal.GetPartById(referencia.Id) as FooterPart;
                if (parte == null)
                {
                    referencia.Remove();
                    continue;
                }
                var nova = _destino.Principal.AddNewPart<FooterPart>();
                nova.Footer = (W.Footer)parte.Footer.CloneNode(true);
                Relacionamentos(parte, nova, nova.Footer);
                Estilos(nova.Footer);
                Listas(nova.Footer);
                referencia.Id = _destino.Principal.GetIdOfPart(nova);
            }
        }

        /// <summary>
        /// Styles used by the content and missing in the destination are copied with the styles
        /// they are based on; styles the destination has keep its formatting.
        /// </summary>
        private void Estilos(OpenXmlElement conteudo)
        {
            var estilosOrigem = _origem.Principal.StyleDefinitionsPart?.Styles;
            if (estilosOrigem == null)
                return;

            var usados = Com(conteudo).Select(e =>
                    (e as W.ParagraphStyleId)?.Val?.Value ?? (e as W.RunStyle)?.Val?.Value ?? (e as W.TableStyle)?.Val?.Value)
                .Where(v => v != null)
                .Distinct()
                .ToList();
            if (usados.Count == 0)
                return;

            var parteDestino = _destino.Principal.StyleDefinitionsPart ?? _destino.Principal.AddNewPart<StyleDefinitionsPart>();
            if (parteDestino.Styles == null)
                parteDestino.Styles = new W.Styles();
            var estilosDestino = parteDestino.Styles;

            var pendentes = new Queue<string>(usados);
            while (pendentes.Count > 0)
            {
                var id = pendentes.Dequeue();
                if (estilosDestino.Elements<W.Style>().Any(s => s.StyleId == id))
                    continue;
                var estilo = estilosOrigem.Elements<W.Style>().FirstOrDefault(s => s.StyleId == id);
                if (estilo == null)
                    continue;
                estilosDestino.AppendChild(estilo.CloneNode(true));
                var baseado = estilo.BasedOn?.Val?.Value;
                if (baseado != null)
                    pendentes.Enqueue(baseado);
            }
        }

        /// <summary>
        /// Each list the content uses gets a new number (and abstract definition) in the destination.
        /// </summary>
        private void Listas(OpenXmlElement conteudo)
        {
            var numeracaoOrigem = _origem.Principal.NumberingDefinitionsPart?.Numbering;
            if (numeracaoOrigem == null)
                return;

            foreach (var numero in Com(conteudo).OfType<W.NumberingId>().ToList())
            {
                if (numero.Val == null || numero.Val.Value == 0)
                    continue;
                int novo;
                if (!_listas.TryGetValue(numero.Val.Value, out novo))
                {
                    novo = CopiarLista(numeracaoOrigem, numero.Val.Value);
                    _listas[numero.Val.Value] = novo;
                }
                numero.Val = novo;
            }
        }

        private int CopiarLista(W.Numbering numeracaoOrigem, int numero)
        {
            var instancia = numeracaoOrigem.Elements<W.NumberingInstance>().FirstOrDefault(n => n.NumberID == numero);
            if (instancia == null)
                return numero;
            var abstrato = numeracaoOrigem.Elements<W.AbstractNum>().FirstOrDefault(a => a.AbstractNumberId == instancia.AbstractNumId.Val);

            var parte = _destino.Principal.NumberingDefinitionsPart ?? _destino.Principal.AddNewPart<NumberingDefinitionsPart>();
            if (parte.Numbering == null)
                parte.Numbering = new W.Numbering();
            var numeracao = parte.Numbering;

            var novoAbstrato = numeracao.Elements<W.AbstractNum>().Select(a => a.AbstractNumberId?.Value ?? 0).DefaultIfEmpty(-1).Max() + 1;
            var novoNumero = numeracao.Elements<W.NumberingInstance>().Select(n => n.NumberID?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;

            if (abstrato != null)
            {
                var copiaAbstrato = (W.AbstractNum)abstrato.CloneNode(true);
                copiaAbstrato.AbstractNumberId = novoAbstrato;
                var primeiraInstancia = numeracao.Elements<W.NumberingInstance>().FirstOrDefault();
                if (primeiraInstancia != null)
                    primeiraInstancia.InsertBeforeSelf(copiaAbstrato);
                else
                    numeracao.AppendChild(copiaAbstrato);
            }

            var copia = (W.NumberingInstance)instancia.CloneNode(true);
            copia.NumberID = novoNumero;
            copia.AbstractNumId = new W.AbstractNumId { Val = novoAbstrato };
            numeracao.AppendChild(copia);
            return novoNumero;
        }
    }
}
