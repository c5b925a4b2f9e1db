/*
 * Lists document types in a grid bound to TipoDocumentoViewSource, and enables each toolbar action
 * by the user's permission for the matching module. Carregar sets the button and grid state first,
 * then calls Listar, which fills the source from the session with TipoDocumentoModel rows wrapped
 * in TipoDocumentoViewModel. Add and edit open a CadastrarView and reload the list when it closes.
 * Links and templates open child views for the current row, and a change of current row recomputes
 * the templates button.
 */
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos
{
  public partial class ListarView: BaseView
  {
    public ListarView( IServiceLocator serviceLocator ) : base( serviceLocator )
    {
      InitializeComponent();
    }

    public override void Carregar()
    {
      base.Carregar();

      var permissao = Permissao.ObterPermissao( TipoModulo.TiposDocumentosLista );
      AcoesIncluirToolButton.Enabled = permissao.Incluir;
      AcoesExcluirToolButton.Enabled = permissao.Excluir;
      // Either condition alone makes the grid read-only: a user with Alterar but
      // GridSomenteLeitura set still cannot edit cells.
      ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
      AcoesVinculosToolButton.Enabled = Permissao.TemPermissao( TipoModulo.TiposDocumentosVinculos );
      // This state lasts only until the source position changes, when
      // TipoDocumentoViewSourceChanged replaces it with a check tied to the current record.
      AcoesTemplatesToolButton.Enabled = Permissao.TemPermissao( TipoModulo.TemplatesDocumentosLista );

      Listar();
      TipoDocumentoViewSource.ServiceLocator = ServiceLocator;
    }

    [ExcecaoAspect]
    protected virtual void Listar()
    {         
      // Each reload replaces the whole DataSource with a new list, so rows added, edited or
      // deleted elsewhere appear after the next call.
      TipoDocumentoViewSource.DataSource = TipoDocumentoModel.
        Listar(Session).
          Select(s => new TipoDocumentoViewModel(s)).
            ToList();
    }

    protected virtual void AcoesIncluirToolButtonClick( object sender, EventArgs e )
    {         
      // If FormularioAberto reports an add form already open for this module, no second one is
      // created.
      if( FormularioAberto( TipoModulo.TiposDocumentosCadastro ) )
        return;

      var formulario = ObterNovoForm<CadastrarView>( TipoModulo.TiposDocumentosCadastro, ParentForm.Text + " - Cadastrar" );
      formulario.Controle.Carregar();
      // The reload runs on every close, whether or not the user saved.
      formulario.FormClosed += delegate( object o, FormClosedEventArgs args ) {
        Listar();
      };
      formulario.Show( ParentForm );    
    }
                                          
    protected virtual void AcoesAlterarToolButtonClick( object sender, EventArgs e ) 
    {
      // Current is null when the list is empty, and the cast also yields null for any other item
      // type.
      var registro = TipoDocumentoViewSource.Current as TipoDocumentoViewModel;
      if( registro == null )
        return;

      Alterar( registro.Dados ); 
    }

    private void Alterar( TipoDocumentoModel tipoDocumento )
    {
      // The open-form check also takes the record, so a second request for the same record returns
      // early.
      if( FormularioAberto( TipoModulo.TiposDocumentosCadastro, tipoDocumento ) )
        return;

      var formulario = ObterForm<CadastrarView>( TipoModulo.TiposDocumentosCadastro, ParentForm.Text + " - Alteração", tipoDocumento );
      formulario.Controle.Carregar( tipoDocumento); 
      formulario.FormClosed += delegate( object o, FormClosedEventArgs args ) {
        Listar();
      };
      formulario.Show( ParentForm );
    }

    private void AcoesExcluirToolButtonClick( object sender, EventArgs e )
    {          
      // The grid reloads only when ExcluirEntidades returns true.
      if( ExcluirEntidades<TipoDocumentoModel>( ListaGridView ) )
        Listar();
    }

    private void AcoesVinculosToolButtonClick( object sender, EventArgs e ) 
    {
      var registro = TipoDocumentoViewSource.Current as TipoDocumentoViewModel;
      // The null test comes first so registro.Dados is never read on a null record.
      if( registro == null || FormularioAberto( TipoModulo.TiposDocumentosVinculos, registro.Dados ) )
        return;

      var formulario = ObterForm<VinculosView>
        ( TipoModulo.TiposDocumentosVinculos, registro.Dados.Descricoes + " - Vínculos", registro.Dados );
      formulario.Controle.Carregar( registro.Dados );  
      formulario.Show( ParentForm );
    }

    private void ListaGridViewCellDoubleClick( object sender, DataGridViewCellEventArgs e )
    {
      // Reads the row from the grid through ObterLinhas, not from the source's Current; if nothing
      // is returned, nothing opens.
      var registro = ObterLinhas<TipoDocumentoModel>( ListaGridView, true ).FirstOrDefault();
      if( registro == null )
        return;

      Alterar( registro );
    }

    private void AcoesTemplatesToolButtonClick(object sender, EventArgs e) 
    {
        var registro = TipoDocumentoViewSource.Current as TipoDocumentoViewModel;
        if (registro == null || FormularioAberto(TipoModulo.TemplatesDocumentosLista, registro.Dados))
            return;

        var formulario = ObterNovoForm<TemplatesDocumento.ListarView>
          (TipoModulo.TemplatesDocumentosLista, registro.Dados.Descricoes + " - Templates", registro.Dados);
        formulario.Controle.Carregar(registro.Dados);
        formulario.Show(ParentForm);
    }
    
    private void TipoDocumentoViewSourceChanged( object sender, EventArgs e )
    {
      // Mono moves the position while a new list is being bound, when Current throws.
      if( TipoDocumentoViewSource.Position < 0 || TipoDocumentoViewSource.Position >= TipoDocumentoViewSource.Count )
        return;
      var registro = TipoDocumentoViewSource.Current as TipoDocumentoViewModel;
      if( registro == null )
        return;          
      
      // When Current is null the button keeps its previous state.
      AcoesTemplatesToolButton.Enabled = Permissao.
        TemPermissaoInclusao( TipoModulo.DocumentosLista, registro.Dados );     
    }
  }
}
