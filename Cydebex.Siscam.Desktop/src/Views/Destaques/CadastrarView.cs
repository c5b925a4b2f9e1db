/*
 * Builds a featured-item model from the form and hands it to Salvar. Carregar must run before any
 * save, since it creates the _destaque model, loads the sphere list and prepares the
 * document-linking control. The three radio buttons choose which link source can be edited, and
 * Preencher copies only the checked one into the model. After a save, a balloon describes the
 * item, and the view then either closes or calls Limpar for a fresh entry.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.IO;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Destaques
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Model being edited. Carregar and Limpar replace it with a new instance whose Publicar
        /// comes from the user settings.
        /// </summary>
        private DestaqueModel _destaque;

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            _destaque = new DestaqueModel { Publicar = UsuarioConfiguracao.PublicarCadastros };

            // The combo shows each item's Descricao and keeps its Id as the value, through the
            // designer binding.
            EsferaListaSource.DataSource = TipoModel.Listar(Session, Tipo.Esfera);

            VincularGerarDocumentosControle.Carregar(
                VincularGerarDocumentosView.Modo.VincularComBotao,
                TipoAtribuicao.Destaque,
                Usuario.Entidades(),
                false,
                false);

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Each handler enables only its own source's inputs and disables the rest. This matches
        /// the designer's start state, where Url is checked and the file and document inputs are
        /// disabled.
        /// </summary>
        private void UrlRadioButtonChanged(object sender, EventArgs e)
        {
            UrlTextBox.Enabled = true;
            ArquivoTextBox.Enabled = false;
            ArquivoButton.Enabled = false;
            VincularGerarDocumentosControle.Enabled = false;
        }

        private void ArquivoRadioButtonChanged(object sender, EventArgs e)
        {
            UrlTextBox.Enabled = false;
            ArquivoTextBox.Enabled = true;
            ArquivoButton.Enabled = true;
            VincularGerarDocumentosControle.Enabled = false;
        }

        private void DocumentoRadioButtonChanged(object sender, EventArgs e)
        {
            UrlTextBox.Enabled = false;
            ArquivoTextBox.Enabled = false;
            ArquivoButton.Enabled = false;
            VincularGerarDocumentosControle.Enabled = true;
        }

        private void ArquivoButtonClick(object sender, EventArgs e)
        {
            using(OpenFileDialog ofd = new OpenFileDialog())
            {
                // Only a confirmed dialog replaces the path. Cancelling keeps whatever was typed,
                // with autocomplete from the file system.
                if(ofd.ShowDialog(ParentForm) == DialogResult.OK)
                    ArquivoTextBox.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Always returns true here, so CadastrarButtonClick's early return can only be reached
        /// through an override.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            Preencher();

            Salvar(_destaque);

            return true;
        }

        private void CadastrarButtonClick(object sender, EventArgs e)
        {
            if(!Incluir()) return;

            string descricao;

            // The balloon text follows the Tipo that Preencher stored, for example "Link: "
            // followed by the typed address.
            switch(_destaque.Tipo)
            {
                case TipoDestaque.Arquivo:
                    descricao = "Arquivo: " + _destaque.Arquivo.Descricao;
                    break;

                case TipoDestaque.Documento:
                    descricao = "Documento: " + _destaque.Documento.DescricaoCompleta;
                    break;

                default:
                    descricao = "Link: " + _destaque.Url;
                    break;
            }

            ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                string.Format("DESTAQUE {0} cadastrado(a) com êxito!", descricao));

            // The user setting decides between closing with OK and clearing the form for another
            // entry.
            if(UsuarioConfiguracao.FecharJanelaCadastrar)
                Sair(DialogResult.OK, true);
            else
                Limpar();
        }

        private void Preencher()
        {
            _destaque.Titulo = TituloTextBox.Text;
            _destaque.Descricao = DescricaoTextBox.Text;
            _destaque.Esfera = EsferaListaSource.Current as TipoModel;
            _destaque.Publicar = PublicarCheckBox.Checked;

            // Only the checked source's field is written. The other link fields are left as the
            // model has them.
            if(UrlRadioButton.Checked)
            {
                _destaque.Tipo = TipoDestaque.Url;
                _destaque.Url = UrlTextBox.Text;
            }
            else if(ArquivoRadioButton.Checked)
            {
                var caminho = ArquivoTextBox.Text;

                _destaque.Tipo = TipoDestaque.Arquivo;

                // Nome is fixed and Publicar is true whatever the checkbox says. Descricao drops
                // the folder and extension, so "C:\docs\ata.pdf" becomes "ata".
                _destaque.Arquivo = new ArquivoModel
                    {
                        Nome = "Destaques",
                        Caminho = caminho,
                        Descricao = Path.GetFileNameWithoutExtension(caminho),
                        Publicar = true
                    };
            }
            else if(DocumentoRadioButton.Checked)
            {
                _destaque.Tipo = TipoDestaque.Documento;
                _destaque.Documento = VincularGerarDocumentosControle.Documento;
            }
        }

        private void Limpar()
        {
            _destaque = new DestaqueModel { Publicar = UsuarioConfiguracao.PublicarCadastros };

            TituloTextBox.Clear();

            DescricaoTextBox.Clear();

            // Keeps the loaded sphere list and selects its first entry.
            EsferaListaSource.MoveFirst();

            UrlTextBox.Clear();
            ArquivoTextBox.Clear();

            VincularGerarDocumentosControle.Reiniciar();

            // Rechecking Url fires its handler, which disables the file and document inputs again.
            UrlRadioButton.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        private void IncluirEsferaButtonClick(object sender, EventArgs e)
        {
            EsferaListaSource.DataSource = ObterTipos(Tipo.Esfera, "Esferas");
        }
    }
}
