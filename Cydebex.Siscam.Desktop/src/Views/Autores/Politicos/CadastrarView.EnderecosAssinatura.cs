/*
 * Handles the politician registration screen: postal code lookups for the home and office
 * addresses, the signature image, opening the politician's document list and feeding the
 * documents-by-author report. The handlers share two fields, _politico and _imagemAssinatura. The
 * signature is a pending change tracked by its Acao value: CarregarAssinatura resets it to Nenhuma,
 * AlterarAssinatura sets Incluir or Alterar, and the delete menu sets Excluir. The view and click
 * handlers treat an image marked Excluir as absent. Lookups and the report report failure by
 * throwing, either ValidacaoExcecao tied to a field or a plain Exception.
 */
#region Usings

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.Views.Autores.Documentos;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
    /// <summary>
    /// Tela para cadatro de políticos
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Relacionado dos documentos
        /// </summary>
        /// <param name="relatorio">Instancia do relatório</param>
        /// <param name="session">Sessão do banco de dados</param>
        private void RelatorioDocumentos(ReportClass relatorio, ISession session)
        {
            // Every join is a left outer join, so a document still appears when it has no
            // classification, box link, box type, situation, regime, quorum, discussion or vote.
            var criteria = session.CreateCriteria<DocumentoModel>();
            criteria.CreateAlias("Classificacoes", "cl", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Autores", "av", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("CaixasVinculos", "cv", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Discussao", "di", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criteria.CreateAlias("Votacao", "vo", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // Only author links belonging to this politician count, and only those whose
            // initiative is Autor or CoAutor.
            criteria.Add(Restrictions.Eq("av.Autor.Id", _politico.Id));
            criteria.Add(Restrictions.In("av.Iniciativa", new []{AutorIniciativa.Autor, AutorIniciativa.CoAutor}));
            // The newest documents come first: by year, then by number within the year, then by
            // date when year and number are equal.
            criteria.AddOrder(NHibernate.Criterion.Order.Desc("Ano"));
            criteria.AddOrder(NHibernate.Criterion.Order.Desc("Numero"));
            criteria.AddOrder(NHibernate.Criterion.Order.Desc("Data"));
            var dados = DocumentoTransfer.Listar(criteria, false);
            // An empty result throws instead of producing a blank report, so the caller gets the
            // message "Nenhum registro encontrado!".
            if (!dados.Any()) { 
                throw new Exception("Nenhum registro encontrado!");
            }
            relatorio.SetDataSource(dados);
            // Every subreport is bound to an empty set, so the report shows only the document rows
            // from dados.
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Vazio());
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Vazio());
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Vazio());
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Vazio());
            // Only the Datas subreport is checked for presence before binding; the other names are
            // expected to exist in every template passed here.
            if (relatorio.Subreports["Datas"] != null)
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Vazio());
            //Básico do Relatório
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos Por Autor";
        }

        /// <summary>
        /// Efetua a pesquisa da CEP de endereço residencial
        /// </summary>
        [ExcecaoAspect]
        protected virtual void EnderecoResidencialPesquisarCepButtonClick(object sender, EventArgs e)
        {
            // An empty field raises a fill-in validation error pointing at the residential CEP
            // box.
            if (EnderecoResidencialCepTextBox.IsNullOrEmpty()) {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, EnderecoResidencialCepTextBox);
            }
            // The length check uses ClipText, which must be exactly 8 characters; for example, 7
            // digits are rejected before any lookup is made.
            var cep = EnderecoResidencialCepTextBox.ClipText;
            if (cep.Length != 8) {
                throw new ValidacaoExcecao("O campo CEP deve conter 8 dígitos", EnderecoResidencialCepTextBox);
            }
            // A null result means the CEP is unknown, and it is reported against the same field.
            var endereco = Endereco.Carregar(cep);
            if (endereco == null) {
                throw new ValidacaoExcecao("Endereço não encontrado!", EnderecoResidencialCepTextBox);
            }
            // All five fields are overwritten, so a complement the user typed earlier is replaced
            // by the lookup value.
            EnderecoResidencialTextBox.Text = endereco.Logradouro;
            EnderecoResidencialComplementoTextBox.Text = endereco.Complemento;
            EnderecoResidencialBairroTextBox.Text = endereco.Bairro;
            EnderecoResidencialCidadeTextBox.Text = endereco.Cidade;
            EnderecoResidencialUfComboBox.SelectedItem = endereco.Uf;
        }

        /// <summary>
        /// Efetua a pesquisa da CEP de endereços comercial
        /// </summary>
        [ExcecaoAspect]
        protected virtual void EnderecoComercialPesquisarCepButtonClick(object sender, EventArgs e)
        {
            // Same steps as the residential lookup, applied to the office fields; a change to one
            // handler usually belongs in both.
            if (EnderecoComercialCepTextBox.IsNullOrEmpty()) {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, EnderecoComercialCepTextBox);
            }
            var cep = EnderecoComercialCepTextBox.ClipText;
            if (cep.Length != 8) {
                throw new ValidacaoExcecao("O campo CEP deve conter 8 dígitos", EnderecoComercialCepTextBox);
            }
            var endereco = Endereco.Carregar(cep);
            if (endereco == null) {
                throw new ValidacaoExcecao("Endereço não encontrado!", EnderecoComercialCepTextBox);
            }
            EnderecoComercialTextBox.Text = endereco.Logradouro;
            EnderecoComercialComplementoTextBox.Text = endereco.Complemento;
            EnderecoComercialBairroTextBox.Text = endereco.Bairro;
            EnderecoComercialCidadeTextBox.Text = endereco.Cidade;
            EnderecoComercialUfComboBox.SelectedItem = endereco.Uf;
        }

        /// <summary>
        /// Listar documentos
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            //Formulário
            var form = ObterNovoForm<Documentos.ListarView>(TipoModulo.DocumentosAutoresLista, ParentForm.Text + " - Documentos - " + _politico.Descricao, _politico);
            //Tipo do documento
            form.Controle.Modulo = TipoModulo.DocumentosLista;
            //Sessão do banco
            var session = form.Controle.Session;
            //Carrega os dados
            form.Controle.Carregar(session.Get(_politico));
            //Exibe o formulário
            form.Show(ParentForm);
        }
        
        /// <summary>
        /// Carregar a imagem da assinatura
        /// </summary>
        private void CarregarAssinatura()
        {
            // Runs after the signature is loaded, and its last step marks the image as unchanged.
            if (_imagemAssinatura != null)
            {
                try
                {

                    // If the stored bytes cannot be decoded as an image, the picture box is
                    // cleared and no error is raised.
                    AssinaturaPictureBox.Image = new Bitmap(new MemoryStream(ArquivoModelService.ReadAllBytes(_imagemAssinatura)));
                }
                catch
                {
                    AssinaturaPictureBox.Image = null;
                }
                // The loaded image is marked Nenhuma so that a save without edits does not write it
                // back. Call this before any edit, because running it later would drop a pending
                // Alterar.
                _imagemAssinatura.Acao = TipoAcao.Nenhuma;
            }
            else
                AssinaturaPictureBox.Image = null;
        }

        /// <summary>
        /// Visualizate da assinatura
        /// </summary>
        [ExcecaoAspect]
        private void AssinaturaVisualizarMenuItemClick(object sender, EventArgs e)
        {
            //Verifica se imagem é vázia
            if (_imagemAssinatura == null || _imagemAssinatura.Acao == TipoAcao.Excluir)
                return;
            //Abre os dados do membro
            var formulario = ObterForm<FotoView>(TipoModulo.PoliticoAssinatura, "Assinatura");
            //Carrega a foto
            formulario.Controle.Carregar(_imagemAssinatura);
            //Exibe o formulário
            formulario.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Alterar a imagem da assinatura
        /// </summary>
        private void AlterarAssinatura()
        {
            // If the user cancels, the result is null or empty, and the method then returns
            // without touching the current signature.
            var imagens = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Imagens, false, true);
            //Verifica se o usuário selecionou alguma imagem
            if (imagens == null)
                return;
            // Only the first selected file is used.
            var imagem = imagens.FirstOrDefault();
            if (imagem == null)
                return;
            //Verifica se existe imagem
            if (_imagemAssinatura == null)
            {
                // With no signature yet, a new record marked Incluir is created and attached to
                // _politico.Arquivos, so it travels with the politician when saved.
                _imagemAssinatura = new ArquivoAutorModel
                    {
                        Acao = TipoAcao.Incluir,
                        Nome = "Assinatura",
                        Publicar = true,
                        Autor = _politico,
                        TipoArquivo = TipoArquivoAutor.ImagemAssinatura,
                        EmBanco = true
                    };
                // Added to the politician's file collection so the new signature is saved along
                // with the politician record.
                _politico.Arquivos.Add(_imagemAssinatura);
            }
            else
                _imagemAssinatura.Acao = TipoAcao.Alterar;
            // Only the path is stored here; the image content is read from Caminho. The picture
            // box shows the file straight away, and Descricao keeps the chosen file's name.
            _imagemAssinatura.Caminho = imagem.Caminho;
            _imagemAssinatura.Data = DateTime.Now;
            _imagemAssinatura.Descricao = imagem.Nome;
            // Shows the chosen file at once; the signature record itself only holds the path and
            // metadata.
            var imagemAnterior = AssinaturaPictureBox.Image;
            using (var origem = new Bitmap(imagem.Caminho))
                AssinaturaPictureBox.Image = new Bitmap(origem);
            if (imagemAnterior != null)
                imagemAnterior.Dispose();
        }

        /// <summary>
        /// Alterar imagem da assinatura
        /// </summary>
        [ExcecaoAspect]
        private void AssinaturaAlterarMenuItemClick(object sender, EventArgs e)
        {
            // The menu item and a left click on an empty picture box both go through
            // AlterarAssinatura.
            AlterarAssinatura();
        }

        /// <summary>
        /// Excluir a imagem da assinatura
        /// </summary>
        [ExcecaoAspect]
        private void AssinaturaExcluirMenuItemClick(object sender, EventArgs e)
        {
            // Does nothing when there is no signature.
            if (_imagemAssinatura == null)
                return;
            // A signature added in this session and never saved is simply dropped. A saved one is
            // kept but marked Excluir, and from then on the view and click handlers treat it as
            // absent.
            if (_imagemAssinatura.Acao == TipoAcao.Incluir)
            {
                _politico.Arquivos.Remove(_imagemAssinatura);
                _imagemAssinatura = null;
            }
            else
                _imagemAssinatura.Acao = TipoAcao.Excluir;
            // The picture box is cleared in both branches.
            AssinaturaPictureBox.Image = null;
        }

        /// <summary>
        /// Alterar a imagem da assinatura
        /// </summary>
        [ExcecaoAspect]
        private void AssinaturaPictureBoxMouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button acts. With no signature, or one marked Excluir, it opens file
            // selection; otherwise it shows the current signature in the FotoView dialog, just
            // like the view menu.
            if (e.Button == MouseButtons.Left)
            {
                //Verifica se existe imagem
                if (_imagemAssinatura == null || _imagemAssinatura.Acao == TipoAcao.Excluir)
                    AlterarAssinatura();
                else
                {
                    //Abre os dados do membro
                    var formulario = ObterForm<FotoView>(TipoModulo.PoliticoAssinatura, "Assinatura");
                    //Carrega a foto
                    formulario.Controle.Carregar(_imagemAssinatura);
                    //Exibe o formulário
                    formulario.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Evento para resolver o bug do DataGridView que gera o evento DataError quando é passado
        /// um valor nulo num combo box
        /// </summary>
        private void LegislaturasDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) { }

        /// <summary>
        /// Releases the designer's components when disposing is true, then defers to the base view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped when called from a finalizer or when the form has no designer components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
