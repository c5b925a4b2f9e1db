/*
 * Finds an archive box by number, year and, when boxes are split by type, the selected type, then
 * files the loaded documents into it. Carregar must run first: it stores the documents, shows or
 * hides the type picker and wires the button. On click, Validar resolves the box, and Vincular
 * then creates or reuses each document's box link and saves it. The menu path registers a new box
 * instead.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Caixas;
using Cydebex.Siscam.Dados.Models;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class VinculoDocumentoCaixaView : BaseView
    {
        private IEnumerable<DocumentoModel> _documentos;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CaixaDocumentoModel CaixaDocumentoVinculo { get; set; }

        public VinculoDocumentoCaixaView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps the single document in a list, so linking treats it as a batch of one.
        /// </summary>
        public void Carregar(DocumentoModel documento)
        {
            base.Carregar();

            _documentos = new List<DocumentoModel> { documento };

            TipoPanel.Visible = Configuracao2.CaixasPorTipo;

            if (Configuracao2.CaixasPorTipo)
            {
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa);
            }

            VincularSplitButton.Click += VincularSplitLoteButtonClick;

            // A zero size lets the auto-sized panel shrink to fit, with or without the type panel.
            ClientSize = new System.Drawing.Size();
        }

        public void Carregar(IEnumerable<DocumentoModel> documentos)
        {
            base.Carregar();

            _documentos = documentos;

            TipoPanel.Visible = Configuracao2.CaixasPorTipo;

            if (Configuracao2.CaixasPorTipo)
            {
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa);
            }

            VincularSplitButton.Click += VincularSplitLoteButtonClick;

            ClientSize = new System.Drawing.Size();
        }

        private CaixaModel Validar()
        {
            var numero = NumeroTextBox.ToInt32();
            var ano = AnoTextBox.ToInt32();

            // Filters by number and year; with CaixasPorTipo on, the selected type narrows it
            // further, so box 12 of 2020 can exist once per type.
            var queryable = Consultar<CaixaModel>().Where(w => w.Numero == numero
                                                            && w.Ano == ano);

            if (Configuracao2.CaixasPorTipo)
            {
                var tipo = TipoListaSource.Current as TipoModel;

                queryable = queryable.Where(w => w.Tipo == tipo);
            }

            var caixa = queryable.FirstOrDefault();

            // When nothing matches, a validation error points at the number field, and nothing is
            // saved.
            if (caixa == null)
            {
                throw new ValidacaoExcecao("Caixa inexistente!", NumeroTextBox);
            }

            return caixa;
        }

        [TransacaoAspect]
        protected virtual bool Vincular(CaixaModel caixa)
        {
            foreach (var documento in _documentos)
            {
                // Reuses the document's existing link and keeps its original date, or creates one
                // stamped now; more than one existing link makes SingleOrDefault throw.
                var vinculo = Consultar<CaixaDocumentoModel>().SingleOrDefault(w => w.Documento == documento) ??
                              new CaixaDocumentoModel
                              {
                                  Documento = documento,
                                  Data = DateTime.Now
                              };

                // After the loop, this property holds the last document's link.
                CaixaDocumentoVinculo = vinculo;
                CaixaDocumentoVinculo.Caixa = caixa;

                documento.CaixaVinculo = CaixaDocumentoVinculo;
                
                Salvar(CaixaDocumentoVinculo);
            }

            return false;
        }

        [ExcecaoAspect]
        protected virtual void VincularSplitLoteButtonClick(object sender, EventArgs e)
        {
            var caixa = Validar();

            // The form closes only when Vincular reports success.
            if (!Vincular(caixa))
            {
                return;
            }

            Sair(true);
        }

        private bool GerarVinculo(CaixaModel caixa)
        {
            var sucesso = Vincular(caixa);

            return sucesso;
        }

        [ExcecaoAspect]
        protected virtual void GerarMenuItemClick(object sender, EventArgs e)
        {
            var form = ObterForm<CadastrarView>(TipoModulo.CaixasCadastro, "Caixas - Cadastro");

            form.Controle.Carregar(true);
            
            // The panel's form is hidden while the registration dialog is open, so the dialog is
            // owned by that form's owner.
            form.Shown += (o, args) => ParentForm.Hide();

            // On OK the documents are filed into the newly registered box; a cancelled dialog goes
            // straight to Sair(false).
            if (form.ShowDialog(ParentForm.Owner) == DialogResult.OK
            && !GerarVinculo(form.Controle.Caixa))
            {
                return;
            }

            Sair(false);
        }

        private void VinculoDocumentoCaixaViewLoad(object sender, EventArgs e)
        {
            // This button is never added to the form; it exists only so Escape closes the parent
            // form, while Enter triggers the split button.
            var botaoCancelar = new Button();
            botaoCancelar.Click += (o, args) => ParentForm.Close();

            ParentForm.CancelButton = botaoCancelar;
            ParentForm.AcceptButton = VincularSplitButton;
            ParentForm.ClientSize = Size;
        }
    }
}
