/*
 * Turns one recorded vote into template strings. The constructor copies the result, type, phase,
 * date and per-kind totals, lists every vote, and composes VotosAgrupados, a sentence that groups
 * the votes by kind. RelaceEx holds the two helpers that sentence relies on: a regex replace of
 * the last occurrence, and a cast that unwraps NHibernate proxies so an author's Sexo can be read.
 */
using System.Linq;
using Cydebex.Siscam.Dados;
using System;
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class VotacaoModel : DocumentoModel
    {
        public VotacaoModel(Dados.Models.VotacaoModel votacao) : base(votacao.Documento)
        {
            // A vote whose type description contains "leitura", in any case, returns here, so
            // every property below stays null.
            if (votacao.Tipo.Descricao.ToLower().Contains("leitura"))
                return;

            ResultadoVotacao    = ConcordaResultadoParaGenero(votacao);
            ResultadoVotacoes   = votacao.Resultado.Descricoes;
            TipoVotacao         = votacao.Tipo?.Descricao;
            TipoVotacoes        = votacao.Tipo?.Descricoes;
            FaseVotacao         = votacao.Fase?.Descricao;
            FaseVotacoes        = votacao.Fase?.Descricoes;
            ObservacoesVotacao  = votacao.Observacoes;
            DataVotacao         = votacao.Data.ToShortDateString();

            // A missing count becomes "0" rather than empty text.
            TotalFavor = votacao.Favor.GetValueOrDefault().ToString();
            TotalContra = votacao.Contra.GetValueOrDefault().ToString();
            TotalAbstencao = votacao.Abstencao.GetValueOrDefault().ToString();
            TotalAusente = votacao.Ausente.GetValueOrDefault().ToString();
            TotalBranco = votacao.Branco.GetValueOrDefault().ToString();
            // Each entry reads "AutorDescricao - vote description", ordered by vote Id and joined
            // by commas.
            Votos = string.Join(", ",   votacao
                                        .Votos
                                        .OrderBy(ob => ob.Id)
                                        .Select(s => s.AutorDescricao + " - " + s.TipoVotoDescricao()));

            string textoVotos = string.Empty;
            // Justified absences and sessions not held are dropped before grouping, so they never
            // appear in the sentence or count toward the unanimity check.
            var gruposVotos = votacao.Votos
                                     .Where(w => w.Voto != TipoVoto.AusenteJustificada && w.Voto != TipoVoto.SessaoNaoRealizada)
                                     .GroupBy(gb => gb.Voto)
                                     .ToList();

            gruposVotos.ForEach(grupo =>
            {
                var tipoVoto    = grupo.Key;
                var quantidade  = grupo.Count();

                if (tipoVoto == TipoVoto.AusenteJustificada || tipoVoto == TipoVoto.SessaoNaoRealizada)
                    return;

                // When only one group remains, the sentence is marked as unanimous.
                if (gruposVotos.Count() == 1)
                    textoVotos += " unanimidade com ";

                textoVotos += $"{quantidade} ({quantidade.ToExtenso()})";
                textoVotos += quantidade > 1 ? " votos " + Dados.Models.VotoModel.TipoVotoDescricaoPlural(tipoVoto)
                                             : " voto "  + Dados.Models.VotoModel.TipoVotoDescricaoSingular(tipoVoto);

                var votos = grupo.Select(s => s.Autor).ToList();
                if (quantidade > 1)
                {
                    // The plural noun is feminine only when every author has Sexo 'F'. The
                    // singular is masculine only for 'M', so any other value gives the feminine
                    // form.
                    textoVotos += votos.All(w => w.CastEntity<Dados.Models.PessoaModel>().Sexo == 'F') ? " das vereadoras "
                                                                                                       : " dos vereadores ";
                }
                else
                {
                    var voto = votos.First();
                    textoVotos += voto.CastEntity<Dados.Models.PessoaModel>().Sexo == 'M' ? " do vereador  "
                                                                                          : " da vereadora ";
                }

                textoVotos += string.Join(", ", grupo.Select(s2 => s2.AutorDescricao));
                // This replaces the last ", " of the whole accumulated text. In a group with
                // several names it joins the final two with " e ". A one-name group has no comma
                // of its own, so the replacement instead turns the separator left by the previous
                // group into " e ". Example: Favor by A and B, then Contra by C, gives "2 (…)
                // votos … A e B e 1 (…) voto … C, ".
                textoVotos = textoVotos.ReplaceLastOccurrence(", ", " e ");
                textoVotos += ", ";
            });

            if (gruposVotos.Any())
                textoVotos = " por " + textoVotos;

            // Collapses the double spaces from the fixed fragments and trims the trailing space,
            // then turns the last remaining comma into ";". With no groups the result is empty
            // text.
            textoVotos = textoVotos.Replace("  ", " ").Trim();
            textoVotos = textoVotos.ReplaceLastOccurrence(",", ";");

            VotosAgrupados = textoVotos;
        }

        private string ConcordaResultadoParaGenero(Dados.Models.VotacaoModel votacao)
        {
            // When the type's Conector is not "ao", or the subtype is "ata" or "resenha", the last
            // "o" of the result becomes "a", so "Aprovado" becomes "Aprovada".
            if (votacao.Documento.TipoDocumento.Conector.ToLower() != "ao" ||
               (votacao.Documento.SubTipo?.Descricao.ToLower() == "ata" ||
                votacao.Documento.SubTipo?.Descricao.ToLower() == "resenha"))
                return votacao.Resultado.Descricao.ReplaceLastOccurrence("o", "a");

            return votacao.Resultado.Descricao;
        }

        public string ResultadoVotacao { get; set; }
        public string ResultadoVotacoes { get; set; }
        public string TipoVotacao { get; set; }
        public string TipoVotacoes { get; set; }
        public string FaseVotacao { get; set; }
        public string FaseVotacoes { get; set; }

        public string ObservacoesVotacao { get; set; }

        public string DataVotacao { get; set; }
        public string TotalContra { get; set; }
        public string TotalFavor { get; set; }
        public string TotalBranco { get; set; }
        public string TotalAusente { get; set; }
        public string TotalAbstencao { get; set; }
        public string Votos { get; set; }
        public string VotosAgrupados { get; set; }
    }

    public static class RelaceEx
    {
        public static string ReplaceLastOccurrence(this string str, string toReplace, string replacement)
        {
            // The greedy "(.*)" makes this hit the last match. toReplace is inserted as an
            // unescaped regex pattern and "." does not cross line breaks, so callers pass plain
            // single-line text. With no match the string is returned unchanged.
            return Regex.Replace(str, "^(.*)" + toReplace + "(.*?)$", "$1" + replacement + "$2");
        }

        public static T CastEntity<T>(this object entity) where T : class
        {
            // For an NHibernate proxy this loads the real entity through its initializer before
            // the "as" cast. In either branch, an object that is not a T yields null.
            return entity is NHibernate.Proxy.INHibernateProxy 
                 ? (entity as NHibernate.Proxy.INHibernateProxy)
                    .HibernateLazyInitializer.GetImplementation() as T : entity as T;
        }
    }
}
