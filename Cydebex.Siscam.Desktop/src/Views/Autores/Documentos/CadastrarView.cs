/*
 * Builds a new document that is already linked to one author. Carregar sets the author and the
 * document type once, builds a document from them and wires the OK button to IncluirClick. Limpar
 * reuses both fields to rebuild the document after each clear, so Carregar must run before any
 * clear.
 */
using NHibernate;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Views.Documentos;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Autores.Documentos
{
    class CadastrarView : Views.Documentos.CadastrarView
    {
        private AutorModel _autor;

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
        }

        public void Carregar(AutorModel autor)
        {
            Configuracao2 = ServiceLocator.Get<Configuracao2>();
            this._autor = autor;
            this._tipoDocumento = this.Recarregar<TipoDocumentoModel>(Configuracao2.DocumentoAutores);
            Documento = new DocumentoModel { TipoDocumento = this._tipoDocumento };
            Documento.AddAutor(autor);
            Inicializar(false);
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;
            OkButton.Text = "&Cadastrar";
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "Fechar";
        }

        protected override void Limpar()
        {
            base.Limpar();
            // Each clear yields a fresh document with the same type, the same publishing default
            // and the same author, so each new document stays linked to the author passed to
            // Carregar.
            Documento = new DocumentoModel { TipoDocumento = this._tipoDocumento, Publicar = UsuarioConfiguracao.PublicarCadastros };
            Documento.AddAutor(_autor);
        }
    }
}
