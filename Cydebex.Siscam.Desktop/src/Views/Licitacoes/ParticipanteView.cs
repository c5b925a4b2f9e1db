/*
 * Edits one new participant of a procurement. The constructor limits the supplier picker to legal
 * entities, and Carregar must run before saving: it hides suppliers already listed and creates the
 * model that Preencher later writes into. Salvar copies the fields into LicitacaoParticipante and
 * leaves through Sair(true).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Licitacoes
{
    /// <summary>
    /// Visão de participante de uma licitação
    /// </summary>
	public partial class ParticipanteView : BaseView
	{
        /// <summary>
        /// Obtém ou define o participante em edição ou criado
        /// </summary>
	    public LicitacaoParticipanteModel LicitacaoParticipante { get; set; }

        /// <summary>
        /// Obtém ou define a licitação do participante
        /// </summary>
        LicitacaoModel _licitacao { get; set; }

        /// <summary>
        /// Inicializa nova instância da visão de participante de licitação
        /// </summary>
        public ParticipanteView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();

            this.autorControl1.TiposAutor = new List<TipoAutor> { TipoAutor.Fornecedor };
            this.autorControl1.Cadastros = new List<TipoAutor> { TipoAutor.Fornecedor };
        }

        /// <summary>
        /// Prepara os campos conforme a licitação informada
        /// </summary>
        /// <param name="licitacao">Licitacao que executará a ação</param>
        public void Carregar(LicitacaoModel licitacao)
        {
            this.Carregar();

            this._licitacao = licitacao;

            // Participants marked Remover are skipped here, so a supplier removed earlier stays
            // selectable and can be added back.
            autorControl1.RemoverAutores(this._licitacao.Participantes
                .Where(w => w.Acao != TipoAcao.Excluir)
                .Select(s => s.Autor)
                .ToList());

            // The new model is marked Incluir and points back to the procurement; it is replaced
            // on every call.
            this.LicitacaoParticipante = new LicitacaoParticipanteModel { Acao = TipoAcao.Incluir, Licitacao = licitacao };
            // Cancelar gets its handler only here, since the designer wires just Salvar.
            this.CancelarButton.Click -= this.CancelarClick;
            this.CancelarButton.Click += this.CancelarClick;
        }

        /// <summary>
        /// Preenche o participante conforme os valores dos campos
        /// </summary>
        void Preencher()
        {
            this.LicitacaoParticipante.Autor = this.autorControl1.Autor;
            // UsarApelido is taken from the author chosen at save time, not kept from an earlier
            // selection; with none chosen the caller refuses the participant.
            this.LicitacaoParticipante.UsarApelido = this.LicitacaoParticipante.Autor?.UsarApelido == true;
            this.LicitacaoParticipante.Observacoes = this.ObservacoesTextBox.Text;

            // An empty field leaves ValorTotal as the model already holds it instead of writing
            // zero.
            if (!this.ValorTotalTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                this.LicitacaoParticipante.ValorTotal = this.ValorTotalTextBox.Decimal;
            }

            if (!this.PontuacaoTotalTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                this.LicitacaoParticipante.PontuacaoTotal = Convert.ToDouble(this.PontuacaoTotalTextBox.Text);
            }

            this.LicitacaoParticipante.Participante = this.ParticipanteCheckBox.Checked;
            this.LicitacaoParticipante.Convidado = this.ConvidadoCheckBox.Checked;
            this.LicitacaoParticipante.Vencedor = this.VencedorCheckBox.Checked;
        }

        /// <summary>
        /// Ação de salvar o participante atual
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento</param>
        /// <param name="e">Argumentos do evento</param>
        protected virtual void SalvarButtonClick(object sender, EventArgs e)
        {
            this.Preencher();
            // Preencher runs first so the model is complete before the view closes.
            this.Sair(true);
        }
	}
}
