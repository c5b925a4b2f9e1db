/*
 * Edits a legislator stored in the database through a Windows Forms screen, with the window's
 * session and permission helpers coming from BaseView. Carregar runs first: it reloads the record
 * and its child lists through Session, fills every lookup list and control, and subscribes the
 * save and cancel handlers. Preencher copies the controls back into the same _politico instance.
 * Incluir and Alterar then pass that instance to Salvar. _politico is the state shared by all
 * these methods, so Preencher depends on Carregar having set it, created Dados and padded
 * Enderecos to two entries.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
	/// <summary>
	/// Form for one legislator record, filled by Carregar and written back by Preencher; the click
	/// handlers act only when the overridable Incluir or Alterar returns true.
	/// </summary>
	public partial class CadastrarView : BaseView
	{
		public void Carregar(PoliticoModel politico)
		{
			base.Carregar();

			// When the signature is not used, the photo controls move into the signature slot, the
			// signature controls are hidden and the observations box is widened.
			if (!Configuracao2.AssinaturaDigitalUltimaPagina)
			{
				FotoLabel.Location = AssinaturaLabel.Location;
				FotoPictureBox.Location = AssinaturaPictureBox.Location;
				AssinaturaLabel.Visible = false;
				AssinaturaPictureBox.Visible = false;
				ObservacoesTextBox.Width = 819;
			}

			Adicionais1Label.Text = Configuracao2.AutorDescricaoAdicional1(TipoAutor);
			Adicionais2Label.Text = Configuracao2.AutorDescricaoAdicional2(TipoAutor);

			// Save and delete rights depend on the author type, looked up through
			// _tipoAutorPermissao; the same variable is reused for the documents permission
			// further down.
			var permissao = Permissao.ObterPermissao(_tipoAutorPermissao[TipoAutor]);
			OkButton.Enabled = permissao.Alterar;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;
			AcoesTool.Visible = true;

			// The caller's instance is detached from Session first, and from here on the form
			// edits only the object returned by Get.
			Session.Evict(politico);
			_politico = Session.Get(politico);
			_imagemAssinatura = _politico.ImagemAssinatura;
			// Each child collection is replaced by a list queried by the legislator's Id, so later
			// code can index it and add to it.
			_politico.Dependentes = Consultar<DependenteModel>().Where(w => w.Politico.Id == _politico.Id).ToList();
			_politico.MudancasPartidarias = Consultar<MudancaPartidariaModel>().Where(w => w.Politico.Id == _politico.Id).ToList();
			_politico.Declaracoes = Consultar<DeclaracaoModel>().Where(w => w.Politico.Id == _politico.Id).ToList();
			_politico.Assessores = Consultar<AssessorModel>().Where(w => w.Politico.Id == _politico.Id).ToList();
			_politico.Enderecos = Consultar<PessoaEnderecoModel>().Where(w => w.Pessoa.Id == _politico.Id).ToList();
			_politico.Telefones = Consultar<TelefoneModel>().Where(w => w.Autor.Id == _politico.Id).ToList();

			// Guarantees Dados is never null, because the personal-data lines below and in
			// Preencher dereference it without checks.
			if (_politico.Dados == null)
			{
				_politico.Dados = new PessoaDadosModel
				                 	{
				                 		Pessoa = _politico
				                 	};
			}

			_partidosLista = Repositorio<PartidoModel>().Listar();
			PartidosBaseBindingSource.DataSource = _partidosLista;
			IncluirPartidoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);
			ParentescoListaSource.DataSource = TipoModel.Listar(Session, Tipo.Parentesco);
			DependentesIncluirParentescoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);
			EstadoCivilListaSource.DataSource = TipoModel.Listar(Session, Tipo.EstadoCivil);
			PessoaisIncluirEstadoCivilButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);
			EscolaridadeListaSource.DataSource = TipoModel.Listar(Session, Tipo.Escolaridade);
			PessoaisIncluirEscolaridadeButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);
			TelefoneListaSource.DataSource = TipoModel.Listar(Session, Tipo.Telefone);
			TelefonesIncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

			UsarApelidoCheckBox.Checked = _politico.UsarApelido;
			NomeTextBox.Text = _politico.Nome;
			NomeParlamentarTextBox.Text = _politico.Apelido;
			ObservacoesTextBox.Text = _politico.Observacoes;
			Adicionais1TextBox.Text = _politico.Adicional1;
			Adicionais2TextBox.Text = _politico.Adicional2;
			PartidoComboBox.SelectedValue = _politico.Partido.Id;
			AtivoCheckBox.Checked = _politico.Ativo;
			PublicarCheckBox.Checked = _politico.Publicar;
			PessoaisRgTextBox.Text = _politico.Dados.Rg;
			PessoaisOrgaoEmissorTextBox.Text = _politico.Dados.OrgaoEmissor;
			PessoaisCpfTextBox.Text = _politico.Dados.Cpf;
			PessoaisPisPasepTextBox.Text = _politico.Dados.PisPasep;
			PessoaisInscricaoTextBox.Text = _politico.Dados.TituloEleitorInscricao;
			PessoaisZonaTextBox.Text = _politico.Dados.TituloEleitorZona;
			PessoaisSecaoTextBox.Text = _politico.Dados.TituloEleitorSecao;
			// Any stored value other than 'M' selects the second entry.
			PessoaisSexoComboBox.SelectedIndex = _politico.Sexo == 'M' ? 0 : 1;
			// Optional lookups and dates are set only when present, so the controls keep their
			// defaults for missing values.
			if (_politico.Dados.EstadoCivil != null)
				PessoaisEstadoCivilComboBox.SelectedValue = _politico.Dados.EstadoCivil.Id;
			if (_politico.Dados.ExpedicaoDiploma.HasValue)
				PessoaisExpedicaoDiplomaTextBox.Date = _politico.Dados.ExpedicaoDiploma.Value;
			PessoaisLocalNascimentoTextBox.Text = _politico.Dados.LocalNascimento;
			if (_politico.Dados.Nascimento.HasValue)
				PessoaisNascimentoTextBox.Date = _politico.Dados.Nascimento.Value;
			if (_politico.Dados.Falecimento.HasValue)
				PessoaisFalecimentoTextBox.Date = _politico.Dados.Falecimento.Value;
			if (_politico.Dados.Escolaridade != null)
				PessoaisEscolaridadeComboBox.SelectedValue = _politico.Dados.Escolaridade.Id;
			CarregarFoto();
			CarregarAssinatura();
			PessoaisFormacaoTextBox.Text = _politico.Dados.Formacao;
			PessoaisProfissaoTextBox.Text = _politico.Dados.Profissao;
			PessoaisLocalTrabalhoTextBox.Text = _politico.Dados.LocalTrabalho;
			PessoaisCargoTextBox.Text = _politico.Dados.Cargo;
			PessoaisEmailTextBox.Text = _politico.Dados.Email;
			PessoaisSiteTextBox.Text = _politico.Dados.Site;

			// Index 0 is treated as the residential address and index 1 as the commercial one.
			// With no stored addresses both placeholders are added; with one stored address only
			// the commercial placeholder is appended.
			if (_politico.Enderecos.Count < 1)
			{
				_politico.Enderecos.Add(new PessoaEnderecoModel
				                        	{
				                        		Pessoa = _politico,
				                        		Tipo = TipoEndereco.Residencial
				                        	});
			}

			EnderecoResidencialCepTextBox.Text = _politico.Enderecos[0].Cep;
			EnderecoResidencialTextBox.Text = _politico.Enderecos[0].Endereco;
			EnderecoResidencialNumeroTextBox.Text = _politico.Enderecos[0].Numero;
			EnderecoResidencialComplementoTextBox.Text = _politico.Enderecos[0].Complemento;
			EnderecoResidencialBairroTextBox.Text = _politico.Enderecos[0].Bairro;
			EnderecoResidencialCidadeTextBox.Text = _politico.Enderecos[0].Cidade;
			EnderecoResidencialUfComboBox.Text = _politico.Enderecos[0].Uf;

			if (_politico.Enderecos.Count < 2)
			{
				_politico.Enderecos.Add(new PessoaEnderecoModel
				                        	{
				                        		Pessoa = _politico,
				                        		Tipo = TipoEndereco.Comercial
				                        	});
			}

			EnderecoComercialCepTextBox.Text = _politico.Enderecos[1].Cep;
			EnderecoComercialTextBox.Text = _politico.Enderecos[1].Endereco;
			EnderecoComercialNumeroTextBox.Text = _politico.Enderecos[1].Numero;
			EnderecoComercialComplementoTextBox.Text = _politico.Enderecos[1].Complemento;
			EnderecoComercialBairroTextBox.Text = _politico.Enderecos[1].Bairro;
			EnderecoComercialCidadeTextBox.Text = _politico.Enderecos[1].Cidade;
			EnderecoComercialUfComboBox.Text = _politico.Enderecos[1].Uf;

			ListarTelefones();
			ListarMudancas();
			ListarDependentes();
			ListarAssessores();
			ListarLegislaturas();

			HistoricoTextBox.Text = _politico.Historico;
			ListarDeclaracoes();

			// The documents button appears only when a documents permission exists for the
			// configured author document type.
			if (Configuracao2.DocumentoAutores != null)
			{
				permissao = Permissao.ObterPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoAutores);
				AcoesDocumentosToolButton.Visible = permissao != null;
			}

			// Carregar is meant to run once per form, since each call subscribes these handlers
			// again.
			OkButton.Text = "&Salvar";
			OkButton.Click += AlterarClick;
			CancelarButton.Click += CancelarClick;
		}

		/// <summary>
		/// Copies the controls into _politico and saves it; the false result makes IncluirClick
		/// stop before notifying.
		/// </summary>
		[TransacaoAspect]
		protected virtual bool Incluir()
		{
			Preencher();
			Salvar(_politico);
			return false;
		}

		private void IncluirClick(object sender, EventArgs e)
		{
			// The notification uses the first author-type description whose Tipo matches; First
			// throws when none matches.
			if (!Incluir())
				return;

			var nome = Descricoes.DescricoesAutorLista.First(f => f.Tipo == _politico.TipoAutor).Descricao;
			ShowNotifyIconBalloonTip(System.Windows.Forms.ToolTipIcon.Info, nome + " " + _politico.Nome + " cadastrado(a) com êxito!");

			// The user setting decides whether the window closes with OK or is cleared for another
			// entry.
			if (UsuarioConfiguracao.FecharJanelaCadastrar)
				Sair(System.Windows.Forms.DialogResult.OK, true);
			else
				Limpar();
		}
		
		/// <summary>
		/// Same steps as Incluir; the result decides whether AlterarClick closes the window.
		/// </summary>
		[TransacaoAspect]
		protected virtual bool Alterar()
		{
			Preencher();
			Salvar(_politico);
			return false;
		}
		
		private void AlterarClick(object sender, EventArgs e)
		{
			if (!Alterar())
				return;

			Sair(true);
		}
		
		/// <summary>
		/// Writes every control back into _politico and Dados. Throws ValidacaoExcecao before
		/// touching the party when no party is selected, but the fields assigned above that check
		/// have already been changed by then.
		/// </summary>
		private void Preencher()
		{
			_politico.Nome = NomeTextBox.Text;
			_politico.UsarApelido = UsarApelidoCheckBox.Checked;
			// A blank parliamentary name falls back to the first word of the full name, so "Ana
			// Maria Souza" gives "Ana"; a name starting with a space gives an empty nickname.
			_politico.Apelido = !NomeParlamentarTextBox.IsNullOrEmptyOrWhiteSpace() ? NomeParlamentarTextBox.Text : _politico.Nome.Split(' ').First();
			_politico.Observacoes = ObservacoesTextBox.Text;
			_politico.Adicional1 = Adicionais1TextBox.Text;
			_politico.Adicional2 = Adicionais2TextBox.Text;

			var partido = PartidosListaSource.Current as PartidoModel;
			if (partido == null)
				throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, PartidoComboBox);

			_politico.Partido = partido;
			_politico.Ativo = AtivoCheckBox.Checked;
			_politico.Publicar = PublicarCheckBox.Checked;
			_politico.Dados.Rg = PessoaisRgTextBox.Text;
			_politico.Dados.OrgaoEmissor = PessoaisOrgaoEmissorTextBox.Text;
			_politico.Dados.Cpf = PessoaisCpfTextBox.Text;
			_politico.Dados.PisPasep = PessoaisPisPasepTextBox.Text;
			_politico.Dados.TituloEleitorInscricao = PessoaisInscricaoTextBox.Text;
			_politico.Dados.TituloEleitorZona = PessoaisZonaTextBox.Text;
			_politico.Dados.TituloEleitorSecao = PessoaisSecaoTextBox.Text;
			// Takes the first character of the selected text, so the sex combo must not be empty
			// or indexing throws.
			_politico.Sexo = PessoaisSexoComboBox.Text[0];
			_politico.Dados.EstadoCivil = EstadoCivilListaSource.Current as TipoModel;
			// An empty date box stores null rather than a default date.
			_politico.Dados.ExpedicaoDiploma = PessoaisExpedicaoDiplomaTextBox.IsNullOrEmpty() ? null : (DateTime?)PessoaisExpedicaoDiplomaTextBox.Date;
			_politico.Dados.Nascimento = PessoaisNascimentoTextBox.IsNullOrEmpty() ? null : (DateTime?)PessoaisNascimentoTextBox.Date;
			_politico.Dados.LocalNascimento = PessoaisLocalNascimentoTextBox.Text;
			_politico.Dados.Falecimento = PessoaisFalecimentoTextBox.IsNullOrEmpty() ? null : (DateTime?)PessoaisFalecimentoTextBox.Date;
			_politico.Dados.Escolaridade = EscolaridadeListaSource.Current as TipoModel;
			_politico.Dados.Formacao = PessoaisFormacaoTextBox.Text;
			_politico.Dados.Profissao = PessoaisProfissaoTextBox.Text;
			_politico.Dados.LocalTrabalho = PessoaisLocalTrabalhoTextBox.Text;
			_politico.Dados.Cargo = PessoaisCargoTextBox.Text;
			_politico.Dados.Email = PessoaisEmailTextBox.Text;
			_politico.Dados.Site = PessoaisSiteTextBox.Text;

			// The CEP is overwritten only when its box has text, so clearing the box keeps the
			// stored CEP; the other address fields are overwritten even when empty.
			if (!EnderecoResidencialCepTextBox.IsNullOrEmpty())
				_politico.Enderecos[0].Cep = EnderecoResidencialCepTextBox.Text;
			_politico.Enderecos[0].Endereco = EnderecoResidencialTextBox.Text;
			_politico.Enderecos[0].Numero = EnderecoResidencialNumeroTextBox.Text;
			_politico.Enderecos[0].Complemento = EnderecoResidencialComplementoTextBox.Text;
			_politico.Enderecos[0].Bairro = EnderecoResidencialBairroTextBox.Text;
			_politico.Enderecos[0].Cidade = EnderecoResidencialCidadeTextBox.Text;
			_politico.Enderecos[0].Uf = EnderecoResidencialUfComboBox.Text;

			// Relies on Carregar having ensured a second entry, otherwise index 1 would throw.
			if (!EnderecoComercialCepTextBox.IsNullOrEmpty())
				_politico.Enderecos[1].Cep = EnderecoComercialCepTextBox.Text;
			_politico.Enderecos[1].Endereco = EnderecoComercialTextBox.Text;
			_politico.Enderecos[1].Numero = EnderecoComercialNumeroTextBox.Text;
			_politico.Enderecos[1].Complemento = EnderecoComercialComplementoTextBox.Text;
			_politico.Enderecos[1].Bairro = EnderecoComercialBairroTextBox.Text;
			_politico.Enderecos[1].Cidade = EnderecoComercialCidadeTextBox.Text;
			_politico.Enderecos[1].Uf = EnderecoComercialUfComboBox.Text;
			_politico.Historico = HistoricoTextBox.Text;
		}
	}
}
