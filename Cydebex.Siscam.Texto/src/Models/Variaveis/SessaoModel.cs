/*
 * Flattens a session record from the data layer into plain text properties that document templates
 * can read by name. The constructor does all the work in one pass. It formats the number, year,
 * date and time, and asks the ToExtenso date extension for four written-out variants. It fills the
 * legislative session and legislature fields only when a legislative session is linked.
 */
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class SessaoModel : BaseModel
    {
        protected Configuracao2 Configuracao2 { get; set; }

        public SessaoModel(Dados.Models.SessaoModel sessao)
        {
            Sessao = sessao.Descricao;
            SessaoTipo = sessao.Tipo.Descricao;
            SessaoNumero = sessao.Numero.ToString();
            SessaoAno = sessao.Ano.ToString();
            SessaoData = sessao.Data.ToString("dd/MM/yyyy");
            // The four written-out dates differ only in the flags passed to ToExtenso: none,
            // porExtenso alone, the first flag alone, and both together.
            SessaoDataExtenso = sessao.Data.ToExtenso();
            SessaoDataNumeroExtenso = sessao.Data.ToExtenso(porExtenso: true);
            SessaoDataExtensoEx = sessao.Data.ToExtenso(true);
            SessaoDataNumeroExtensoEx = sessao.Data.ToExtenso(true, true);
            SessaoHora = sessao.Hora.ToString("HH:mm");
            SessaoObservacoes = sessao.Observacoes;

            // Without a linked legislative session these four properties stay null. Number 3 gives
            // "3ª Sessão Legislativa". Legislatura is read through the session, so it must not be
            // null here.
            if (sessao.SessaoLegislativa != null)
            {
                SessaoLegislativa = string.Format("{0}ª Sessão Legislativa", sessao.SessaoLegislativa.Numero);
                SessaoLegislativaNumero = sessao.SessaoLegislativa.Numero.ToString();
                Legislatura = string.Format("{0}ª Legislatura", sessao.SessaoLegislativa.Legislatura.Numero);
                LegislaturaNumero = sessao.SessaoLegislativa.Legislatura.Numero.ToString();
            }
        }

        public string SessaoObservacoes { get; set; }
        public string SessaoHora { get; set; }
        public string SessaoDataNumeroExtensoEx { get; set; }
        public string SessaoDataExtensoEx { get; set; }
        public string SessaoDataNumeroExtenso { get; set; }
        public string SessaoDataExtenso { get; set; }
        public string SessaoTipo { get; set; }
        public string Sessao { get; set; }
        public string SessaoNumero { get; set; }
        public string SessaoAno { get; set; }
        public string SessaoData { get; set; }
        public string SessaoLegislativa { get; set; }
        public string SessaoLegislativaNumero { get; set; }
        public string Legislatura { get; set; }
        public string LegislaturaNumero { get; set; }
    }
}
