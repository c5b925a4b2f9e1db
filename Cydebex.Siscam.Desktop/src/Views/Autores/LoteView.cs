/*
 * Applies a batch edit to the authors given to Carregar, which must be called before Aplicar runs.
 * In each combo box, index 0 keeps the current value, index 1 sets it true and index 2 sets it
 * false. Aplicar hands the authors to DoWork with a progress message, and the view closes with
 * Sair(true) only when DoWork returns true.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Autores
{
    public partial class LoteView : BaseView
    {
        #region Dados
        private IEnumerable<AutorModel>
            _autores
            ;
        #endregion


        #region Construtores
        public LoteView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Starting at index 0 means the dialog changes nothing until the user picks an option.
            PublicarComboBox.SelectedIndex = 0;
            AtivarComboBox.SelectedIndex = 0;
            CancelarButton.Click += CancelarClick;
            AplicarButton.Click += AplicarButtonClick;
        }
        #endregion


        #region Metodos
        public void Carregar(IEnumerable<AutorModel> autores)
        {
            _autores = autores;
        }

        private void LoteControlLoad(object sender, EventArgs e)
        {
            // Lets Esc and Enter on the hosting form trigger Cancelar and Aplicar.
            this.ParentForm.CancelButton = CancelarButton;
            this.ParentForm.AcceptButton = AplicarButton;
            this.ParentForm.Size = Size.Empty;
        }

        [ExcecaoAspect]
        protected virtual Boolean Aplicar()
        {
            // Index 2 yields false here. Index 0 also yields false, but the SelectedIndex > 0
            // guards below skip it.
            var publicar = PublicarComboBox.SelectedIndex == 1;
            var ativo = AtivarComboBox.SelectedIndex == 1;
            const string
                mensagem = "Aplicando em {0} Autores..."
                ;
            return DoWork(
                String.Format(mensagem, _autores.Count()
                   ), _autores,
                (autor, i) =>
                {
                    if (PublicarComboBox.SelectedIndex > 0)
                    {
                        autor.Publicar = publicar;
                    }
                    if (AtivarComboBox.SelectedIndex > 0)
                    {
                        autor.Ativo = ativo;
                    }
                    // Each author is saved in its own unit of work, not in one unit of work for
                    // the whole batch.
                    using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                    {
                        Salvar(autor);
                        unidadeTrabalho.Salvar();
                    }
                });
        }
        #endregion


        #region Eventos
        private void AplicarButtonClick(object sender, EventArgs e)
        {
            if (!Aplicar())
            {
                return;
            }
            Sair(true);
        }
        #endregion
    }
}
