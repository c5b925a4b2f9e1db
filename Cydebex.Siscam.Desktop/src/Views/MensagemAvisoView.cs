/*
 * Edits the notice message the settings hold (Configuracao2.MensagemProtegerArquivos, the text
 * asking users to mark files with personal data as protected). Carregar shows the stored text;
 * Salvar writes it back as the system-wide setting through ConfiguracaoService and closes.
 */
using System;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class MensagemAvisoView : BaseView
    {
        public MensagemAvisoView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        public override void Carregar()
        {
            base.Carregar();

            OkButton.Enabled = Permissao.ObterPermissao(TipoModulo.MensagemAviso).Alterar;

            MensagemTextBox.Text = Configuracao2.MensagemProtegerArquivos;
        }

        protected virtual bool Salvar()
        {
            return TentarTransacao(() =>
            {
                // Text throws ValidacaoExcecao when the box is left empty (Required).
                Configuracao2.MensagemProtegerArquivos = MensagemTextBox.Text;
                ConfiguracaoService.Save(TipoSistema.Siscam, "MensagemProtegerArquivos", Configuracao2.MensagemProtegerArquivos);
            });
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            if (Salvar()) Sair();
        }
    }
}
