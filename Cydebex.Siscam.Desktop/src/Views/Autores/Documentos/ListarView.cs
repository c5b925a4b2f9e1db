/*
 * Lists one author's documents using the base list's filters, sorting and paging. Carregar stores
 * the author, loads the configured author document type into the base list, clears the year range
 * and then lists. Listar adds a join on the author link to every query. Adding a document opens
 * the registration form in its own session and lists again when that form closes.
 */
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Documentos;
using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Autores.Documentos
{
    class ListarView : Views.Documentos.ListarView
    {
        private AutorModel _autor;
        
        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            Configuracao2 = serviceLocator.Get<Configuracao2>();
        }

        public void Carregar(AutorModel autor)
        {
            this._autor = autor;
            base.Carregar(Session.Get(Configuracao2.DocumentoAutores));
            AnoInicialTextBox.Clear();
            AnoFinalTextBox.Clear();
            Listar();
        }

        protected override void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (FormularioAberto(TipoModulo.DocumentosAutoresCadastro))
                    return;

                var formulario = this.ObterNovoForm<CadastrarView>(TipoModulo.DocumentosAutoresCadastro, ParentForm.Text + " - Cadastro");
                var session = formulario.Controle.Session;              

                formulario.Controle.Modulo = TipoModulo.DocumentosCadastro;
                // The author is fetched through the new form's session, not this list's, before
                // Carregar links it to the new document.
                formulario.Controle.Carregar(session.Get(_autor));
                // Lists again on close so that documents registered in the form show up.
                formulario.FormClosed += (o, args) => { _listar.Invoke(); };
                formulario.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }         
        }

        protected override void Listar()
        {
            Criterios = this.Preencher<DocumentoModel>(Session, false);
            Criterios.CreateAlias("Autores","av");
            Criterios.Add(Restrictions.Eq("av.Autor.Id",_autor.Id));
            // The criteria are cloned before Ordenar, so the copy given to Paginacao for the total
            // count has the author filter but no ordering.
            var criteriosTotal = (ICriteria)((ICloneable)Criterios).Clone();
            Ordenar(Criterios);
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTotal, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }
    }
}
