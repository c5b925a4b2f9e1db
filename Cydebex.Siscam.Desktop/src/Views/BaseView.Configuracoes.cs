/*
 * Holds saved query and per-user preference settings for derived screens, plus two helpers. One
 * binds a voting report to chosen votes sorted by date, then sequence. The other decides whether a
 * main document counts as finished. The report helper needs an open NHibernate session and a
 * report with both signature subreports. The finished check reads the shared Configuracao2
 * settings, which must be assigned before a document with its flag set is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views
{
	public partial class BaseView : UserControl
	{
		/// <summary>
		/// Settings of a query screen; the constructor starts both column lists empty and the print
		/// extensions as an empty string, so a new instance never holds null there.
		/// </summary>
		protected class ConsultaConfiguracao
		{
			public EstadoJanela EstadoJanela { get; set; }
			public IList<string> OrdenacaoColunasGrid { get; set; }
			public IList<string> PosicaoColunasGrid { get; set; }
			public bool ConsultaAvancada { get; set; }
			public int IndiceAtivados { get; set; }
			public int IndicePublicados { get; set; }
			public string ExtensoesImpressao { get; set; }
			public bool AcoesImprimirAssinaturasMenuItem { get; set; }

			public ConsultaConfiguracao()
			{
				OrdenacaoColunasGrid = new List<string>();
				PosicaoColunasGrid = new List<string>();
				ExtensoesImpressao = "";
				IndiceAtivados = 0;
			}
		}

		public class TipoDocumentoConfiguracao
		{
			public TipoDocumentoModel TipoSituacaoFilho { get; set; }
		}

		/// <summary>
		/// Per-user preferences whose constructor sets the defaults a fresh instance carries, such
		/// as 10 entries in the template list, a split button width of 20, and ranges of 12 and 6
		/// for the deadline and routing queries.
		/// </summary>
		public class UsrConfiguracao
		{
			public int AlturaGridDocumentos { get; set; }
			public bool EditarTextosIncluidos { get; set; }
			public bool PublicarCadastros { get; set; }
			public int LarguraSplitButton { get; set; }
			public int MaximoListaModelos { get; set; }
			public bool SugerirAnoInicialFinal { get; set; }
			public bool AlterarAlturaGrid { get; set; }
			public bool FecharJanelaCadastrar { get; set; }
			public EtiquetaTermicaModel EtiquetaTermicaPadrao { get; set; }
			public bool ImprimirEtiquetaAposProtocolar { get; set; }
			public bool GridSomenteLeitura { get; set; }
			public bool PublicarSubdocumentosAutomaticamente { get; set; }
			public bool ExibirInformativoControlePrazos { get; set; }
			public bool PermitirAnexarSubDocumentosPrincipal { get; set; }
			public bool ExibirCabecalhoRelatorios { get; set; }
			public bool ConsultasControlePrazosEnvioInicialFinalFlag { get; set; }
			public int ConsultasControlePrazosEnvioInicialFinal { get; set; }
			public bool ConsultasControlePrazosInicialFinalFlag { get; set; }
			public int ConsultasControlePrazosInicialFinal { get; set; }
			public bool? ConsultasControlePrazosFlag1 { get; set; }
			public bool? ConsultasControlePrazosUltimasTramitacoes { get; set; }
			public bool? ConsultasTramitacoesUltimasTramitacoes { get; set; }
			public bool? ConsultasTramitacoesFlag1 { get; set; }
			public bool ConsultasTramitacoesEnvioInicialFinalFlag { get; set; }
			public int ConsultasTramitacoesEnvioInicialFinal { get; set; }
			public bool ConsultasTramitacoesPrazoInicialFinalFlag { get; set; }
			public int ConsultasTramitacoesPrazoInicialFinal { get; set; }
			public HoraOpcoes ProtocoloInternoHoraEnvioOpcoes { get; set; }
			public DateTime? ProtocoloInternoHoraEnvioInicial { get; set; }
			public DateTime? ProtocoloInternoHoraEnvioFinal { get; set; }

			public UsrConfiguracao()
			{
				SugerirAnoInicialFinal = true;
				MaximoListaModelos = 10;
				EditarTextosIncluidos = true;
				AlturaGridDocumentos = 0;
				PublicarCadastros = true;
				LarguraSplitButton = 20;
				AlterarAlturaGrid = true;
				FecharJanelaCadastrar = true;
				PublicarSubdocumentosAutomaticamente = false;
				ExibirInformativoControlePrazos = false;
				ExibirCabecalhoRelatorios = true;
				ConsultasControlePrazosEnvioInicialFinalFlag = false;
				ConsultasControlePrazosEnvioInicialFinal = 12;
				ConsultasControlePrazosInicialFinalFlag = true;
				ConsultasControlePrazosInicialFinal = 12;
				ConsultasTramitacoesEnvioInicialFinalFlag = true;
				ConsultasTramitacoesEnvioInicialFinal = 6;
				ConsultasTramitacoesPrazoInicialFinalFlag = false;
				ConsultasTramitacoesPrazoInicialFinal = 6;
			}
		}

		/// <summary>
		/// Loads the votes whose ids were given, feeds them to the report as its main data, and
		/// returns their ids in the order the report shows them.
		/// </summary>
		protected List<long> Relacao(ReportClass relatorio, ISession session, List<long> ids)
		{
			var criteria = session.CreateCriteria<VotacaoModel>();
			criteria.Add(Restrictions.In("Id", ids));
			// Sorting on Data first and Ordem second keeps votes of the same date in their
			// sequence order; votes dated 1 and 2 with Ordem 3 and 1 print as (1,3) then (2,1).
			criteria.AddOrder(Order.Asc("Data"));
			criteria.AddOrder(Order.Asc("Ordem"));
			var dados = VotacaoTransfer.Listar(criteria);
			// Replaces the caller's list with the ids of the rows actually listed, so an id with
			// no matching vote drops out and a repeated id appears once, because the query filters
			// with IN.
			ids = dados.Select(s => s.Id).ToList();
			relatorio.SetDataSource(dados);
			// Both signature subreports are bound to empty lists, leaving them with a data source
			// but no rows.
			relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
			relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
			relatorio.SummaryInfo.ReportTitle = "Relatório de Votações";
			return ids;
		}


		/// <summary>
		/// Returns false for a null document, one whose flag is not set to true, or one whose flag
		/// is labelled other than Finalizado, and true otherwise.
		/// </summary>
		protected bool DocumentoFinalizado(DocumentoModel documento)
		{
			if (documento == null)
				return false;
			if (documento.Flag1 != true)
				return false;
			// When the flag's configured label is anything other than Finalizado, the flag means
			// something else and the document does not count as finished.
			if (Configuracao2.DiversosDocumentoFlag1Descricao != "Finalizado")
				return false;
			MessageBox.Show("Documento principal está marcado como finalizado!",
				"Documento Finalizado", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			return true;
		}
	}
}
