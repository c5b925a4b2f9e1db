/*
 * Edits a batch of session–document links at once: publication, composition and phase, and each
 * can be left unchanged. Carregar stores the links and fills both binding sources, each with a
 * leading keep entry. Aplicar reads the three selections for every link, writes only the fields
 * not left on keep, and saves each link in its own UnidadeTrabalho. The dialog then closes with
 * Sair(true).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class LoteMateriaView : BaseView
    {
        /// <summary>
        /// Links supplied by Carregar. This must be set before Apply is clicked, because Aplicar
        /// iterates it directly.
        /// </summary>
        IEnumerable<SessaoDocumentoVinculoModel> _vinculos;

        public LoteMateriaView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Index 0 is "Manter valores", so publication is left unchanged by default.
            PublicarComboBox.SelectedIndex = 0;
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(IEnumerable<SessaoDocumentoVinculoModel> documentos)
        {
            _vinculos = documentos;
            // These are two sentinel entries ahead of the real compositions. Id -1 means keep the
            // current value, and Id 0, with an empty description, means clear it.
            var composicoes = new List<TipoComposicaoSessaoModel>
            {
                new TipoComposicaoSessaoModel
                {
                    Id = -1,
                    Descricao = "Manter valores"
                },
                new TipoComposicaoSessaoModel
                {
                    Id = 0,
                    Descricao = string.Empty
                }
            };
            composicoes.AddRange(Consultar<TipoComposicaoSessaoModel>());

            ComposicoesListaSource.DataSource = composicoes;
            // The "Manter valores" text is passed to Listar for the phase list. Aplicar ignores
            // any phase whose Id is 0 or below, so phases can be set but never cleared.
            FasesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Fase, "Manter valores");
        }

        private void LoteControlLoad(object sender, EventArgs e)
        {
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;
            ParentForm.Size = System.Drawing.Size.Empty;
        }

        private bool Aplicar()
        {
            foreach (var vinculo in _vinculos)
            {
                using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                {
                    // Index 0 keeps the value, index 1 ("Publicar") sets true, and index 2 ("Não
                    // publicar") sets false.
                    if (PublicarComboBox.SelectedIndex > 0)
                    {
                        vinculo.Publicar = PublicarComboBox.SelectedIndex == 1;
                    }
                    // When this panel is hidden, the composition is not touched at all. The same
                    // holds for the phase panel below.
                    if (ComposicaoPanel.Visible)
                    {
                        var composicao = (TipoComposicaoSessaoModel) ComposicoesListaSource.Current;
                        if (composicao.Id > -1)
                        {
                            // Example: Id -1 leaves Composicao as it was, Id 0 sets it to null,
                            // and a real composition with Id 7 is assigned as is.
                            vinculo.Composicao = composicao.Id == 0 ? null : composicao;
                        }
                    }
                    if (FasePanel.Visible)
                    {
                        var fase = (TipoModel) FasesListaSource.Current;
                        if (fase.Id > 0)
                        {
                            vinculo.Fase = fase;
                        }
                    }

                    Salvar(vinculo);
                    unidadeTrabalho.Salvar();
                }
            }
            // Aplicar always returns true, so Apply closes the dialog unless an exception escapes.
            return true;
        }

        private void AplicarButtonClick(object sender, EventArgs e)
        {
            if (!Aplicar())
            {
                return;
            }
            Sair(true);
        }

        private void IncluirRegimeButtonClick(object sender, EventArgs e)
        {
            // Reloads the phases from ObterTipos. Rebinding resets the current phase to the first
            // entry.
            FasesListaSource.DataSource = ObterTipos(Tipo.Fase, "Fases");
        }

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
