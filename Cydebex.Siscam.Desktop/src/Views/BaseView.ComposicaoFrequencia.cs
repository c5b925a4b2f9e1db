/*
 * Fills placeholders in a DocumentoTexto with lists of styled text items built from session data,
 * and opens a norm's pages in the browser. Composition items are either numbered and joined with a
 * connector directly, or passed to AgruparComposicao, which recursively groups them by the
 * property named at each group level, adds headings and breaks, and numbers items only at the leaf
 * level. The attendance methods load the session's attendance lists ordered by time and write a
 * heading per list, then the records, optionally grouped by presence status. Each method builds
 * its whole list first and then hands it to SobrescreverTexto to replace one placeholder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Models.Variaveis;
using DocumentoModel = Cydebex.Siscam.Dados.Models.DocumentoModel;
using FrequenciaModel = Cydebex.Siscam.Texto.Models.Variaveis.FrequenciaModel;
using ComposicaoModel = Cydebex.Siscam.Texto.Models.Variaveis.ComposicaoModel;
using SessaoDocumentoModel = Cydebex.Siscam.Dados.Models.SessaoDocumentoModel;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class BaseView : System.Windows.Forms.UserControl
    {
        #region Ações

        protected void AcoesAbrirCompilacaoToolButtonClick(object sender, EventArgs e)
        {
            // The sender must be a ToolStripButton whose Tag holds a DocumentoModel, or the casts
            // throw InvalidCastException.
            var model = (DocumentoModel)((ToolStripButton)sender).Tag;

            // The URL is the configured base plus "/Normas/Exibir/" plus the Id, so Id 42 gives
            // base/Normas/Exibir/42, which Process.Start hands to the shell's default handler.
            Process.Start(Configuracao2.DiversosUrlCydebexCompilacao + "/Normas/Exibir/" + model.Id);
        }

        protected void AcoesAbrirVinculoExternoToolButtonClick(object sender, EventArgs e)
        {
                var model = (DocumentoModel)((ToolStripButton)sender).Tag;

                // The link comes whole from MontarLinkExterno and is opened through the shell the
                // same way.
                Process.Start(Configuracao2.MontarLinkExterno(model));
        }

        #endregion

        #region Composição

        /// <summary>
        /// Recursive: nivel indexes Grupos, each level splits items by one field and recurses, and
        /// once nivel reaches Grupos.Count the items are rendered and appended to lista.
        /// </summary>
        protected static void AgruparComposicao(DocumentoTexto doc, TipoComposicaoSessaoModel tipoComposicao, int nivel, IEnumerable<ComposicaoModel> itens, List<DocumentoTextoItem> lista, ref int indiceGlobal)
        {
            if (nivel < tipoComposicao.Grupos.Count)
            {
                var grupo = tipoComposicao.Grupos.ElementAt(nivel);

                // Items are sorted only when the level groups by Autoria; other fields group in
                // whatever order the string-keyed GroupBy yields.
                if (grupo.Campo == "Autoria")
                    itens = itens.OrderBy(ob => ob.Autoria).ToList();

                // Each group's content is built in its own list listaGrupo, so it can be written
                // to a group variable before it joins lista.
                foreach (var item in itens.GroupBy(grupo.Campo).ToList())
                {
                    var listaGrupo = new List<DocumentoTextoItem>();
                    var primeiro = item.First();
                    // The heading value is read by reflection from the first item's property named
                    // by Campo; a missing property or a null value throws NullReferenceException.
                    var valorGrupo = primeiro.GetType().GetProperty(grupo.Campo).GetValue(primeiro, null).ToString();

                    // A break precedes a group unless the previous element is a heading, so the
                    // first subgroup sits right under its parent's heading, while the second group
                    // at a level gets a break.
                    if (lista.Any() && !(lista.Last() is DocumentoTextoCabecalho))
                        listaGrupo.Add(new DocumentoTextoQuebra());

                    // The heading level falls by two per depth: nivel 0 gives 14, nivel 1 gives
                    // 12, nivel 2 gives 10.
                    listaGrupo.Add(new DocumentoTextoCabecalho(grupo.Texto(valorGrupo, item.Count()), 16 - ((nivel + 1) << 1)));

                    // listaGrupo becomes the inner level's lista, which is why the heading check
                    // above sees this heading.
                    AgruparComposicao(doc, tipoComposicao, nivel + 1, item, listaGrupo, ref indiceGlobal);

                    if (grupo.Variavel)
                    {
                        // When the level has its own variable, the group's items also replace the
                        // placeholder named by LerVariavel, leaving out the leading break.
                        var texto = primeiro.LerVariavel(grupo, tipoComposicao.Composicao.Variavel);
                         if (listaGrupo.First() is DocumentoTextoQuebra)
                            doc.SobrescreverTexto(texto, listaGrupo.Skip(1));
                        else
                        doc.SobrescreverTexto(texto, listaGrupo);
                    }

                    lista.AddRange(listaGrupo);
                }
            }
            else
            {
                // Numbering restarts for each leaf group: groups of 3 and 2 items get 1,2,3 and
                // then 1,2.
                var indice = 1;
                foreach (var item in itens)
                {
                    item.Indice = (indice++).ToString(CultureInfo.InvariantCulture);

                    // The Composicao template is expanded with this item's values into styled
                    // items.
                    lista.AddRange(doc.TrocarVariaveis(tipoComposicao.Composicao.Texto, item, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));


                    // The connector is added only between items, never after the last one.
                    if (itens.Last() != item)
                    {
                        // The literal "[br]" means a line break; any other connector, such as ";
                        // ", is inserted as unstyled text.
                        if (tipoComposicao.Composicao.Conector == "[br]")
                            lista.Add(new DocumentoTextoQuebra());
                        else
                            lista.Add(new DocumentoTextoItem {Valor = tipoComposicao.Composicao.Conector, Estilos = new DocumentoTextoItem.Flags()});
                    }
                }
            }
        }

        protected void AplicarVariavelComposicao(DocumentoTexto doc, TipoComposicaoSessaoModel tipoComposicao, IEnumerable<ComposicaoModel> itens, ref int indiceGlobal)
        {
            var lista = new List<DocumentoTextoItem>();

            // Without groups, the items are numbered and joined at a single level.
            if (tipoComposicao.Grupos.Any())
            {
                AgruparComposicao(doc, tipoComposicao, 0, itens, lista, ref indiceGlobal);
            }
            else
            {
                var indice = 1;
                foreach (var item in itens)
                {
                    item.Indice = (indice++).ToString(CultureInfo.InvariantCulture);

                    lista.AddRange(doc.TrocarVariaveis(tipoComposicao.Composicao.Texto, item, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));


                    // Equals(object, object) finds the last item, so an item equal to the last one
                    // also gets no connector.
                    if (!Equals(itens.Last(), item))
                    {
                        if (tipoComposicao.Composicao.Conector == "[br]")
                            lista.Add(new DocumentoTextoQuebra());
                        else
                            lista.Add(new DocumentoTextoItem {Valor = tipoComposicao.Composicao.Conector, Estilos = new DocumentoTextoItem.Flags()});
                    }
                }
            }

            // The placeholder is Variavel wrapped in dollar signs, so "PAUTA" becomes "$PAUTA$".
            doc.SobrescreverTexto("${0}$".FormatarCom(tipoComposicao.Composicao.Variavel), lista);
        }

        protected void AplicarVariavelComposicao(DocumentoTexto doc, TipoComposicaoSessaoModel tipoComposicao, SessaoDocumentoModel sessaoDocumento)
        {
            // ToList is needed: without it every enumeration would create new ComposicaoModel
            // objects, losing the Indice values written below and making the Last() comparison
            // fail.
            var itens = sessaoDocumento.Documentos.OrderBy(ob => ob.Ordem).Select(s => new ComposicaoModel(s)).ToList();
            var lista = new List<DocumentoTextoItem>();

            if (tipoComposicao.Grupos.Any())
            {
                var indice = 1;
                AgruparComposicao(doc, tipoComposicao, 0, itens, lista, ref indice);
            }
            else
            {
                var indice = 1;
                foreach (var item in itens)
                {
                    item.Indice = (indice++).ToString(CultureInfo.InvariantCulture);

                    lista.AddRange(doc.TrocarVariaveis(tipoComposicao.Composicao.Texto, item, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));


                    if (!Equals(itens.Last(), item))
                    {
                        if (tipoComposicao.Composicao.Conector == "[br]")
                            lista.Add(new DocumentoTextoQuebra());
                        else
                            lista.Add(new DocumentoTextoItem {Valor = tipoComposicao.Composicao.Conector, Estilos = new DocumentoTextoItem.Flags()});
                    }
                }
            }

            // This overload always targets the fixed $COMPOSICAO$ placeholder.
            doc.SobrescreverTexto("$COMPOSICAO$", lista);
        }

        protected void AplicarVariavelFrequencia(DocumentoTexto doc, TipoComposicaoSessaoModel tipoComposicao, SessaoDocumentoModel sessaoDocumento)
        {
            // With no composition type, the $FREQUENCIA$ placeholder is left untouched.
            if (tipoComposicao == null) return;

            var sessao = sessaoDocumento.Sessao;
            var frequencias = Consultar<ListaFrequenciaModel>().Where(w => w.Sessao == sessao).OrderBy(ob => ob.Hora).ToList();

            var lista = new List<DocumentoTextoItem>();

            foreach (var lf in frequencias)
            {
                // Each attendance list starts with a heading like "Description - 14:30".
                lista.Add(new DocumentoTextoCabecalho(lf.Momento.Descricao + " - " + lf.Hora.ToString("HH:mm")));

                // Ativo decides whether records are grouped under their presence status or listed
                // flat.
                if (tipoComposicao.Frequencia.Ativo)
                {
                    foreach (var kv in lf.Frequencias.GroupBy(gb => gb.Presenca))
                    {
                        var pri = kv.First();

                        // A bold "Status - " label precedes the members of each presence group.
                        lista.Add(new DocumentoTextoItem {Valor = pri.Presenca.Descricao+" - ", Estilos = new DocumentoTextoItem.Flags() {Negrito = true}});

                        foreach (var item in kv)
                        {
                            var vfreq = new FrequenciaModel(item);
                            lista.AddRange(doc.TrocarVariaveis(tipoComposicao.Frequencia.Texto, vfreq, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));

                            if (!Equals(kv.Last(), item))
                            {
                                if (tipoComposicao.Frequencia.Conector == "[br]")
                                    lista.Add(new DocumentoTextoQuebra());
                                else
                                    lista.Add(new DocumentoTextoItem {Valor = tipoComposicao.Frequencia.Conector, Estilos = new DocumentoTextoItem.Flags()});
                            }
                        }

                        // A space separates consecutive status groups on the same line.
                        lista.Add(new DocumentoTextoItem {Valor = " ", Estilos = new DocumentoTextoItem.Flags()});
                    }
                }
                else
                {
                    // In the flat form, the records keep their stored order and are joined only by
                    // the connector.
                    foreach (var item in lf.Frequencias)
                    {
                        var vfreq = new FrequenciaModel(item);
                        lista.AddRange(doc.TrocarVariaveis(tipoComposicao.Frequencia.Texto, vfreq, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));

                        if (!Equals(lf.Frequencias.Last(), item))
                        {
                            if (tipoComposicao.Frequencia.Conector == "[br]")
                                lista.Add(new DocumentoTextoQuebra());
                            else
                                lista.Add(new DocumentoTextoItem {Valor = tipoComposicao.Frequencia.Conector, Estilos = new DocumentoTextoItem.Flags()});
                        }
                    }
                }
            }

            doc.SobrescreverTexto("$FREQUENCIA$", lista);
        }

        /// <summary>
        /// Unlike the other overload, this one always groups by presence, uses each record's Autor
        /// as the template and joins with commas.
        /// </summary>
        protected void AplicarVariavelFrequencia(DocumentoTexto doc, SessaoDocumentoModel sessaoDocumento)
        {
            var sessao = sessaoDocumento.Sessao;
            var frequencias = Consultar<ListaFrequenciaModel>().Where(w => w.Sessao == sessao).OrderBy(ob => ob.Hora).ToList();

            var lista = new List<DocumentoTextoItem>();

            foreach (var lf in frequencias)
            {
                lista.Add(new DocumentoTextoCabecalho(lf.Momento.Descricao + " - " + lf.Hora.ToString("HH:mm")));

                foreach (var kv in lf.Frequencias.GroupBy(gb => gb.Presenca))
                {
                    var pri = kv.First();

                    lista.Add(new DocumentoTextoItem {Valor = pri.Presenca.Descricao+" - ", Estilos = new DocumentoTextoItem.Flags() {Negrito = true}});

                    var c = 0;
                    // total holds the group size, so the counter c can spot the last member.
                    var total = kv.ToList().Count;
                    foreach (var item in kv)
                    {
                        c++;
                        var vfreq = new FrequenciaModel(item);
                        lista.AddRange(doc.TrocarVariaveis(vfreq.Autor, vfreq, RegistroConfiguracoes.VariaveisCaixaAltaBaixa));

                        var separador = ", ";
                        // The last member gets an empty separator: with three members the
                        // separators are ", ", ", " and "".
                        if (c == total)
                            separador = string.Empty;

                        lista.Add(new DocumentoTextoItem {Valor = separador, Estilos = new DocumentoTextoItem.Flags()});
                    }

                    // A break ends each status group.
                    lista.Add(new DocumentoTextoQuebra());
                }

                // An extra break after each list leaves a blank line before the next list's
                // heading.
                lista.Add(new DocumentoTextoQuebra());
            }

            doc.SobrescreverTexto("$FREQUENCIA$", lista);
        }
        #endregion
    }
}
