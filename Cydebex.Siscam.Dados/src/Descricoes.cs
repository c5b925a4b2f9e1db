/*
 * Pairs enum values with the Portuguese labels shown to users, as static lists that the type
 * initializer builds once and every caller then shares. Each entry is a wrapper object whose Tipo
 * holds the value and whose Descricao holds the text, and a List keeps entries in the order
 * written, which is the order any caller enumerating them sees. Several lists are subsets or
 * variants of others but repeat the labels as separate literals, so a label edited in one list
 * keeps its old text in the others. One dictionary reuses an earlier list by reference, which
 * makes the order of the field declarations matter.
 */
using System.Collections.Generic;


namespace Cydebex.Siscam.Dados
{
	/// <summary>
	/// Holds only public static fields that are not readonly and has no methods. The type
	/// initializer runs each field initializer once per AppDomain, top to bottom in textual order,
	/// before the class is first used; from then on every caller reads the same instances.
	/// </summary>
	public static class Descricoes
	{
		#region Banco de Dados

		/// <summary>
		/// Six database kinds in display order. MsSql2008 is shown as plain "SQL Server" while
		/// MsSql2012 carries its version, so the two SQL Server entries differ only by that suffix
		/// in their labels.
		/// </summary>
		public static IEnumerable<TipoBancoDadosDescricao> TiposBancoDadosLista = new List<TipoBancoDadosDescricao>
		{
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.MySql, Descricao = "MySQL" },
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.Oracle, Descricao = "Oracle" },
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.Firebird, Descricao = "Firebird" },
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.SqlServer, Descricao = "SQL Server" },
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.SqlServer2012, Descricao = "SQL Server 2012" },
			new TipoBancoDadosDescricao { Tipo = TipoBancoDados.PostgreSql, Descricao = "PostgreSQL" }
		};

		#endregion Banco de Dados

		#region Tipo

		/// <summary>
		/// Master list of the lookup-table kinds, with one entry per Tipo value listed here. The
		/// labels mix singular and plural and some lack accents ("Frequencia"); they are shown
		/// exactly as written. TiposPorDocumentoLista and TiposPorAutorLista take values from the
		/// same Tipo enum but use other wrapper classes and their own label literals.
		/// </summary>
		public static IEnumerable<TipoDescricao> TiposLista = new List<TipoDescricao>
		{
			new TipoDescricao { Tipo = Tipo.Situacao, Descricao = "Situação" },
			new TipoDescricao { Tipo = Tipo.Classificacao, Descricao = "Classificação" },
			new TipoDescricao { Tipo = Tipo.Quorum, Descricao = "Quorum" },
			new TipoDescricao { Tipo = Tipo.Regime, Descricao = "Regime" },
			new TipoDescricao { Tipo = Tipo.DataDocumento, Descricao = "Datas de documentos" },
			new TipoDescricao { Tipo = Tipo.VinculoDocumento, Descricao = "Vínculos de documentos" },
			new TipoDescricao { Tipo = Tipo.TipoSessao, Descricao = "Sessão" },
			new TipoDescricao { Tipo = Tipo.TipoReuniao, Descricao = "Reunião" },
			new TipoDescricao { Tipo = Tipo.TipoAudienciaPublica, Descricao = "Audiência Pública" },
			new TipoDescricao { Tipo = Tipo.Veiculo, Descricao = "Veículo" },
			new TipoDescricao { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Localização de caixa" },
			new TipoDescricao { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Objetivo de tramitação" },
			new TipoDescricao { Tipo = Tipo.Cargo, Descricao = "Cargos" },
			new TipoDescricao { Tipo = Tipo.TramitacaoResultado, Descricao = "Resultado de tramitação" },
			new TipoDescricao { Tipo = Tipo.SituacaoComissao, Descricao = "Situações de comissões" },
			new TipoDescricao { Tipo = Tipo.MotivoEncerramentoComissao, Descricao = "Motivos de encerramento" },
			new TipoDescricao { Tipo = Tipo.Correspondente, Descricao = "Correspondentes" },
			new TipoDescricao { Tipo = Tipo.MomentoFrequencia, Descricao = "Momento de Frequencia" },
			new TipoDescricao { Tipo = Tipo.PresencaFrequencia, Descricao = "Frequencia" },
			new TipoDescricao { Tipo = Tipo.Telefone, Descricao = "Telefones" },
			new TipoDescricao { Tipo = Tipo.Tratamento, Descricao = "Tratamento" },
			new TipoDescricao { Tipo = Tipo.Escolaridade, Descricao = "Escolaridade" },
			new TipoDescricao { Tipo = Tipo.Esfera, Descricao = "Esfera" },
			new TipoDescricao { Tipo = Tipo.EstadoCivil, Descricao = "Estado Civil"},
			new TipoDescricao { Tipo = Tipo.Parentesco, Descricao = "Parentesco"},
			new TipoDescricao { Tipo = Tipo.Fase, Descricao = "Fases de Matérias"},
			new TipoDescricao { Tipo = Tipo.Menu, Descricao = "Menus" },
			new TipoDescricao { Tipo = Tipo.TipoVotacao, Descricao = "Tipos de Votação" },
			new TipoDescricao { Tipo = Tipo.ResultadoVotacao, Descricao = "Resultados de Votações" },
			new TipoDescricao { Tipo = Tipo.TipoCaixa, Descricao = "Tipos de Caixa" },
			new TipoDescricao { Tipo = Tipo.LicitacaoTipo, Descricao = "Tipos de Licitação" },
			new TipoDescricao { Tipo = Tipo.LicitacaoSubModalidade, Descricao = "Submodalidades de Licitação" },
			new TipoDescricao { Tipo = Tipo.AlteracaoContratoTipo, Descricao = "Tipos de Alteração de Contrato" },
			new TipoDescricao { Tipo = Tipo.TipoDiscussao, Descricao = "Tipos de Discussões" },
			new TipoDescricao { Tipo = Tipo.LicitacaoFornecimento, Descricao = "Fornecimentos de Licitação" }
		};

		#endregion Tipo

		#region TipoPorDocumento

		/// <summary>
		/// Holds the Situacao, Classificacao and DataDocumento entries of TiposLista with identical
		/// labels that are copied, not read from it, so a wording change there has to be repeated
		/// here. The wrapper is TipoPorDocumentoDescricao, so this list cannot be handed to code
		/// that expects TipoDescricao items without converting them.
		/// </summary>
		public static IEnumerable<TipoPorDocumentoDescricao> TiposPorDocumentoLista = new List<TipoPorDocumentoDescricao>
		{
			new TipoPorDocumentoDescricao { Tipo = Tipo.Situacao, Descricao = "Situação" },
			new TipoPorDocumentoDescricao { Tipo = Tipo.Classificacao, Descricao = "Classificação" },
			new TipoPorDocumentoDescricao { Tipo = Tipo.DataDocumento, Descricao = "Datas de documentos" }
		};

		#endregion TipoPorDocumento

		#region Atribuição Workflow

		/// <summary>
		/// Repeats only the two workflow entries of AtribuicoesLista, using the same wrapper type
		/// and the same labels, so code that accepts one of these lists also accepts the other. The
		/// trailing comma after the last entry is valid collection-initializer syntax and adds
		/// nothing.
		/// </summary>
		public static IEnumerable<TipoAtribuicaoDescricao> AtribuicoesWorkflowLista = new List<TipoAtribuicaoDescricao>
		{
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Workflow, Descricao = "Workflow" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.WorkflowInclusao, Descricao = "Workflow - Inclusão" },
		};

		#endregion Atribuição Workflow

		#region Atribuição

		/// <summary>
		/// All twenty-one attribution kinds in display order, including Workflow and
		/// WorkflowInclusao, which also appear in AtribuicoesWorkflowLista. The trailing comma and
		/// the blank lines before the closing brace are accepted by the initializer and add no
		/// entry. Each value appears once, so a search by Tipo finds at most one label.
		/// </summary>
		public static IEnumerable<TipoAtribuicaoDescricao> AtribuicoesLista = new List<TipoAtribuicaoDescricao>
		{
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Alteracao, Descricao = "Alteração" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Protocolo, Descricao = "Protocolo" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Materia, Descricao = "Matéria" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Arquivamento, Descricao = "Arquivamento" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Destaque, Descricao = "Destaque" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Tramitacao, Descricao = "Tramitação" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Vinculo, Descricao = "Vínculo" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Pacote, Descricao = "Pacote" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Workflow, Descricao = "Workflow" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.WorkflowInclusao, Descricao = "Workflow - Inclusão" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Compilacao, Descricao = "Compilação" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.ProtocoloInterno, Descricao = "Protocolo Interno" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.ProtocoloPreliminar, Descricao = "Protocolo Preliminar" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.LoteEnvio, Descricao = "Lote de Envio" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Sessao, Descricao = "Sessão" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Destinatarios, Descricao = "Destinatários" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Geolocalizacao, Descricao = "Geolocalização" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.Notificacao, Descricao = "Notificações" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.BloquearFlagFinalizado, Descricao = "Bloquear Flag Finalizado" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.PermissaoPorDocumento, Descricao = "Permissão por Documento" },
			new TipoAtribuicaoDescricao { Tipo = TipoAtribuicao.NotificacaoTramitacao, Descricao = "Notificações Tramitações" },


		};

		#endregion Atribuição

		#region TipoPorAutor

		/// <summary>
		/// Lists exactly the two Tipo values that are keys of AutoresPorTipoLista. A value added
		/// here without a matching key there makes the dictionary indexer throw
		/// KeyNotFoundException for it. The labels differ from TiposLista ("Cargo" against
		/// "Cargos", "Objetivo Tramitação" against "Objetivo de tramitação"), so the same value
		/// reads differently depending on which list supplies it.
		/// </summary>
		public static IEnumerable<TipoPorAutorDescricao> TiposPorAutorLista = new List<TipoPorAutorDescricao>
		{
			new TipoPorAutorDescricao { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Objetivo Tramitação" },
			new TipoPorAutorDescricao { Tipo = Tipo.Cargo, Descricao = "Cargo" }
		};

		#endregion TipoPorAutor

		#region Posse

		/// <summary>
		/// Nenhum maps to string.Empty, so a control bound to this list shows a blank item for it
		/// instead of text. The three real kinds come first in the order Titular, Vice, Suplente.
		/// </summary>
		public static IEnumerable<TipoPosseDescricao> TiposPosseLista = new List<TipoPosseDescricao>
		{
			new TipoPosseDescricao { Tipo = TipoPosse.Titular, Descricao = "Titular" },
			new TipoPosseDescricao { Tipo = TipoPosse.Vice, Descricao = "Vice" },
			new TipoPosseDescricao { Tipo = TipoPosse.Suplente, Descricao = "Suplente" },
			new TipoPosseDescricao { Tipo = TipoPosse.Nenhum, Descricao = string.Empty }
		};

		#endregion Posse

		#region Ação

		/// <summary>
		/// Nenhuma is labelled "Todas": choosing the item that reads "all" yields TipoAcao.Nenhuma.
		/// The remaining labels are noun forms of the verb-named values (Incluir becomes
		/// "Inclusão", Excluir becomes "Exclusão").
		/// </summary>
		public static IEnumerable<TipoAcaoDescricao> TiposAcaoLista = new List<TipoAcaoDescricao>
		{
			new TipoAcaoDescricao { Tipo = TipoAcao.Nenhuma, Descricao = "Todas" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Incluir, Descricao = "Inclusão" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Alterar, Descricao = "Alteração" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Excluir, Descricao = "Exclusão" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Consulta, Descricao = "Consulta" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Relatorio, Descricao = "Relatório" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Visualizacao, Descricao = "Visualização" },
			new TipoAcaoDescricao { Tipo = TipoAcao.Email, Descricao = "E-mail" }
		};

		#endregion Ação
		#region Extencao Arquivo

		/// <summary>
		/// Each label is the enum member name with a leading dot, for example docx becomes ".docx",
		/// the same form Path.GetExtension returns for "ata.docx". Only the spellings listed are
		/// covered: ".tiff" and ".jpg" are present, ".tif" and ".jpeg" are not.
		/// </summary>
		public static IEnumerable<ExtensoesArquivosDescricao> ExtensoesArquivosLista = new List<ExtensoesArquivosDescricao>
		{
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.doc, Descricao = ".doc" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.docx, Descricao = ".docx" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.pdf, Descricao = ".pdf" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.txt, Descricao = ".txt" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.rtf, Descricao = ".rtf" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.odt, Descricao = ".odt" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.xls, Descricao = ".xls" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.xlsx, Descricao = ".xlsx" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.csv, Descricao = ".csv" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.ppt, Descricao = ".ppt" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.pptx, Descricao = ".pptx" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.jpg, Descricao = ".jpg" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.png, Descricao = ".png" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.bmp, Descricao = ".bmp" },
			new ExtensoesArquivosDescricao { Tipo = ExtensoesArquivos.tiff, Descricao = ".tiff" }
		};

		#endregion Extencao Arquivo

		#region TipoAutor

		public static IEnumerable<TipoAutorDescricao> TiposAutorLista = new List<TipoAutorDescricao>
		{
			new TipoAutorDescricao { Tipo = TipoAutor.Todos, Descricao = "Todos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Vereador, Descricao = "Vereadores" },
			new TipoAutorDescricao { Tipo = TipoAutor.Prefeito, Descricao = "Prefeitos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Bancada, Descricao = "Bancadas" },
			new TipoAutorDescricao { Tipo = TipoAutor.ComissaoPermanente, Descricao = "Comissões Permanentes" },
			new TipoAutorDescricao { Tipo = TipoAutor.ComissaoTemporaria, Descricao = "Comissões Temporárias" },
			new TipoAutorDescricao { Tipo = TipoAutor.Mesa, Descricao = "Mesas Diretoras" },
			new TipoAutorDescricao { Tipo = TipoAutor.Funcionario, Descricao = "Funcionários" },
			new TipoAutorDescricao { Tipo = TipoAutor.OrgaoInterno, Descricao = "Orgãos Internos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Correspondente, Descricao = "Correspondentes" },
			new TipoAutorDescricao { Tipo = TipoAutor.Fornecedor, Descricao = "Fornecedores" }
		};

		/// <summary>
		/// Same eleven entries as TiposAutorLista plus Candidato and Vereador3I, inserted after
		/// Prefeito, for thirteen in all. It is a separate list, not derived from the other, so a
		/// label change to any shared entry has to be made in both.
		/// </summary>
		public static IEnumerable<TipoAutorDescricao> DescricoesAutorLista = new List<TipoAutorDescricao>
		{
			new TipoAutorDescricao { Tipo = TipoAutor.Todos, Descricao = "Todos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Vereador, Descricao = "Vereadores" },
			new TipoAutorDescricao { Tipo = TipoAutor.Prefeito, Descricao = "Prefeitos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Candidato, Descricao = "Candidatos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Vereador3I, Descricao = "Vereadores da 3ª Idade" },
			new TipoAutorDescricao { Tipo = TipoAutor.Bancada, Descricao = "Bancadas" },
			new TipoAutorDescricao { Tipo = TipoAutor.ComissaoPermanente, Descricao = "Comissões Permanentes" },
			new TipoAutorDescricao { Tipo = TipoAutor.ComissaoTemporaria, Descricao = "Comissões Temporárias" },
			new TipoAutorDescricao { Tipo = TipoAutor.Mesa, Descricao = "Mesas Diretoras" },
			new TipoAutorDescricao { Tipo = TipoAutor.Funcionario, Descricao = "Funcionários" },
			new TipoAutorDescricao { Tipo = TipoAutor.OrgaoInterno, Descricao = "Orgãos Internos" },
			new TipoAutorDescricao { Tipo = TipoAutor.Correspondente, Descricao = "Correspondentes" },
			new TipoAutorDescricao { Tipo = TipoAutor.Fornecedor, Descricao = "Fornecedores" }
		};

		public static Dictionary<Tipo, IEnumerable<TipoAutorDescricao>> AutoresPorTipoLista = new Dictionary<Tipo, IEnumerable<TipoAutorDescricao>>
		{
			{
				Tipo.TramitacaoObjetivo,
				TiposAutorLista
			},
			{
				Tipo.Cargo,
				new List<TipoAutorDescricao>
				{
					new TipoAutorDescricao { Tipo = TipoAutor.Correspondente, Descricao = "Correspondentes" },
					new TipoAutorDescricao { Tipo = TipoAutor.Bancada, Descricao = "Bancadas" },
					new TipoAutorDescricao { Tipo = TipoAutor.ComissaoPermanente, Descricao = "Comissões permanentes" },
					new TipoAutorDescricao { Tipo = TipoAutor.ComissaoTemporaria, Descricao = "Comissões temporárias" },
					new TipoAutorDescricao { Tipo = TipoAutor.Mesa, Descricao = "Mesas diretoras" }
				}
			}
		};

		#endregion TipoAutor

		#region TipoNumeracao

		/// <summary>
		/// Five numbering schemes in display order. The labels equal the member names, except that
		/// PorLegislatura is shown split as "Por Legislatura".
		/// </summary>
		public static IEnumerable<TipoNumeracaoDescricao> TiposNumeracaoLista = new List<TipoNumeracaoDescricao>
		{
			new TipoNumeracaoDescricao { Tipo = TipoNumeracao.Global, Descricao = "Global" },
			new TipoNumeracaoDescricao { Tipo = TipoNumeracao.Sequencial, Descricao = "Sequencial" },
			new TipoNumeracaoDescricao { Tipo = TipoNumeracao.Semestral, Descricao = "Semestral" },
			new TipoNumeracaoDescricao { Tipo = TipoNumeracao.Anual, Descricao = "Anual" },
			new TipoNumeracaoDescricao { Tipo = TipoNumeracao.PorLegislatura, Descricao = "Por Legislatura" }
		};

		#endregion TipoNumeracao

		#region TipoVoto

		/// <summary>
		/// Seven vote outcomes in display order. NaoVota and NaoVotou are distinct values whose
		/// labels differ only in tense ("Não vota" against "Não votou"), so a label search has to
		/// match the full text to tell them apart.
		/// </summary>
		public static IEnumerable<TipoVotoDescricao> TiposVotoLista = new List<TipoVotoDescricao>
		{
			new TipoVotoDescricao { Tipo = TipoVoto.Favor, Descricao = "A favor" },
			new TipoVotoDescricao { Tipo = TipoVoto.Contra, Descricao = "Contra" },
			new TipoVotoDescricao { Tipo = TipoVoto.Branco, Descricao = "Branco" },
			new TipoVotoDescricao { Tipo = TipoVoto.Ausente, Descricao = "Ausente" },
			new TipoVotoDescricao { Tipo = TipoVoto.Abstencao, Descricao = "Abstenção" },
			new TipoVotoDescricao { Tipo = TipoVoto.NaoVota, Descricao = "Não vota" },
			new TipoVotoDescricao { Tipo = TipoVoto.NaoVotou, Descricao = "Não votou" }
		};

		#endregion TipoVoto

		#region TipoContato

		/// <summary>
		/// Two contact roles. This Titular is TipoContato.Titular, a different value from
		/// TipoPosse.Titular although both carry the same label.
		/// </summary>
		public static IEnumerable<TipoContatoDescricao> TiposContatoLista = new List<TipoContatoDescricao>
		{
			new TipoContatoDescricao { Tipo = TipoContato.Titular, Descricao = "Titular" },
			new TipoContatoDescricao { Tipo = TipoContato.Contato, Descricao = "Contato" }
		};

		#endregion TipoContato

		#region Status Notificacao

		/// <summary>
		/// NaoLida comes before Lida, so it is the first item that a caller enumerating the list
		/// meets.
		/// </summary>
		public static IEnumerable<StatusNotificaoDescricao> StatusNotificacaoLista = new List<StatusNotificaoDescricao>
		{
			new StatusNotificaoDescricao { Tipo = StatusNotificacao.NaoLida, Descricao = "Não Lida" },
			new StatusNotificaoDescricao { Tipo = StatusNotificacao.Lida, Descricao = "Lida" }
		};

		#endregion Status Notificacao

		#region Status Protocolo Interno

		/// <summary>
		/// Offers only Enviado, Recebido and Cancelado. Other StatusProcotoloInterno values, such
		/// as Nenhum or Deferido, are absent, so a value outside these three finds no label in this
		/// list.
		/// </summary>
		public static IEnumerable<StatusProtocoloInternoDescricao> StatusProtocoloInternoLista = new List<StatusProtocoloInternoDescricao>
		{
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Enviado, Descricao = "Enviado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Recebido, Descricao = "Recebido" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Cancelado, Descricao = "Cancelado" }
		};

		#endregion Status Protocolo Interno

		#region Status Protocolo Preliminar

		/// <summary>
		/// Reuses the internal-protocol wrapper and enum for preliminary protocols. Nenhum comes
		/// first, labelled "Não Informado", and Recebido and Cancelado are left out.
		/// </summary>
		public static IEnumerable<StatusProtocoloInternoDescricao> StatusProtocoloPreliminarLista = new List<StatusProtocoloInternoDescricao>
		{
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Nenhum, Descricao = "Não Informado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Enviado, Descricao = "Enviado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Deferido, Descricao = "Deferido" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Indeferido, Descricao = "Indeferido" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Expirado, Descricao = "Expirado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Finalizado, Descricao = "Finalizado" }
		};

		#endregion Status Protocolo Preliminar

		#region Status Protocolo Preliminar

		public static IEnumerable<StatusProtocoloInternoDescricao> StatusProtocoloPreliminarListaFiltro = new List<StatusProtocoloInternoDescricao>
		{
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Enviado, Descricao = "Enviado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Deferido, Descricao = "Deferido" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Indeferido, Descricao = "Indeferido" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Expirado, Descricao = "Expirado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Finalizado, Descricao = "Finalizado" },
			new StatusProtocoloInternoDescricao { Tipo = StatusProcotoloInterno.Nenhum, Descricao = "Todos" }
		};

		#endregion Status Protocolo Preliminar

		#region Tipo Protocolo Interno

		/// <summary>
		/// Four modes in the order Padrao, Automatico, AutomaticoComAssinaturaDigital,
		/// PadraoComAssinaturaDigital. The plain modes come first, and among the signed variants
		/// the automatic one is listed before the standard one.
		/// </summary>
		public static IEnumerable<TipoProtocoloInternoDescricao> TipoProtocoloInternoLista = new List<TipoProtocoloInternoDescricao>
		{
			new TipoProtocoloInternoDescricao { Tipo = TipoProtocoloInterno.Padrao, Descricao = "Padrão" },
			new TipoProtocoloInternoDescricao { Tipo = TipoProtocoloInterno.Automatico, Descricao = "Automático" },
			new TipoProtocoloInternoDescricao { Tipo = TipoProtocoloInterno.AutomaticoComAssinaturaDigital, Descricao = "Automático com assinatura digital" },
			new TipoProtocoloInternoDescricao { Tipo = TipoProtocoloInterno.PadraoComAssinaturaDigital, Descricao = "Padrão com assinatura digital" }
		};

		#endregion Tipo Protocolo Interno

		#region Status Assinatura Digital

		public static IEnumerable<StatusAssinaturaDigitalDescricao> StatusAssinaturaDigitalLista = new List<StatusAssinaturaDigitalDescricao>
		{
			new StatusAssinaturaDigitalDescricao { Tipo = StatusAssinaturaDigital.Pendente, Descricao = "Assinatura Pendente" },
			new StatusAssinaturaDigitalDescricao { Tipo = StatusAssinaturaDigital.Recusada, Descricao = "Assinatura Recusada" },
			new StatusAssinaturaDigitalDescricao { Tipo = StatusAssinaturaDigital.Assinado, Descricao = "Documento Assinado" },
			new StatusAssinaturaDigitalDescricao { Tipo = StatusAssinaturaDigital.Nenhum, Descricao = "Todos" }
		};

		#endregion Status Assinatura Digital

		#region TipoEtiquetaTermica

		/// <summary>
		/// The Tipo values are CodificacaoEtiquetaTermica members. The labels use the standard
		/// encoding names with hyphens, and CP-850 is hyphenated although the member is Cp850.
		/// </summary>
		public static IEnumerable<TipoEtiquetaTermicaDescricao> TipoEtiquetaTermicaLista = new List<TipoEtiquetaTermicaDescricao>
		{
			new TipoEtiquetaTermicaDescricao { Tipo = CodificacaoEtiquetaTermica.Utf8, Descricao = "UTF-8" },
			new TipoEtiquetaTermicaDescricao { Tipo = CodificacaoEtiquetaTermica.Iso88591, Descricao = "ISO-8859-1" },
			new TipoEtiquetaTermicaDescricao { Tipo = CodificacaoEtiquetaTermica.Cp850, Descricao = "CP-850" }
		};

		#endregion TipoEtiquetaTermica

		#region TipoDocumentoVinculo

		/// <summary>
		/// Four link kinds: a plain one-to-one link, two sub-document variants, one-to-one and
		/// one-to-many, and the link stored both ways (the kind of the TipoDocumentoVinculoNormal
		/// setting, whose links the documents' links screen lists from either end). No plain
		/// one-to-many entry exists.
		/// </summary>
		public static IEnumerable<TipoDocumentoVinculoDescricao> TipoDocumentoVinculoLista = new List<TipoDocumentoVinculoDescricao>
		{
			new TipoDocumentoVinculoDescricao { Tipo = TipoDocumentoVinculo.UmParaUm, Descricao = "Um-Para-Um" },
			new TipoDocumentoVinculoDescricao { Tipo = TipoDocumentoVinculo.SubDocumentoUmParaUm, Descricao = "Sub Um-Para-Um" },
			new TipoDocumentoVinculoDescricao { Tipo = TipoDocumentoVinculo.SubDocumentoUmParaMuitos, Descricao = "Sub Um-Para-Muitos" },
			new TipoDocumentoVinculoDescricao { Tipo = TipoDocumentoVinculo.ExigeCriacaoRelacao, Descricao = "Exige Criação de Relação" }
		};

		#endregion TipoDocumentoVinculo

		#region TipoNumeracaoDocumento

		/// <summary>
		/// Three numbering sources, in the order document type, link and parent document. Only the
		/// labels add spacing and accents to the member names.
		/// </summary>
		public static IEnumerable<TipoNumeracaoDocumentoDescricao> TipoNumeracaoDocumentoLista = new List<TipoNumeracaoDocumentoDescricao>
		{
			new TipoNumeracaoDocumentoDescricao { Tipo = TipoNumeracaoDocumento.PeloTipoDocumento, Descricao = "Pelo Tipo do Documento" },
			new TipoNumeracaoDocumentoDescricao { Tipo = TipoNumeracaoDocumento.PeloVinculo, Descricao = "Pelo Vínculo" },
			new TipoNumeracaoDocumentoDescricao { Tipo = TipoNumeracaoDocumento.PeloDocumentoPai, Descricao = "Pelo Documento Pai" }
		};

		#endregion TipoNumeracaoDocumento

		#region Tipo Sistema

		/// <summary>
		/// Three subsystems, whose labels equal their member names. This Workflow is
		/// TipoSistema.Workflow, a different value from TipoAtribuicao.Workflow that carries the
		/// same label.
		/// </summary>
		public static IEnumerable<TipoSistemaDescricao> TipoSistemaLista = new List<TipoSistemaDescricao>
		{
			new TipoSistemaDescricao { Tipo = TipoSistema.Siscam, Descricao = "Siscam" },
			new TipoSistemaDescricao { Tipo = TipoSistema.Siave, Descricao = "Siave" },
			new TipoSistemaDescricao { Tipo = TipoSistema.Workflow, Descricao = "Workflow" }
		};

		#endregion Tipo Sistema

		#region TramitacaoResponderAcaoPadrao

		/// <summary>
		/// Lists the TramitacaoResponderAcaoPadrao members with their labels.
		/// Finalizar, Encaminhar and EncaminharDepois appear in that order, and only
		/// EncaminharDepois gets a label longer than its member name.
		/// </summary>
		public static IEnumerable<TramitacaoResponderAcaoPadraoDescricao> TramitacaoResponderAcaoPadraoLista = new List<TramitacaoResponderAcaoPadraoDescricao>
		{
			new TramitacaoResponderAcaoPadraoDescricao { Tipo = TramitacaoResponderAcaoPadrao.Finalizar, Descricao = "Finalizar" },
			new TramitacaoResponderAcaoPadraoDescricao { Tipo = TramitacaoResponderAcaoPadrao.Encaminhar, Descricao = "Encaminhar" },
			new TramitacaoResponderAcaoPadraoDescricao { Tipo = TramitacaoResponderAcaoPadrao.EncaminharDepois, Descricao = "Encaminhar depois" }
		};

		#endregion TramitacaoResponderAcaoPadrao

		#region TipoProcessoCompletoEstrategia

		public static IEnumerable<TipoProcessoCompletoEstrategiaDescricao> TiposProcessoCompletoEstrategia = new List<TipoProcessoCompletoEstrategiaDescricao>
		{
			new TipoProcessoCompletoEstrategiaDescricao { Tipo = TipoProcessoCompletoEstrategia.Padrao, Descricao = "Padrão" },
			new TipoProcessoCompletoEstrategiaDescricao { Tipo = TipoProcessoCompletoEstrategia.TodosVinculos, Descricao = "Todos os Vínculos" }
		};

		#endregion
	}
}
