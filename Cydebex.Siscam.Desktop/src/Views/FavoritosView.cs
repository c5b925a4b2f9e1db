/*
 * Lists the current user's favourite menu entries (ModuloMenuFavoritoModel) and lets the user add
 * an entry from the menu entries he may open, or delete selected ones. Carregar keeps the main
 * window, so after every change its Favoritos menu is built again through CarregarFavoritos.
 */
using System;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class FavoritosView : BaseView
    {
        private PrincipalView _principal;

        public FavoritosView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(PrincipalView principal)
        {
            base.Carregar();

            _principal = principal;

            Listar();
        }

        protected virtual void Listar()
        {
            var favoritos = Consultar<ModuloMenuFavoritoModel>().Where(w => w.Usuario == Usuario).ToList();
            // Mono's grid moves to the old position while it rebinds a shorter list (a favourite deleted).
            if (FavoritoViewSource.Count > 0) FavoritoViewSource.Position = 0;
            FavoritoViewSource.DataSource = favoritos;

            // The entries offered are the ones the main menu shows this user (all of them for an
            // administrator), less those already among the favourites.
            var menus = Usuario.Administrador
                ? Consultar<ModuloMenuModel>().Where(w => !w.Oculto).ToList()
                : Permissao.Menus.Where(w => !w.Oculto).ToList();
            ModuloMenuListaSource.DataSource = menus
                .Where(w => favoritos.All(a => a.ModuloMenu.Id != w.Id))
                .OrderBy(ob => ob.Descricao)
                .ToList();
        }

        protected virtual bool Incluir()
        {
            return TentarTransacao(() =>
            {
                var moduloMenu = ModuloMenuComboBox.SelectedItem as ModuloMenuModel;
                if (moduloMenu == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, ModuloMenuComboBox);

                Salvar(new ModuloMenuFavoritoModel
                {
                    ModuloMenu = moduloMenu,
                    Usuario = Usuario
                });
            });
        }

        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;
            Listar();
            _principal.CarregarFavoritos();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (!ExcluirEntidades<ModuloMenuFavoritoModel>(ListaGridView)) return;
            Listar();
            _principal.CarregarFavoritos();
        }
    }
}
