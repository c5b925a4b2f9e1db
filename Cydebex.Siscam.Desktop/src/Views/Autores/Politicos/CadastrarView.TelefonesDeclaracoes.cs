/*
 * Handles the phone and asset-declaration tabs, record deletion and the two reports for the
 * politician held in _politico. Phone and declaration edits are staged in _politico's collections
 * through the Acao marker. New items get Incluir. Deleting a new item removes it outright, while
 * deleting a stored item only marks it Excluir, and ListarTelefones and ListarDeclaracoes rebuild
 * the grids from every item not marked Excluir. Each handler sends any exception to Excecao, so a
 * thrown ValidacaoExcecao is how input is rejected.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
    /// <summary>
    /// Formulário de <see cref="Autor"/> do tipo Político para cadastro.
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Ocorre ao clicar no botão incluir da guia 'Telefones'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void TelefonesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: an empty field first, then a digit count that depends on
                // which mask radio button is checked.
                if (TelefonesNumeroTextBox.IsNullOrEmpty()) throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, TelefonesNumeroTextBox);
                // The 8-digit mask "(99) 9999-9999" holds 2 area digits plus 8, so a full number
                // is 10 characters in ClipText. With only 9 typed, 9 < 10 and the number is
                // rejected; the 9-digit mask needs 11.
                if (Telefones8DigitosRadioButton.Checked && TelefonesNumeroTextBox.ClipText.Length < 10) throw new ValidacaoExcecao("NÚMERO DE TELEFONE inválido", TelefonesNumeroTextBox);
                if (Telefones9DigitosRadioButton.Checked && TelefonesNumeroTextBox.ClipText.Length < 11) throw new ValidacaoExcecao("NÚMERO DE TELEFONE inválido", TelefonesNumeroTextBox);
                // The cast with as yields null when no type is selected, which is then reported on
                // the type combo box.
                var tipo = TelefoneListaSource.Current as TipoModel;
                if (tipo == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TelefonesTipoComboBox);
                // Stores Text rather than ClipText. The Incluir marker tells the delete handler
                // that this phone was never stored and can simply be dropped.
                _politico.Telefones.Add(new TelefoneModel { Numero = TelefonesNumeroTextBox.Text, Tipo = tipo, Autor = _politico, Acao = TipoAcao.Incluir });
                ListarTelefones();
                // Clears the number and moves the type list back to its first entry so the next
                // phone starts from a blank form.
                TelefonesNumeroTextBox.Clear();
                TelefoneListaSource.MoveFirst();
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Ocorre ao clicar no botão excluir da guia 'Telefones'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void TelefonesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Works on the phone models behind the selected grid rows.
                var linhas = ObterLinhas<TelefoneModel>(TelefonesListaGridView, true);
                foreach (var linha in linhas)
                {
                    // An item added in this session is removed from the collection. A stored item
                    // stays in the collection marked Excluir, which hides it from the grid.
                    if (linha.Acao == TipoAcao.Incluir)
                        _politico.Telefones.Remove(linha);
                    else
                        linha.Acao = TipoAcao.Excluir;
                }
                ListarTelefones();
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Rebuilds the phone grid from _politico.Telefones, skipping items marked Excluir. A new
        /// list is assigned each time, so the grid always reflects the collection's current state.
        /// </summary>
        private void ListarTelefones()
        {
            TelefoneViewSource.DataSource = _politico.Telefones.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new TelefoneViewModel(s)).ToList();
        }

        /// <summary>
        /// Ocorre ao clicar no botão 'Procurar' da guia 'Declarações'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void DeclaracaoArquivoButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Only single selection is allowed. A null result and an empty list both leave the
                // path box unchanged.
                var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, multiplos: false);
                if (arquivos == null) return;
                var arquivo = arquivos.FirstOrDefault();
                if (arquivo == null) return;
                DeclaracaoArquivoTextBox.Text = arquivo.Caminho;
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Ocorre ao clicar no botão incluir da guia 'Declarações'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void DeclaracaoAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The file is optional. A blank or whitespace-only box means no file, but a path
                // that is typed in must exist.
                var caminho = string.Empty;
                if (!DeclaracaoArquivoTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    caminho = DeclaracaoArquivoTextBox.Text;
                    if (!System.IO.File.Exists(caminho)) throw new ValidacaoExcecao("ARQUIVO inexistente!", DeclaracaoArquivoTextBox);
                }
                double? valorReal = default(double?);
                double valor;
                // Uses double.TryParse with the current culture. Under pt-BR, "1.234,56" becomes
                // 1234.56, while unparsable text such as "abc" leaves ValorReal null instead of
                // raising an error.
                if (double.TryParse(DeclaracaoValorTextBox.Text, out valor)) valorReal = valor;
                var declaracao = new DeclaracaoModel { Politico = _politico, DataEntrega = DeclaracaoDataEntregaTextBox.Date, Observacoes = DeclaracaoObservacoesTextBox.Text, ValorReal = valorReal, Acao = TipoAcao.Incluir };
                if (!string.IsNullOrEmpty(caminho))
                {
                    var extensao = System.IO.Path.GetExtension(caminho);
                    // The chosen file is copied to a new temporary file with the same extension,
                    // overwriting it if present, so the declaration refers to the copy. Descricao
                    // keeps the original file's name.
                    var novoCaminho = ArquivoModelService.CriarArquivoTemporario(extensao);
                    System.IO.File.Copy(caminho, novoCaminho, true);
                    declaracao.Arquivo = new ArquivoModel
                    {
                        Caminho = novoCaminho,
                        Descricao = System.IO.Path.GetFileNameWithoutExtension(caminho),
                        Extensao = extensao,
                        Publicar = true
                    };
                }
                // The declaration is marked Incluir, so deleting it before saving removes it from
                // the collection outright.
                _politico.Declaracoes.Add(declaracao);
                ListarDeclaracoes();
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Ocorre ao clicar no botão excluir da guia 'Declarações'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void DeclaracaoAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same staging rule as phones: unsaved declarations are removed, stored ones are
                // marked Excluir.
                var linhas = ObterLinhas<DeclaracaoModel>(DeclaracaoListaGridView, true);
                foreach (var linha in linhas)
                {
                    if (linha.Acao == TipoAcao.Incluir)
                        _politico.Declaracoes.Remove(linha);
                    else
                        linha.Acao = TipoAcao.Excluir;
                }
                ListarDeclaracoes();
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Ocorre ao clicar no botão 'Arquivo' da guia 'Declarações'.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void DeclaracaoAcoesArquivoToolButtonClick(object sender, EventArgs e)
        {

            try
            {
                // Dados is the DeclaracaoModel behind the selected row. With no row selected,
                // nothing happens.
                var declaracao = DeclaracaoViewSource.Current as DeclaracaoViewModel;
                if (declaracao == null) return;
                // When the declaration has no file, the button attaches one. When it already has a
                // file, the button opens it.
                if (declaracao.Dados.Arquivo == null)
                {
                    // Multiple selection is allowed but only the first file is used. Unlike the
                    // include handler, this path is stored directly with no temporary copy, and
                    // Descricao takes the original file name.
                    var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, multiplos: true);
                    if (arquivos == null) return;
                    var arquivo = arquivos.FirstOrDefault();
                    if (arquivo == null) return;
                    declaracao.Dados.Arquivo = new ArquivoModel
                    {
                        Caminho = arquivo.Caminho,
                        Descricao = arquivo.Nome,
                        Extensao = arquivo.Extensao,
                        Publicar = true
                    };
                    // Refreshes the grid and stops here, so a newly attached file is not opened.
                    ListarDeclaracoes();
                    return;
                }
                var arquivoModel = declaracao.Dados.Arquivo;
                // Caminho is replaced by the path that ArquivoModelService.Abrir returns before
                // AbrirArquivo opens the file.
                arquivoModel.Caminho = ArquivoModelService.Abrir(arquivoModel);
                AbrirArquivo(arquivoModel);
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Rebuilds the declaration grid from _politico.Declaracoes, leaving out items marked
        /// Excluir and wrapping each remaining item in a DeclaracaoViewModel.
        /// </summary>
        private void ListarDeclaracoes()
        {
            DeclaracaoViewSource.DataSource = _politico.Declaracoes.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new DeclaracaoViewModel(s)).ToList();
        }

        /// <summary>
        /// Ocorre ao clicar no botão excluir nas ações.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The form closes only when ExcluirEntidade reports that the record was deleted.
                if (ExcluirEntidade(_politico)) Sair(true);
            }
            catch (Exception ex) { Excecao(ex); }
        }

        private void Telefones8DigitosRadioButtonChanged(object sender, EventArgs e)
        {
            // This fires both when the button is checked and when it is unchecked, and acts only
            // on the checked state. The mask chosen here is what the include handler's 10-digit
            // check expects.
            if (Telefones8DigitosRadioButton.Checked) TelefonesNumeroTextBox.Mask = "(99) 9999-9999";
        }

        private void Telefones9DigitosRadioButtonChanged(object sender, EventArgs e)
        {
            // The 9-digit mask has 2 area digits plus 9, matching the 11-digit check in the
            // include handler.
            if (Telefones9DigitosRadioButton.Checked) TelefonesNumeroTextBox.Mask = "(99) 99999-9999";
        }

        /// <summary>
        /// Lista as proposições de um autor por código.
        /// </summary>
        /// <param name="id">Código.</param>
        private IList<DocumentoTransfer> ListarAtividades(long id)
        {
            // Lists the documents where this politician is the principal author, for the
            // Atividades subreport. Only the av alias is filtered here; the other aliases add left
            // outer joins without restricting rows. Rows are ordered newest first by Ano, then
            // Numero, then Data.
            var criteria = Session.CreateCriteria<DocumentoModel>();
            criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
            criteria.Add(Restrictions.Eq("av.Autor.Id", id));
            criteria.Add(Restrictions.Eq("av.Iniciativa", AutorIniciativa.Autor));
            criteria.AddOrder(Order.Desc("Ano"));
            criteria.AddOrder(Order.Desc("Numero"));
            criteria.AddOrder(Order.Desc("Data"));
            return DocumentoTransfer.Listar(criteria);
        }

        /// <summary>
        /// Fills the profile report and its subreports for _politico.Id using the session that is
        /// passed in. It is handed to GerarRelatorio as a callback.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            var criteria = session.CreateCriteria<PoliticoModel>().Add(Restrictions.Eq("Id", _politico.Id));
            // The formula text is wrapped in double quotes so the report reads it as a string
            // literal. For modules other than Prefeito and Vereador, the formulas keep the text
            // defined in the report.
            var adicional1 = relatorio.DataDefinition.FormulaFields["Adicional1"];
            var adicional2 = relatorio.DataDefinition.FormulaFields["Adicional2"];
            switch (Modulo)
            {
                case TipoModulo.PrefeitosCadastro:
                    adicional1.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais1Descricao + "\"";
                    adicional2.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais2Descricao + "\"";
                    break;
                case TipoModulo.VereadoresCadastro:
                    adicional1.Text = "\"" + Configuracao2.VereadoresCampoAdicionais1Descricao + "\"";
                    adicional2.Text = "\"" + Configuracao2.VereadoresCampoAdicionais2Descricao + "\"";
                    break;
            }
            relatorio.SetDataSource(PoliticoTransfer.Listar(criteria, ArquivoModelService));
            // Each named subreport gets its own list loaded by the politician's Id. Atividades
            // uses ListarAtividades from this class rather than a transfer type.
            relatorio.Subreports["DadosPessoais"].SetDataSource(PessoaDadosTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Enderecos"].SetDataSource(PessoaEnderecoTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Telefones"].SetDataSource(TelefoneTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["MudancasPartidarias"].SetDataSource(MudancaPartidariaTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Dependentes"].SetDataSource(DependenteTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Composicoes"].SetDataSource(AutorComposicaoTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Eleicoes"].SetDataSource(AutorEleicaoTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, _politico.Id));
            relatorio.Subreports["Atividades"].SetDataSource(ListarAtividades(_politico.Id));
            relatorio.Subreports["ContagemDocumento"].SetDataSource(ContagemDataTransfer.ListarPelaAutor(session, _politico.Id));
            // First throws if no description entry matches TipoAutor. The title ends with the
            // current time in day/month/year and 24-hour hours:minutes.
            relatorio.SummaryInfo.ReportTitle = $"Relatório de {Descricoes.DescricoesAutorLista.First(f => f.Tipo == TipoAutor).Descricao} - {DateTime.Now:dd/MM/yyyy HH:mm}";
        }

        /// <summary>
        /// Ocorre ao clicar no botão relatório nas ações.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void AcoesRelatorioToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Ficha is passed as the routine that fills the PoliticoReport.
                GerarRelatorio<PoliticoReport>(Ficha);
            }
            catch (Exception ex) { Excecao(ex); }
        }

        /// <summary>
        /// Ocorre ao selecionar uma das opções de relatório de proposição.
        /// </summary>
        /// <param name="sender">Objeto que chamou o método.</param>
        /// <param name="e">Informações do evento.</param>
        protected virtual void AcoesDocumentosToolMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // RelatorioDocumentos is passed as the routine that fills the DocumentoReport.
                GerarRelatorio<DocumentoReport>(RelatorioDocumentos);
            }
            catch (Exception ex) { Excecao(ex); }
        }
    }
}
